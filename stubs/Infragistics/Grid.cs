// Stand-in for the grid types of the commercial control library that the list panel names: a
// band of column layouts, the grid's enums and its two cancelable before-events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UpdateMode { OnUpdate }

    public enum HeaderClickAction { Default, SortSingle }

    public enum UltraGridAction { EditCellWithSelectAll }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public bool Hidden { get; set; }
        public ColumnHeader Header { get; } = new ColumnHeader();
    }

    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns) Add(column);
        }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The parent index is ignored, so bands form no hierarchy here.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class UltraGridOverride
    {
        /// <summary>
        /// Stored only: nothing in this stub sorts when a header is clicked, as the library's grid
        /// does with SortSingle.
        /// </summary>
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridRow
    {
        internal UltraGridRow(DataGridViewRow row)
        {
            Cells = new CellsCollection(row);
        }

        public CellsCollection Cells { get; }
    }

    public class CellsCollection
    {
        private readonly DataGridViewRow row;

        internal CellsCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get
            {
                DataGridViewColumn column = row.DataGridView.Columns[key] ?? throw new ArgumentException("No column " + key, nameof(key));
                return new UltraGridCell(row.Cells[column.Index]);
            }
        }
    }

    public class UltraGridCell
    {
        private readonly DataGridViewCell cell;

        internal UltraGridCell(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public void Activate()
        {
            cell.DataGridView.CurrentCell = cell;
        }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
}
