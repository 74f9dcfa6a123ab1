// Stand-in for the transactions of the host client framework: the base transaction with its
// status panel and named views, and the single-view transaction of the user-defined tables,
// which works on one table through the Adapter methods that the screen's transaction implements.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Common;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public delegate bool IsKeyControlVisibleHandler(int keyFieldNumber);

    public enum TransactionEvent { None, NewRow, Closing }

    public class EpiAdapter
    {
        /// <summary>
        /// The transaction argument is ignored here, so the adapter keeps no link to it, unlike the
        /// framework's adapter, which works through its transaction.
        /// </summary>
        public EpiAdapter(EpiTransaction transaction) { }

        public string PrimarySearchForm { get; set; }
    }

    public class EpiTransaction
    {
        /// <summary>
        /// The sender is ignored, so the transaction holds no reference to its form, unlike the
        /// framework's transaction, which keeps the form it serves.
        /// </summary>
        public EpiTransaction(object sender) { }

        public UltraStatusPanel StatusPanel { get; set; }
        public IsKeyControlVisibleHandler IsKeyControlVisible { get; set; }
        public EpiAdapter PrimaryAdapter { get; set; }

        // The views that the form's controls bind to, by name.
        public Dictionary<string, BindingSource> Views { get; } = new Dictionary<string, BindingSource>();

        protected TransactionEvent CurrentEvent { get; set; }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        // The load step, run by the form when it loads, before its controls are bound.
        public virtual void LoadTransaction() { }
    }
}

namespace Ice.UI.Shared.UDSupport
{
    public abstract class UDSingleViewTransaction : EpiTransaction
    {
        protected string viewName;
        protected DataTable UDTable;
        protected DataSet RowsDataSet;
        private BindingSource view;

        protected UDSingleViewTransaction(object sender) : base(sender) { }

        private DataRow CurrentRow => (view?.Current as DataRowView)?.Row;

        protected abstract void UDSingleViewTransactionLoad(object sender);
        protected abstract bool AdapterBOConnect();
        protected abstract void AdapterClearData();
        protected abstract void AdapterClearList();
        protected abstract bool AdapterGetNew();
        protected abstract bool AdapterGetByID(string key1, string key2, string key3, string key4, string key5);
        protected abstract bool AdapterUpdate();
        protected abstract DialogResult AdapterInvokeSearch(SearchOptions opts);
        protected abstract bool AdapterDelete(DataRow dr);
        protected abstract void AdapterIgnoreConstraint();

        public override void LoadTransaction()
        {
            UDSingleViewTransactionLoad(this);
            if (UDTable == null) return;
            AdapterIgnoreConstraint();
            view = new BindingSource(UDTable, null);
            Views[viewName] = view;
        }

        public void GetNew()
        {
            view.EndEdit();
            if (AdapterGetNew()) MakeCurrent(UDTable.Rows[UDTable.Rows.Count - 1]);
        }

        public bool Update()
        {
            view?.EndEdit();
            bool closing = CurrentEvent == TransactionEvent.Closing;
            CurrentEvent = TransactionEvent.None;
            if (RowsDataSet == null || !RowsDataSet.HasChanges()) return true;
            if (closing)
            {
                DialogResult answer = MessageBox.Show("Save changes before closing?", "UD06", MessageBoxButtons.YesNoCancel);
                if (answer == DialogResult.Cancel) return false;
                if (answer == DialogResult.No)
                {
                    RowsDataSet.RejectChanges();
                    return true;
                }
            }
            try
            {
                return AdapterUpdate();
            }
            catch (BusinessObjectException ex)
            {
                StatusPanel.Text = ex.Message;
                throw;
            }
        }

        public void Undo()
        {
            view.CancelEdit();
            RowsDataSet.RejectChanges();
        }

        public void Delete()
        {
            DataRow row = CurrentRow;
            if (row != null) AdapterDelete(row);
        }

        public void InvokeSearch(SearchOptions opts)
        {
            LoadAndShow(() => AdapterInvokeSearch(opts) == DialogResult.OK);
        }

        public void ClearDataSets()
        {
            AdapterClearData();
            AdapterClearList();
        }

        public void Refresh()
        {
            DataRow row = CurrentRow;
            if (row == null) return;
            view.CancelEdit();
            row.RejectChanges();
            if (row.RowState == DataRowState.Detached) return;
            AdapterGetByID(Key(row, 1), Key(row, 2), Key(row, 3), Key(row, 4), Key(row, 5));
        }

        // A new row takes the typed keys; otherwise the visible key boxes name the record to load.
        public bool ValidateKeyField(object sender, params EpiTextBox[] keyFields)
        {
            DataRow current = CurrentRow;
            if (current?.RowState == DataRowState.Added) return true;
            string[] keys = Enumerable.Range(1, 5).Select(n => IsKeyControlVisible(n) ? keyFields[n - 1].Text : "").ToArray();
            // Empty keys pass, and so do the keys of the current record, whose edits stay.
            if (keys.All(k => k.Length == 0) || current != null && keys.SequenceEqual(Enumerable.Range(1, 5).Select(n => Key(current, n)))) return true;
            if (LoadAndShow(() => AdapterGetByID(keys[0], keys[1], keys[2], keys[3], keys[4]))) return true;
            StatusPanel.Text = "Record not found: " + string.Join(", ", keys.Where(k => k.Length > 0));
            return false;
        }

        private static string Key(DataRow row, int number)
        {
            return Convert.ToString(row["Key" + number]);
        }

        // Runs a load of the adapter; when it succeeds, the first row that it loaded becomes the current one.
        private bool LoadAndShow(Func<bool> load)
        {
            DataRow loaded = null;
            DataRowChangeEventHandler remember = (sender, e) => loaded = loaded ?? e.Row;
            UDTable.RowChanged += remember;
            try
            {
                if (!load()) return false;
                if (loaded != null) MakeCurrent(loaded);
                return true;
            }
            finally
            {
                UDTable.RowChanged -= remember;
            }
        }

        private void MakeCurrent(DataRow row)
        {
            for (int i = 0; i < view.Count; i++)
            {
                if (((DataRowView)view[i]).Row == row) view.Position = i;
            }
        }
    }
}
