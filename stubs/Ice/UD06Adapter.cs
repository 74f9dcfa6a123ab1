// Stand-in for the UD06 adapter and the application server behind it. The server's store is the
// stored UD06 rows in one XML file, at the path in UD06_STORE (default UD06.xml in the working
// folder), read at BOConnect and written after every accepted change.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.BO;
using Ice.Common;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Ice.Adapters
{
    public class UD06Adapter : EpiAdapter
    {
        private UD06DataSet store;
        private readonly DataTable searchList = new UD06DataSet().UD06;

        /// <summary>
        /// The transaction argument is dropped, as in the base stub.
        /// </summary>
        public UD06Adapter(EpiTransaction transaction) : base(transaction) { }

        public UD06DataSet UD06Data { get; } = new UD06DataSet();

        private static string StorePath => Environment.GetEnvironmentVariable("UD06_STORE") ?? "UD06.xml";

        public bool BOConnect()
        {
            store = new UD06DataSet();
            if (File.Exists(StorePath)) store.ReadXml(StorePath);
            return true;
        }

        public bool GetaNewUD06()
        {
            DataRow row = UD06Data.UD06.NewRow();
            row["SysRowID"] = Guid.NewGuid();
            UD06Data.UD06.Rows.Add(row);
            return true;
        }

        public bool GetByID(object[] keys)
        {
            DataRow stored = store.UD06.Rows.Cast<DataRow>().FirstOrDefault(r => Enumerable.Range(1, 5).All(n => r["Key" + n].Equals(keys[n - 1])));
            if (stored == null) return false;
            UD06Data.UD06.LoadDataRow(stored.ItemArray, true);
            return true;
        }

        public bool Update()
        {
            Send(UD06Data.UD06.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Unchanged).ToArray());
            UD06Data.AcceptChanges();
            return true;
        }

        public bool Delete(DataRow row)
        {
            row.Delete();
            if (row.RowState == DataRowState.Deleted)
            {
                Send(new[] { row });
                row.AcceptChanges();
            }
            return true;
        }

        /// <summary>
        /// The search options are ignored: every stored row is listed in a plain grid dialog,
        /// whereas the framework's search applies the options it is given.
        /// </summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            searchList.Clear();
            foreach (DataRow row in store.UD06.Rows) searchList.ImportRow(row);
            using (Form dialog = new Form { Text = "UD06 Search", StartPosition = FormStartPosition.CenterParent })
            {
                DataGridView grid = new DataGridView { Name = "grdSearch", Dock = DockStyle.Fill, DataSource = searchList, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                dialog.Controls.AddRange(new Control[] { grid, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    foreach (DataGridViewRow chosen in grid.SelectedRows) UD06Data.UD06.LoadDataRow(((DataRowView)chosen.DataBoundItem).Row.ItemArray, true);
                }
                return result;
            }
        }

        public void ClearData()
        {
            UD06Data.Clear();
        }

        public void ClearList()
        {
            searchList.Clear();
        }

        // The server takes the whole batch or, when a row has no Key1 or the keys of another
        // stored row, none of it.
        private void Send(DataRow[] rows)
        {
            UD06DataSet next = (UD06DataSet)store.Copy();
            foreach (DataRow row in rows.Where(r => r.RowState == DataRowState.Deleted))
            {
                StoredRow(next, row["SysRowID", DataRowVersion.Original])?.Delete();
            }
            try
            {
                foreach (DataRow row in rows.Where(r => r.RowState != DataRowState.Deleted))
                {
                    if (Convert.ToString(row["Key1"]).Length == 0) throw new BusinessObjectException("Key1 is required.");
                    DataRow stored = StoredRow(next, row["SysRowID"]);
                    if (stored == null) next.UD06.Rows.Add(row.ItemArray);
                    else stored.ItemArray = row.ItemArray;
                }
            }
            catch (ConstraintException)
            {
                throw new BusinessObjectException("A UD06 record with these keys already exists.");
            }
            next.AcceptChanges();
            next.WriteXml(StorePath, XmlWriteMode.WriteSchema);
            store = next;
        }

        private static DataRow StoredRow(UD06DataSet data, object sysRowID)
        {
            return data.UD06.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r["SysRowID"].Equals(sysRowID));
        }
    }
}
