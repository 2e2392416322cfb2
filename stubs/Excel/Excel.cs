/*
 * Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program reached through COM, which
 * is not here), with only the members part 005 calls. A workbook holds its sheets' cells; a range
 * reads and writes them, merges them and keeps the formatting it is given without drawing it.
 * Making the application visible, the point where Excel would show the workbook, writes every
 * sheet to a CSV file in the temp folder and prints where.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlBorderWeight { xlThin = 2 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10 }
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum Constants { xlSolid = 1 }

    public class Application
    {
        private bool _visible;

        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (!value) return;
                foreach (Workbook book in Workbooks.Items)
                {
                    foreach (Worksheet sheet in book.Worksheets.Items)
                    {
                        string path = Path.Combine(Path.GetTempPath(), book.Name + "-" + sheet.Name + "-" + Guid.NewGuid().ToString("N") + ".csv");
                        File.WriteAllText(path, sheet.ToCsv(), Encoding.UTF8);
                        Console.WriteLine("Excel stand-in: " + book.Name + " " + sheet.Name + " written to " + path);
                    }
                }
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        /// <summary>
        /// A new workbook with one worksheet, "Sheet1".
        /// </summary>
        public Workbook Add(object template)
        {
            Workbook book = new Workbook("Book" + (Items.Count + 1));
            Items.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        public string Name { get; private set; }
        public Sheets Worksheets { get; } = new Sheets();

        internal Workbook(string name)
        {
            Name = name;
            Worksheets.Items.Add(new Worksheet("Sheet1"));
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        /// <summary>
        /// A sheet by its 1-based position or by its name, whatever the case.
        /// </summary>
        public object this[object index]
        {
            get
            {
                if (index is int) return Items[(int)index - 1];
                return Items.Find(s => string.Equals(s.Name, index.ToString(), StringComparison.OrdinalIgnoreCase));
            }
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();
        /// <summary>
        /// Merged areas as (top row, left column, bottom row, right column).
        /// </summary>
        internal readonly List<int[]> Merged = new List<int[]>();

        public string Name { get; private set; }

        internal Worksheet(string name)
        {
            Name = name;
        }

        public Range Cells
        {
            get { return new Range(this, 1, 1, 1048576, 16384); }
        }

        public Range Columns
        {
            get { return Cells; }
        }

        /// <summary>
        /// The block between two cell addresses such as "A1" and "C2".
        /// </summary>
        public Range get_Range(object cell1, object cell2)
        {
            int r1, c1, r2, c2;
            ParseAddress(cell1.ToString(), out r1, out c1);
            ParseAddress(cell2.ToString(), out r2, out c2);
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        private static void ParseAddress(string address, out int row, out int col)
        {
            int i = 0;
            col = 0;
            while (i < address.Length && char.IsLetter(address[i]))
            {
                col = col * 26 + char.ToUpperInvariant(address[i]) - 'A' + 1;
                i++;
            }
            row = int.Parse(address.Substring(i));
        }

        internal static long Key(int row, int col)
        {
            return (long)row << 20 | (uint)col;
        }

        internal bool IsHiddenByMerge(int row, int col)
        {
            foreach (int[] m in Merged)
            {
                if (row >= m[0] && row <= m[2] && col >= m[1] && col <= m[3] && (row != m[0] || col != m[1])) return true;
            }
            return false;
        }

        internal string ToCsv()
        {
            int rows = 0, cols = 0;
            foreach (long key in Values.Keys)
            {
                rows = Math.Max(rows, (int)(key >> 20));
                cols = Math.Max(cols, (int)(key & 0xFFFFF));
            }
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                {
                    object v;
                    string text = Values.TryGetValue(Key(r, c), out v) && v != null ? v.ToString() : string.Empty;
                    if (c > 1) sb.Append(',');
                    sb.Append(text.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text);
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
    }

    public class Range
    {
        private readonly Worksheet _sheet;
        private readonly int _r1, _c1, _r2, _c2;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2)
        {
            _sheet = sheet;
            _r1 = r1;
            _c1 = c1;
            _r2 = r2;
            _c2 = c2;
        }

        /// <summary>
        /// One cell of this range, 1-based from its top left.
        /// </summary>
        public object this[object row, object col]
        {
            get
            {
                int r = _r1 + Convert.ToInt32(row) - 1;
                int c = _c1 + Convert.ToInt32(col) - 1;
                return new Range(_sheet, r, c, r, c);
            }
        }

        /// <summary>
        /// Reads the top left cell; writing fills every cell but those hidden by a merge.
        /// </summary>
        public object Value2
        {
            get
            {
                object v;
                return _sheet.Values.TryGetValue(Worksheet.Key(_r1, _c1), out v) ? v : null;
            }
            set
            {
                for (int r = _r1; r <= _r2; r++)
                {
                    for (int c = _c1; c <= _c2; c++)
                    {
                        if (!_sheet.IsHiddenByMerge(r, c)) _sheet.Values[Worksheet.Key(r, c)] = value;
                    }
                }
            }
        }

        /// <summary>
        /// Merges the range into one cell, or each of its rows into one cell when across is true;
        /// the merged cells keep only the top left value.
        /// </summary>
        public void Merge(object across)
        {
            bool byRow = across is bool && (bool)across;
            for (int r = _r1; r <= (byRow ? _r2 : _r1); r++)
            {
                int[] area = { r, _c1, byRow ? r : _r2, _c2 };
                if (area[0] == area[2] && area[1] == area[3]) continue;
                _sheet.Merged.Add(area);
                for (int mr = area[0]; mr <= area[2]; mr++)
                {
                    for (int mc = area[1]; mc <= area[3]; mc++)
                    {
                        if (mr != area[0] || mc != area[1]) _sheet.Values.Remove(Worksheet.Key(mr, mc));
                    }
                }
            }
        }

        public object AutoFit()
        {
            return true;
        }

        public Borders Borders { get; } = new Borders();
        public Interior Interior { get; } = new Interior();
        public Font Font { get; } = new Font();
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> _items = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex index]
        {
            get
            {
                if (!_items.ContainsKey(index)) _items[index] = new Border();
                return _items[index];
            }
        }
    }

    public class Border
    {
        public object LineStyle { get; set; }
        public object Weight { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
        public object Pattern { get; set; }
    }

    public class Font
    {
        public object FontStyle { get; set; }
        public object Size { get; set; }
        public object ColorIndex { get; set; }
    }
}
