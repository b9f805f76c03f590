// Stand-in for ComponentOne's C1FlexGrid (C1.Win.C1FlexGrid): a grid control that keeps its rows,
// columns and cell values, with the members 013's UIProperty uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle }
}

namespace C1.Win.C1FlexGrid
{
    public enum AllowResizingEnum { None, Columns, Rows, Both }

    public enum AllowSortingEnum { None, SingleColumn }

    public enum ClipboardCopyModeEnum { None, DataOnly, DataAndAllHeaders }

    public enum VisualStyle { Custom, Office2007Blue }

    public class CellStyle
    {
        public Color BackColor { get; set; }
    }

    public class RowCol
    {
        public bool AllowMerging { get; set; }
        public CellStyle StyleNew { get; } = new CellStyle();
    }

    public class Row : RowCol { }

    public class Column : RowCol
    {
        public int Width { get; set; }
    }

    /// <summary>Rows or columns; changing Count adds blank ones or drops the last with their cells.</summary>
    public class RowColCollection<T> where T : RowCol, new()
    {
        private readonly List<T> items = new List<T>();
        private readonly Action<int> dropped;

        internal RowColCollection(Action<int> dropped) { this.dropped = dropped; }

        public int DefaultSize { get; set; }
        public int Fixed { get; set; }

        public int Count
        {
            get { return items.Count; }
            set
            {
                if (value < items.Count)
                {
                    items.RemoveRange(value, items.Count - value);
                    dropped(value);
                }
                while (items.Count < value)
                    items.Add(new T());
            }
        }

        public T this[int index] => items[index];
    }

    public class C1FlexGrid : Control, ISupportInitialize
    {
        private readonly Dictionary<Point, object> cells = new Dictionary<Point, object>();

        public C1FlexGrid()
        {
            Rows = new RowColCollection<Row>(n => Drop(p => p.Y >= n));
            Cols = new RowColCollection<Column>(n => Drop(p => p.X >= n));
        }

        public RowColCollection<Row> Rows { get; }
        public RowColCollection<Column> Cols { get; }
        public bool AllowEditing { get; set; }
        public AllowResizingEnum AllowResizing { get; set; }
        public AllowSortingEnum AllowSorting { get; set; }
        public bool AutoResize { get; set; }
        public Util.BaseControls.BorderStyleEnum BorderStyle { get; set; }
        public ClipboardCopyModeEnum ClipboardCopyMode { get; set; }
        public string ColumnInfo { get; set; }
        public VisualStyle VisualStyle { get; set; }

        /// <summary>The value of a cell; a row or column outside the grid throws.</summary>
        public object this[int row, int col]
        {
            get
            {
                Check(row, col);
                return cells.TryGetValue(new Point(col, row), out object value) ? value : null;
            }
            set
            {
                Check(row, col);
                cells[new Point(col, row)] = value;
            }
        }

        public void BeginUpdate() { SuspendLayout(); }

        public void EndUpdate()
        {
            ResumeLayout();
            Invalidate();
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void Check(int row, int col)
        {
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Cols.Count)
                throw new IndexOutOfRangeException();
        }

        private void Drop(Predicate<Point> gone)
        {
            foreach (Point p in new List<Point>(cells.Keys))
                if (gone(p))
                    cells.Remove(p);
        }
    }
}
