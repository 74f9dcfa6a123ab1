// Stand-in for the host client framework that loads the screen: the launcher that makes the
// transaction and the form and runs it, and the base form that dispatches the toolbar's tools
// and, on Load, binds the controls to the transaction's views.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        protected virtual void InitializeLaunch() { }

        public void Run()
        {
            InitializeLaunch();
            Application.Run(lForm);
        }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction transaction;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction transaction)
        {
            this.transaction = transaction;
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }

        protected virtual void OnClickNew() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoad() { }

        // Print, customisation, translation, options, layouts and about belong to the host and
        // are not rebuilt.
        protected virtual void OnClickMiscTool(string toolKey)
        {
            TextBoxBase box = FocusedControl() as TextBoxBase;
            switch (toolKey)
            {
                case "ExitTool": Close(); break;
                case "CutTool": box?.Cut(); break;
                case "CopyTool": box?.Copy(); break;
                case "PasteTool": box?.Paste(); break;
            }
        }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            ButtonTool clear = new ButtonTool("ClearTool");
            clear.SharedProps.Caption = "Clear";
            ButtonTool refresh = new ButtonTool("RefreshTool");
            refresh.SharedProps.Caption = "Refresh";
            manager.Tools.AddRange(new ToolBase[] { clear, refresh });
            ((PopupMenuTool)manager.Tools["EditMenu"]).Tools.AddRange(new ToolBase[] { new ButtonTool("ClearTool"), new ButtonTool("RefreshTool") });
            manager.ToolClick += OnToolClick;
        }

        private void OnToolClick(object sender, ToolClickEventArgs e)
        {
            // A typed value, in a box or in a grid's cell, reaches its row before the tool runs.
            Control focused = FocusedControl();
            (focused as EpiTextBox)?.ValidateNow();
            for (Control control = focused; control != null; control = control.Parent) (control as DataGridView)?.EndEdit();
            switch (e.Tool.Key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                default: OnClickMiscTool(e.Tool.Key); break;
            }
        }

        private Control FocusedControl()
        {
            Control control = ActiveControl;
            while (control is ContainerControl container && container.ActiveControl != null) control = container.ActiveControl;
            return control;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (transaction != null)
            {
                transaction.LoadTransaction();
                Bind(this);
                SetDisplay();
                OnFormLoad();
            }
            base.OnLoad(e);
        }

        // "View.Column" binds to a column of the view, "View" to the view itself; a column that
        // the view lacks is skipped.
        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string[] binding = (control as IEpiBindable)?.EpiBinding?.Split('.');
                if (binding != null && transaction.Views.TryGetValue(binding[0], out BindingSource view))
                {
                    string column = binding.Length > 1 ? binding[1] : null;
                    if (column == null || view.GetItemProperties(null).Find(column, false) != null) ((IEpiBindable)control).Bind(view, column);
                }
                Bind(control);
            }
        }
    }
}
