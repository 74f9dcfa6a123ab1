// Stand-in for the UD06 data set of the application server's business object: the table UD06
// with the columns of a user-defined table, keyed by Company and Key1 to Key5.
using System;
using System.Data;
using System.Linq;

namespace Ice.BO
{
    public class UD06DataSet : DataSet
    {
        public UD06DataSet()
        {
            DataTable table = Tables.Add("UD06");
            AddColumns(table, typeof(string), "", new[] { "Company", "Key1", "Key2", "Key3", "Key4", "Key5" });
            AddColumns(table, typeof(string), "", Numbered("Character", 10));
            AddColumns(table, typeof(string), "", Numbered("ShortChar", 20));
            AddColumns(table, typeof(decimal), 0m, Numbered("Number", 20));
            AddColumns(table, typeof(DateTime), DBNull.Value, Numbered("Date", 20));
            AddColumns(table, typeof(bool), false, Numbered("CheckBox", 20));
            AddColumns(table, typeof(bool), false, new[] { "GlobalUD06", "GlobalLock" });
            AddColumns(table, typeof(long), 0L, new[] { "SysRevID" });
            AddColumns(table, typeof(Guid), DBNull.Value, new[] { "SysRowID" });
            AddColumns(table, typeof(int), 0, new[] { "BitFlag" });
            AddColumns(table, typeof(string), "", new[] { "RowMod" });
            table.PrimaryKey = new[] { "Company", "Key1", "Key2", "Key3", "Key4", "Key5" }.Select(c => table.Columns[c]).ToArray();
        }

        public DataTable UD06 => Tables["UD06"];

        private static string[] Numbered(string prefix, int count)
        {
            return Enumerable.Range(1, count).Select(n => prefix + n.ToString("00")).ToArray();
        }

        private static void AddColumns(DataTable table, Type type, object defaultValue, string[] names)
        {
            foreach (string name in names) table.Columns.Add(name, type).DefaultValue = defaultValue;
        }
    }
}
