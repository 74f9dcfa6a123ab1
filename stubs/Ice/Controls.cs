// Stand-in for the panels and data-bound controls of the host client framework: bags of the
// designer's properties on standard WinForms controls; the form binds the ones that carry an
// EpiBinding to the transaction's views.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    // A control that the form binds to the view its EpiBinding names ("View" or "View.Column").
    internal interface IEpiBindable
    {
        string EpiBinding { get; }

        void Bind(BindingSource view, string column);
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
        public UltraDockManager TabDockManager { get; set; }
        public object EpiSelectedSheet { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager { HostControl = this };
        }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiButton : Button
    {
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBindable
    {
        public Appearance Appearance { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        // The typed text reaches the row only once the box has passed validation, and only when
        // it differs from the row's value.
        void IEpiBindable.Bind(BindingSource view, string column)
        {
            Binding binding = DataBindings.Add("Text", view, column, true, DataSourceUpdateMode.Never);
            view.ListChanged += (sender, e) =>
            {
                if (view.Current == null) Text = "";
                else binding.ReadValue();
            };
            Validated += (sender, e) =>
            {
                if (view.Current is DataRowView row && Text != Convert.ToString(row[column])) binding.WriteValue();
            };
        }

        // Validates the box as leaving it would.
        internal void ValidateNow()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
        }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    // Bound to the view, the chosen entry is the view's current row.
    public class EpiUltraComboPlus : ComboBox, IEpiBindable
    {
        public EpiUltraComboPlus()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public EpiUltraComboPlus EpiCombo => this;
        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        public void SetColumnFilter(string[] columns)
        {
            DisplayMember = columns[0];
        }

        void IEpiBindable.Bind(BindingSource view, string column)
        {
            DataSource = view;
        }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
        {
            Binding = binding;
        }

        public string Binding { get; }
    }

    // One node per row of the view, labelled by the column; the selected node is the current row.
    public class EpiTreeView : TreeView, IEpiBindable
    {
        private BindingSource view;
        private string column;

        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        string IEpiBindable.EpiBinding => EpiTreeBindings?.FirstOrDefault()?.Binding;

        void IEpiBindable.Bind(BindingSource view, string column)
        {
            this.view = view;
            this.column = column;
            view.ListChanged += (sender, e) => FillNodes();
            view.PositionChanged += (sender, e) => SelectCurrent();
            FillNodes();
        }

        private void FillNodes()
        {
            BeginUpdate();
            Nodes.Clear();
            foreach (DataRowView row in view) Nodes.Add(Convert.ToString(row[column]));
            EndUpdate();
            SelectCurrent();
        }

        private void SelectCurrent()
        {
            SelectedNode = view.Position >= 0 && view.Position < Nodes.Count ? Nodes[view.Position] : null;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (view != null && e.Node != null) view.Position = e.Node.Index;
        }
    }

    public class EpiTreeViewPanel : Panel
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill };
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public ImageList TreeImages { get; set; }
        public bool HasSingleAttachNode { get; set; }
        public string EpiGuid { get; set; }
    }

    // A DataGridView laid out by the band of its bound table; Insert and Delete go through the
    // cancelable before-events.
    public class EpiUltraGrid : DataGridView, IEpiBindable
    {
        public EpiUltraGrid()
        {
            AllowUserToAddRows = false;
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public UpdateMode UpdateMode { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public UltraGridRow ActiveRow
        {
            get
            {
                // Mono's grid gives the first row added to an empty list no current cell; the list's position names it.
                int position = (DataSource as BindingSource)?.Position ?? -1;
                DataGridViewRow row = CurrentRow ?? (position >= 0 && position < RowCount ? Rows[position] : null);
                return row == null ? null : new UltraGridRow(row);
            }
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public void PerformAction(UltraGridAction action, bool shift, bool control)
        {
            BeginEdit(true);
        }

        void IEpiBindable.Bind(BindingSource view, string column)
        {
            DataSource = view;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            DataTable table = ((DataSource as BindingSource)?.List as DataView)?.Table ?? DataSource as DataTable;
            UltraGridBand band = DisplayLayout.BandsSerializer.FirstOrDefault(b => b.Key == table?.TableName);
            if (band == null || ColumnCount > 0) return;
            // The columns are added in the band's order, so that the order shown is that order.
            foreach (UltraGridColumn layout in band.Columns.Where(c => table.Columns.Contains(c.Key)).OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn column = table.Columns[layout.Key].DataType == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.Name = column.DataPropertyName = column.HeaderText = layout.Key;
                column.Visible = !layout.Hidden;
                Columns.Add(column);
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
                BeforeRowInsert?.Invoke(this, args);
                if (!args.Cancel) BindingContext[DataSource, DataMember].AddNew();
                return true;
            }
            if (e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode && SelectedRows.Count > 0)
            {
                // The row being deleted is the current one, also when only its header was clicked.
                BindingContext[DataSource, DataMember].Position = SelectedRows[0].Index;
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                BeforeRowsDeleted?.Invoke(this, args);
                if (args.Cancel) return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
