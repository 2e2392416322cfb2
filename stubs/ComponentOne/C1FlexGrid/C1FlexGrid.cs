/*
 * Stand-in for ComponentOne's C1FlexGrid (commercial, not served), with the members part 005
 * calls, built on a DataGridView in virtual mode. As in the grid it replaces, the fixed (header)
 * rows are counted inside Rows and the cell indexer: rows 0 to Rows.Fixed - 1 hold the captions
 * and are shown frozen at the top, data rows follow. The cells live in this class; the view only
 * shows them and writes user edits back. DataSource copies a DataTable's columns and rows in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Imitates a C1FlexGrid on a WinForms DataGridView in virtual mode. The grid keeps every cell
    /// in its own list of rows, fixed rows first, and the view reads values through CellValueNeeded
    /// and writes edits back through CellValuePushed. The row and column collections and the Row
    /// and Column objects are thin views onto that list and onto the DataGridView's columns. Most
    /// changes end in SyncView, which resizes the view and freezes the fixed rows unless Redraw is
    /// off. Unlike the real grid, which has one fixed column by default, this stub has no fixed
    /// columns, so column 0 is the first data column.
    /// </summary>
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }
    public enum VisualStyle { Custom, System }
    public enum DrawModeEnum { Normal, OwnerDraw }

    public struct CellRange
    {
        public int r1;
        public int c1;
        public int r2;
        public int c2;
    }

    public class C1FlexGrid : Control, ISupportInitialize
    {
        internal readonly DataGridView View = new DataGridView();
        internal readonly List<List<object>> Cells = new List<List<object>>();
        internal int FixedCount;
        private bool _redraw = true;
        private bool _extendLastCol;
        private SelectionModeEnum _selectionMode;
        private object _dataSource;
        private int _row = -1;
        private int _col = -1;
        private int _rowSel = -1;

        public C1FlexGrid()
        {
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Styles = new CellStyleCollection();
            View.Dock = DockStyle.Fill;
            View.VirtualMode = true;
            View.AllowUserToAddRows = false;
            View.AllowUserToDeleteRows = false;
            View.ColumnHeadersVisible = false;
            View.RowHeadersVisible = false;
            View.CellValueNeeded += (s, e) => e.Value = this[e.RowIndex, e.ColumnIndex];
            View.CellValuePushed += (s, e) => this[e.RowIndex, e.ColumnIndex] = e.Value;
            View.CurrentCellChanged += View_CurrentCellChanged;
            View.SelectionChanged += View_SelectionChanged;
            Controls.Add(View);
            Rows.Fixed = 1;
        }

        public RowCollection Rows { get; private set; }
        public ColumnCollection Cols { get; private set; }
        public CellStyleCollection Styles { get; private set; }
        /// <summary>
        /// VisualStyle and DrawMode are only stored and nothing here reads them. The real grid
        /// restyles itself for VisualStyle and, with OwnerDraw, raises OwnerDrawCell, which this
        /// stub never does.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public DrawModeEnum DrawMode { get; set; }
        public bool AutoResize { get; set; }

        public object this[int row, int col]
        {
            get
            {
                CheckCol(col);
                List<object> cells = Cells[row];
                return col < cells.Count ? cells[col] : null;
            }
            set
            {
                CheckCol(col);
                SetCell(Cells[row], col, value);
                if (_redraw) View.InvalidateCell(col, row < View.RowCount ? row : -1);
            }
        }

        public object this[int row, string colName]
        {
            get { return this[row, Cols.IndexOf(colName)]; }
            set { this[row, Cols.IndexOf(colName)] = value; }
        }

        private void CheckCol(int col)
        {
            if (col < 0 || col >= Cols.Count) throw new IndexOutOfRangeException("Invalid column index: " + col);
        }

        internal static void SetCell(List<object> cells, int col, object value)
        {
            while (cells.Count <= col) cells.Add(null);
            cells[col] = value;
        }

        /// <summary>
        /// Redraw off holds the view as it is; turning it back on shows every change made since.
        /// </summary>
        public bool Redraw
        {
            get { return _redraw; }
            set
            {
                _redraw = value;
                if (value) SyncView();
            }
        }

        public void BeginInit() { ((ISupportInitialize)View).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)View).EndInit(); }

        public BorderStyle BorderStyle
        {
            get { return View.BorderStyle; }
            set { View.BorderStyle = value; }
        }

        public SelectionModeEnum SelectionMode
        {
            get { return _selectionMode; }
            set
            {
                _selectionMode = value;
                bool rows = value == SelectionModeEnum.Row || value == SelectionModeEnum.RowRange || value == SelectionModeEnum.ListBox;
                View.SelectionMode = rows ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                View.MultiSelect = value != SelectionModeEnum.Cell && value != SelectionModeEnum.Row;
            }
        }

        public bool ExtendLastCol
        {
            get { return _extendLastCol; }
            set
            {
                _extendLastCol = value;
                SyncView();
            }
        }

        /// <summary>
        /// Column layout as text, one column a line: name, width and the caption in fixed row 0,
        /// separated by tabs. Setting it rebuilds the columns and their captions.
        /// </summary>
        public string ColumnInfo
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int c = 0; c < Cols.Count; c++)
                {
                    object caption = FixedCount > 0 ? this[0, c] : null;
                    sb.Append(Cols[c].Name).Append('\t').Append(Cols[c].Width).Append('\t').Append(caption).Append('\n');
                }
                return sb.ToString();
            }
            set
            {
                View.Columns.Clear();
                foreach (string line in (value ?? string.Empty).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = line.Split('\t');
                    Column col = Cols.Add(parts[0]);
                    col.Width = int.Parse(parts[1]);
                    if (FixedCount > 0) this[0, col.Index] = parts[2];
                }
                SyncView();
            }
        }

        /// <summary>
        /// A DataTable makes one column per table column, named and captioned after it, and one
        /// data row per table row after the fixed rows.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
            // The table's values are copied in once, so later changes to the DataTable do not
            // show. The real grid stays bound to its source.
            set
            {
                _dataSource = value;
                DataTable dt = value as DataTable;
                View.Columns.Clear();
                Cells.RemoveRange(FixedCount, Cells.Count - FixedCount);
                foreach (List<object> fixedRow in Cells) fixedRow.Clear();
                if (dt != null)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        Column col = Cols.Add(dc.ColumnName);
                        if (FixedCount > 0) this[0, col.Index] = dc.ColumnName;
                    }
                    foreach (DataRow dr in dt.Rows) AddItem(dr.ItemArray);
                }
                SyncView();
                if (AutoResize) View.AutoResizeColumns();
            }
        }

        public Row AddItem(object[] items)
        {
            Row row = Rows.Add();
            for (int c = 0; c < items.Length && c < Cols.Count; c++) row[c] = items[c];
            return row;
        }

        /// <summary>
        /// Row with the cursor; -1 when none. Setting it also makes it the selection's other end,
        /// and moves the view's current cell once the view is on screen.
        /// </summary>
        public int Row
        {
            get { return _row; }
            set
            {
                _row = value;
                _rowSel = value;
                if (View.IsHandleCreated && value >= 0 && value < View.RowCount && View.ColumnCount > 0)
                    View.CurrentCell = View.Rows[value].Cells[Math.Max(0, Math.Min(_col, View.ColumnCount - 1))];
            }
        }

        public int Col
        {
            get { return _col; }
            set
            {
                _col = value;
                if (View.IsHandleCreated && _row >= 0 && _row < View.RowCount && value >= 0 && value < View.ColumnCount)
                    View.CurrentCell = View.Rows[_row].Cells[value];
            }
        }

        /// <summary>
        /// The far end of the row selection from Row.
        /// </summary>
        public int RowSel
        {
            get { return _rowSel; }
            set { _rowSel = value; }
        }

        /// <summary>
        /// The columns are always just Col here, because the stub has no ColSel. The real grid's
        /// range spans both ends in each direction.
        /// </summary>
        public CellRange Selection
        {
            get
            {
                CellRange cr = new CellRange();
                cr.r1 = Math.Min(_row, _rowSel);
                cr.r2 = Math.Max(_row, _rowSel);
                cr.c1 = cr.c2 = _col;
                return cr;
            }
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (View.CurrentCell == null) return;
            _row = View.CurrentCell.RowIndex;
            _col = View.CurrentCell.ColumnIndex;
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            int min = int.MaxValue, max = -1;
            foreach (DataGridViewCell cell in View.SelectedCells)
            {
                min = Math.Min(min, cell.RowIndex);
                max = Math.Max(max, cell.RowIndex);
            }
            if (max >= 0) _rowSel = min == _row ? max : min;
        }

        /// <summary>
        /// Shows the cells as they are now: the row count, the fixed rows frozen with a header
        /// look, and the last column stretched when ExtendLastCol is on.
        /// </summary>
        internal void SyncView()
        {
            if (!_redraw) return;
            View.RowCount = View.ColumnCount == 0 ? 0 : Cells.Count;
            for (int r = 0; r < View.RowCount; r++)
            {
                DataGridViewRow vr = View.Rows[r];
                vr.Frozen = r < FixedCount;
                vr.ReadOnly = r < FixedCount;
                vr.DefaultCellStyle.BackColor = r < FixedCount ? SystemColors.Control : Color.Empty;
            }
            for (int c = 0; c < View.ColumnCount; c++)
            {
                bool fill = _extendLastCol && c == View.ColumnCount - 1;
                View.Columns[c].AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
            }
            View.Invalidate();
        }
    }

    public class Row
    {
        private readonly C1FlexGrid _grid;
        internal readonly List<object> Cells;

        internal Row(C1FlexGrid grid, List<object> cells)
        {
            _grid = grid;
            Cells = cells;
        }

        public int Index
        {
            get { return _grid.Cells.IndexOf(Cells); }
        }

        public object this[int col]
        {
            get { return _grid[Index, col]; }
            set { _grid[Index, col] = value; }
        }
    }

    public class RowCollection
    {
        private readonly C1FlexGrid _grid;

        internal RowCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        /// <summary>
        /// All rows, fixed ones included. Setting it drops rows from the end or appends empty ones.
        /// </summary>
        public int Count
        {
            get { return _grid.Cells.Count; }
            set
            {
                List<List<object>> cells = _grid.Cells;
                if (value < cells.Count) cells.RemoveRange(Math.Max(value, 0), cells.Count - Math.Max(value, 0));
                while (cells.Count < value) cells.Add(new List<object>());
                _grid.FixedCount = Math.Min(_grid.FixedCount, cells.Count);
                _grid.SyncView();
            }
        }

        public int Fixed
        {
            get { return _grid.FixedCount; }
            set
            {
                _grid.FixedCount = value;
                if (Count < value) Count = value;
                _grid.SyncView();
            }
        }

        public int DefaultSize
        {
            get { return _grid.View.RowTemplate.Height; }
            set { _grid.View.RowTemplate.Height = value; }
        }

        public Row this[int index]
        {
            get { return new Row(_grid, _grid.Cells[index]); }
        }

        public Row Add()
        {
            List<object> cells = new List<object>();
            _grid.Cells.Add(cells);
            _grid.SyncView();
            return new Row(_grid, cells);
        }

        /// <summary>
        /// Removing a fixed row makes one fewer fixed row.
        /// </summary>
        public void Remove(int index)
        {
            _grid.Cells.RemoveAt(index);
            if (index < _grid.FixedCount) _grid.FixedCount--;
            _grid.SyncView();
        }

        public void RemoveRange(int index, int count)
        {
            for (int i = 0; i < count; i++) Remove(index);
        }
    }

    public class Column
    {
        internal readonly DataGridViewColumn ViewColumn;

        internal Column(DataGridViewColumn viewColumn)
        {
            ViewColumn = viewColumn;
        }

        public int Index
        {
            get { return ViewColumn.Index; }
        }

        public string Name
        {
            get { return ViewColumn.Name; }
            set { ViewColumn.Name = value; }
        }

        /// <summary>
        /// The grid takes widths from 0, 0 hiding the column; the view's columns are at least 2 px wide.
        /// </summary>
        public int Width
        {
            get { return ViewColumn.Visible ? ViewColumn.Width : 0; }
            set
            {
                ViewColumn.MinimumWidth = 2;
                ViewColumn.Width = Math.Max(value, 2);
                ViewColumn.Visible = value > 0;
            }
        }
    }

    public class ColumnCollection : IEnumerable
    {
        private readonly C1FlexGrid _grid;

        internal ColumnCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public int Count
        {
            get { return _grid.View.ColumnCount; }
        }

        public Column this[int index]
        {
            get { return new Column(_grid.View.Columns[index]); }
        }

        public bool Contains(string name)
        {
            return IndexOf(name) >= 0;
        }

        public int IndexOf(string name)
        {
            for (int c = 0; c < Count; c++)
            {
                if (string.Equals(_grid.View.Columns[c].Name, name, StringComparison.OrdinalIgnoreCase)) return c;
            }
            return -1;
        }

        internal Column Add(string name)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            _grid.View.Columns.Add(col);
            return new Column(col);
        }

        public IEnumerator GetEnumerator()
        {
            for (int c = 0; c < Count; c++) yield return this[c];
        }
    }

    public class CellStyle
    {
        public string Name { get; internal set; }
        public CellStyle BasedOn { get; internal set; }
    }

    /// <summary>
    /// The collection starts empty, unlike the real grid's Styles, which holds built-in styles such
    /// as Normal and Fixed. Basing a new style on one of those names therefore leaves BasedOn null
    /// here.
    /// </summary>
    public class CellStyleCollection
    {
        private readonly List<CellStyle> _styles = new List<CellStyle>();

        public int Count
        {
            get { return _styles.Count; }
        }

        public CellStyle this[int index]
        {
            get { return _styles[index]; }
        }

        public CellStyle Add(string name)
        {
            CellStyle style = new CellStyle();
            style.Name = name;
            _styles.Add(style);
            return style;
        }

        public CellStyle Add(string name, string basedOn)
        {
            CellStyle style = Add(name);
            style.BasedOn = _styles.Find(s => s.Name == basedOn);
            return style;
        }
    }
}
