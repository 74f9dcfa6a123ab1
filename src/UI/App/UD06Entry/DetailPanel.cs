/*
 * Builds a panel that shows one UD06 record. The constructor runs InitializeComponent, which
 * creates a group box holding five key text boxes bound to UD06.Key1 to Key5, a description box
 * bound to UD06.Character01, their labels and a search button, then applies their text and
 * appearances from resources.
 */
namespace Ice.UI.App.UD06Entry
{
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.Customization;
    using Ice.UI.FormFunctions;
    using System.ComponentModel;

    /// <summary>
    /// Display UD06 record.
    /// </summary>
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {       
        /// <summary>
        /// Parent of every other control; it is the only control added directly to the panel.
        /// </summary>
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        private Ice.Lib.Framework.EpiTextBox txtDesc;	
        private Ice.Lib.Framework.EpiLabel lblDesc;
        private Ice.Lib.Framework.EpiLabel lblKey1;
        private Ice.Lib.Framework.EpiLabel lblKey2;
        private Ice.Lib.Framework.EpiLabel lblKey3;
        private Ice.Lib.Framework.EpiLabel lblKey4;
        private Ice.Lib.Framework.EpiLabel lblKey5;
        /// <summary>
        /// The key boxes and the button are public so code outside the panel can reach them. Their
        /// tab order runs 0 to 4 from Key1 to Key5.
        /// </summary>
        public Ice.Lib.Framework.EpiTextBox txtKeyField5;
        public Ice.Lib.Framework.EpiTextBox txtKeyField4;
        public Ice.Lib.Framework.EpiTextBox txtKeyField3;
        public Ice.Lib.Framework.EpiTextBox txtKeyField2;
        public Ice.Lib.Framework.EpiButton btnKeyField;
        public Ice.Lib.Framework.EpiTextBox txtKeyField;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DetailPanel()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if( disposing )
            {
                // InitializeComponent never assigns components, so it stays null and this check
                // keeps Dispose from throwing.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.txtDesc = new Ice.Lib.Framework.EpiTextBox();
            this.lblDesc = new Ice.Lib.Framework.EpiLabel();
            this.lblKey1 = new Ice.Lib.Framework.EpiLabel();
            this.lblKey2 = new Ice.Lib.Framework.EpiLabel();
            this.lblKey3 = new Ice.Lib.Framework.EpiLabel();
            this.lblKey4 = new Ice.Lib.Framework.EpiLabel();
            this.lblKey5 = new Ice.Lib.Framework.EpiLabel();
            this.txtKeyField5 = new Ice.Lib.Framework.EpiTextBox();
            this.txtKeyField4 = new Ice.Lib.Framework.EpiTextBox();
            this.txtKeyField3 = new Ice.Lib.Framework.EpiTextBox();
            this.txtKeyField2 = new Ice.Lib.Framework.EpiTextBox();
            this.btnKeyField = new Ice.Lib.Framework.EpiButton();
            this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDesc);
            this.groupBox1.Controls.Add(this.lblDesc);
            this.groupBox1.Controls.Add(this.lblKey1);
            this.groupBox1.Controls.Add(this.lblKey2);
            this.groupBox1.Controls.Add(this.lblKey3);
            this.groupBox1.Controls.Add(this.lblKey4);
            this.groupBox1.Controls.Add(this.lblKey5);
            this.groupBox1.Controls.Add(this.txtKeyField5);
            this.groupBox1.Controls.Add(this.txtKeyField4);
            this.groupBox1.Controls.Add(this.txtKeyField3);
            this.groupBox1.Controls.Add(this.txtKeyField2);
            this.groupBox1.Controls.Add(this.btnKeyField);
            this.groupBox1.Controls.Add(this.txtKeyField);
            this.groupBox1.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 240);
            this.groupBox1.TabIndex = 61;
            // 
            // txtDesc
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtDesc.Appearance = appearance1;
            this.txtDesc.AutoSize = false;
            this.txtDesc.EpiBinding = "UD06.Character01";
            this.txtDesc.EpiGuid = "368fd000-b055-4183-9d70-25d986650bd9";
            this.txtDesc.EpiLabel = "lblDesc";
            this.txtDesc.Location = new System.Drawing.Point(306, 132);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(192, 20);
            this.txtDesc.TabIndex = 23;
            // 
            // lblDesc
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblDesc.Appearance = appearance2;
            this.lblDesc.EpiGuid = "5ee3c271-ff03-47d1-bc6b-44c02b5258fb";
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDesc.Location = new System.Drawing.Point(180, 132);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(120, 20);
            this.lblDesc.TabIndex = 22;
            resources.ApplyResources(this.lblDesc, "lblDesc");
            // 
            // lblKey1
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblKey1.Appearance = appearance3;
            this.lblKey1.EpiGuid = "04f3b47b-383c-4f5e-aa3c-2ffd39fe2408";
            this.lblKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblKey1.Location = new System.Drawing.Point(126, 12);
            this.lblKey1.Name = "lblKey1";
            this.lblKey1.Size = new System.Drawing.Size(174, 20);
            this.lblKey1.TabIndex = 21;
            resources.ApplyResources(this.lblKey1, "lblKey1");
            // 
            // lblKey2
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblKey2.Appearance = appearance4;
            this.lblKey2.EpiGuid = "c1ff2f62-887f-479d-8525-9579e391b48d";
            this.lblKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblKey2.Location = new System.Drawing.Point(180, 36);
            this.lblKey2.Name = "lblKey2";
            this.lblKey2.Size = new System.Drawing.Size(120, 20);
            this.lblKey2.TabIndex = 20;
            resources.ApplyResources(this.lblKey2, "lblKey2");
            // 
            // lblKey3
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblKey3.Appearance = appearance5;
            this.lblKey3.EpiGuid = "443e1133-52a9-4161-bf57-c4600d1db5ed";
            this.lblKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblKey3.Location = new System.Drawing.Point(180, 60);
            this.lblKey3.Name = "lblKey3";
            this.lblKey3.Size = new System.Drawing.Size(120, 20);
            this.lblKey3.TabIndex = 19;
            resources.ApplyResources(this.lblKey3, "lblKey3");
            // 
            // lblKey4
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblKey4.Appearance = appearance6;
            this.lblKey4.EpiGuid = "d8f4aa34-2a56-4c6e-99c1-8fb86df2f572";
            this.lblKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblKey4.Location = new System.Drawing.Point(180, 84);
            this.lblKey4.Name = "lblKey4";
            this.lblKey4.Size = new System.Drawing.Size(120, 20);
            this.lblKey4.TabIndex = 18;
            resources.ApplyResources(this.lblKey4, "lblKey4");
            // 
            // lblKey5
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblKey5.Appearance = appearance7;
            this.lblKey5.EpiGuid = "0ea04446-4cbf-4d40-ad48-bf7b60fd2020";
            this.lblKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblKey5.Location = new System.Drawing.Point(180, 108);
            this.lblKey5.Name = "lblKey5";
            this.lblKey5.Size = new System.Drawing.Size(120, 20);
            this.lblKey5.TabIndex = 17;
            resources.ApplyResources(this.lblKey5, "lblKey5");
            // 
            // txtKeyField5
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.txtKeyField5.Appearance = appearance8;
            this.txtKeyField5.AutoSize = false;
            this.txtKeyField5.EpiBinding = "UD06.Key5";
            this.txtKeyField5.EpiGuid = "a6a32ec0-bc92-48cd-a6c0-7455927bf4aa";
            this.txtKeyField5.EpiKeyField = true;
            this.txtKeyField5.EpiLabel = "lblKey5";
            this.txtKeyField5.Location = new System.Drawing.Point(306, 108);
            this.txtKeyField5.Name = "txtKeyField5";
            this.txtKeyField5.Size = new System.Drawing.Size(76, 20);
            this.txtKeyField5.TabIndex = 4;
            // 
            // txtKeyField4
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.txtKeyField4.Appearance = appearance9;
            this.txtKeyField4.AutoSize = false;
            this.txtKeyField4.EpiBinding = "UD06.Key4";
            this.txtKeyField4.EpiGuid = "2a1d9451-d277-48be-92f6-abca977cde0c";
            this.txtKeyField4.EpiKeyField = true;
            this.txtKeyField4.EpiLabel = "lblKey4";
            this.txtKeyField4.Location = new System.Drawing.Point(306, 84);
            this.txtKeyField4.Name = "txtKeyField4";
            this.txtKeyField4.Size = new System.Drawing.Size(76, 20);
            this.txtKeyField4.TabIndex = 3;
            // 
            // txtKeyField3
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.txtKeyField3.Appearance = appearance10;
            this.txtKeyField3.AutoSize = false;
            this.txtKeyField3.EpiBinding = "UD06.Key3";
            this.txtKeyField3.EpiGuid = "270f2a33-fb54-4f81-87eb-b76ea1c88653";
            this.txtKeyField3.EpiKeyField = true;
            this.txtKeyField3.EpiLabel = "lblKey3";
            this.txtKeyField3.Location = new System.Drawing.Point(306, 60);
            this.txtKeyField3.Name = "txtKeyField3";
            this.txtKeyField3.Size = new System.Drawing.Size(76, 20);
            this.txtKeyField3.TabIndex = 2;
            // 
            // txtKeyField2
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.txtKeyField2.Appearance = appearance11;
            this.txtKeyField2.AutoSize = false;
            this.txtKeyField2.EpiBinding = "UD06.Key2";
            this.txtKeyField2.EpiGuid = "5feb5781-48c2-440b-845e-019bd6d897f3";
            this.txtKeyField2.EpiKeyField = true;
            this.txtKeyField2.EpiLabel = "lblKey2";
            this.txtKeyField2.Location = new System.Drawing.Point(306, 36);
            this.txtKeyField2.Name = "txtKeyField2";
            this.txtKeyField2.Size = new System.Drawing.Size(76, 20);
            this.txtKeyField2.TabIndex = 1;
            // 
            // btnKeyField
            // 
            this.btnKeyField.EpiBinding = "UD06.Search";
            this.btnKeyField.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnKeyField.EpiKeyField = true;
            this.btnKeyField.Location = new System.Drawing.Point(24, 11);
            this.btnKeyField.Name = "btnKeyField";
            this.btnKeyField.Size = new System.Drawing.Size(96, 22);
            this.btnKeyField.TabIndex = 5;
            this.btnKeyField.TabStop = false;
            resources.ApplyResources(this.btnKeyField, "btnKeyField");
            this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtKeyField
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.txtKeyField.Appearance = appearance12;
            this.txtKeyField.AutoSize = false;
            this.txtKeyField.EpiBinding = "UD06.Key1";
            this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtKeyField.EpiKeyField = true;
            this.txtKeyField.EpiLabel = "lblKey1";
            this.txtKeyField.Location = new System.Drawing.Point(306, 12);
            this.txtKeyField.Name = "txtKeyField";
            this.txtKeyField.Size = new System.Drawing.Size(76, 20);
            this.txtKeyField.TabIndex = 0;
            // 
            // DetailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(528, 258);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
