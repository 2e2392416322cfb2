/*
 * Moves data into and out of C1FlexGrid controls for the rest of the screen code. Binding either
 * hands a DataTable straight to the grid or refills the grid row by row with AddItem, calling an
 * optional callback after each added row. Both that path and Clear keep the fixed header rows.
 * Export walks the non-fixed rows in one of two ways: it formats chosen columns into XML ROW
 * elements, with an optional row filter, or it writes header and data cells into a new visible
 * Excel workbook through Office interop. The row-by-row binding and both exports get their column
 * list from ExtractColumns, which skips columns whose name is empty or starts with an underscore.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Excel = Microsoft.Office.Interop.Excel;

namespace Norvabex.Com.UI
{
    public class C1FlexGridExtension
    {
        /// <summary>
        /// Called by CustomDataBind right after each data row is added. It gets the source DataRow
        /// and the index of the new grid row, so per-row styling or merging can be applied while
        /// loading.
        /// </summary>
        public delegate void AfterAddRowInjection(C1FlexGrid sender, DataRow row, int rowSel);
        /// <summary>
        /// Called by ToXML once for each non-fixed grid row, with that row's index. Returning false
        /// leaves the row out of the XML.
        /// </summary>
        public delegate bool RowFilterInjection(C1FlexGrid sender, int rowSel);

        #region C1FlexGrid 복사/바인딩/검색/Style/XML/Excel 관련 함수 추가
        /// <summary>
        /// 대상 Flex 객체를 복사한다
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static C1FlexGrid Copy(C1FlexGrid src, string resourceName, string dstName)
        {
            // Builds a new grid that takes the source's column layout, selection mode, position,
            // size, look and row height. Cell data is not copied, and styles are added by name
            // only. Redraw is off while BeginInit and EndInit bracket the setup.
            C1FlexGrid dst = new C1FlexGrid();
            dst.Redraw = false;
            dst.BeginInit();
            dst.ColumnInfo = src.ColumnInfo;
            dst.SelectionMode = src.SelectionMode;
            dst.Location = src.Location;
            dst.Font = src.Font;
            dst.VisualStyle = src.VisualStyle;
            dst.BorderStyle = src.BorderStyle;
            dst.BackColor = src.BackColor;

            for (int i = 0; i < src.Styles.Count; i++)
            {
                // Each source style name is created on the destination by name alone; this loop
                // does not carry over the source style's formatting.
                dst.Styles.Add(src.Styles[i].Name);
            }
            dst.Size = src.Size;
            dst.Rows.DefaultSize = src.Rows.DefaultSize;
            dst.DrawMode = src.DrawMode;
            dst.ExtendLastCol = src.ExtendLastCol;

            dst.EndInit();
            dst.Redraw = true;

            dst.Name = dstName;
            return dst;
        }
        /// <summary>
        /// Default DataBinding 로직
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dt"></param>
        public static void DataBind(C1FlexGrid grid, DataTable dt)
        {
            // Redraw is off while the DataTable is assigned, so the grid repaints once. Setting
            // Row to -1 afterwards leaves no data row current.
            grid.Redraw = false;
            grid.DataSource = dt;
            grid.Redraw = true;
            grid.Row = -1;
        }
        /// <summary>
        /// Style 이 주어지지 않았을때 Default
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="grid"></param>
        private static void CustomDataBind(C1FlexGrid grid, DataTable dt)
        {
            // Passes no callback, so rows are added with no per-row step.
            CustomDataBind(grid, dt, null);
        }
        /// <summary>
        /// 유연한 DataBind 로직
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="grid"></param>
        public static void CustomDataBind(C1FlexGrid grid, DataTable dt, AfterAddRowInjection injection)
        {
            grid.Redraw = false;
            // With includeEmpty true, the list has one entry per grid column, with the placeholder
            // "__COL" for unnamed or underscore columns, so slot i of bindings lines up with grid
            // column i. Example: columns "", "STR_CD", "_KEY" give "__COL", "STR_CD", "__COL", and
            // each DataRow becomes the item "", the STR_CD text, "".
            List<string> list = ExtractColumns(grid, true);
            // The array is reused for every row. Every slot is overwritten on each pass because
            // the list has exactly Cols.Count entries.
            object[] bindings = new object[grid.Cols.Count];
            // Drops all data rows but keeps the fixed header rows before refilling.
            grid.Rows.Count = grid.Rows.Fixed;
            foreach (DataRow row in dt.Rows)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i] == "__COL")
                    {
                        bindings[i] = string.Empty;
                    }
                    else
                    {
                        // Values are stored as text, so a DBNull value becomes an empty string. A
                        // grid column name that is missing from the DataTable makes the DataRow
                        // indexer throw.
                        bindings[i] = row[list[i]].ToString();  // for ItemArray
                    }
                }

                grid.AddItem(bindings);

                // C1FlexGrid 의 AddItem 특성상 각 Row 중간에 산입하다보니 
                // 모든 Row 가 로딩된 후 Merged 기타 Injection 이 어려운 단점이 있음
                if (injection != null)
                {
                    // Rows.Count - 1 is the index of the row that AddItem just appended.
                    injection(grid, row, grid.Rows.Count - 1);
                }
            }

            grid.Redraw = true;
            // Repainting resumes once, after all rows are in, and no data row is left current.
            grid.Row = -1;
        }
        /// <summary>
        /// Clears the grid
        /// </summary>
        /// <param name="grid"></param>
        public static void Clear(C1FlexGrid grid)
        {
            // Keeps the fixed header rows, so the column captions survive the clear.
            grid.Rows.Count = grid.Rows.Fixed;
        }
        /// <summary>
        /// Adds FlexGridStyle on FlexGridCode frame.
        /// </summary>
        /// <param code="grid">FlexGrid</param>
        /// <param code="style"></param>
        /// <returns></returns>
        private static CellStyle AddFlexGridStyle(C1FlexGrid grid, string style)
        {
            return grid.Styles.Add(style);
        }
        /// <summary>
        /// Adds FlexGridStyle on FlexGridCode frame.
        /// </summary>
        /// <param code="grid">FlexGrid</param>
        /// <param code="style"></param>
        /// <param code="baseStyle"></param>
        /// <returns></returns>
        private static CellStyle AddFlexGridStyle(C1FlexGrid grid, string style, string baseStyle)
        {
            return grid.Styles.Add(style, baseStyle);
        }
        /// <summary>
        /// C1FlexGrid 가 가진 Column 을 리스트로 반환한다.
        /// ( 공백이거나 _ 로 시작하는 column 은 제외 )
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        private static List<string> ExtractColumns(C1FlexGrid grid, bool includeEmpty)
        {
            List<string> list = new List<string>();
            foreach (Column col in grid.Cols)
            {
                // Empty names and names starting with an underscore are left out when includeEmpty
                // is false. When it is true they are kept as the "__COL" placeholder, so positions
                // still match the grid.
                if (col.Name != "" && !col.Name.StartsWith("_"))
                {
                    list.Add(col.Name);
                }
                else if (includeEmpty)
                {
                    list.Add("__COL");
                }
            }
            return list;
        }

        /// <summary>
        /// C1FlexGrid 를 XML 로 변환
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="injection">해당 Row 에 대한 Filtering 필요시</param>
        /// <returns></returns>
        public static string ToXML(C1FlexGrid grid, RowFilterInjection injection)
        {
            // Without explicit columns, every named column not starting with an underscore is
            // exported, in grid order.
            return ToXML(grid, injection, ExtractColumns(grid, false).ToArray());
        }
        /// <summary>
        /// C1FlexGrid 전체를 XML 로 변환
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static string ToXML(C1FlexGrid grid)
        {
            return ToXML(grid, null, ExtractColumns(grid, false).ToArray());
        }
        /// <summary>
        /// C1FlexGrid 전체를 XML 로 변환
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="inculsions"></param>
        /// <example>
        ///             string xml = @"<ROOT><TABLE>" +
        ///            C1FlexGridExtension.ToXML(grid, "STR_CD")) +
        ///            C1FlexGridExtension.ToXML(grid1, "STR_CD", "STR_NM")) +
        ///            @"</TABLE></ROOT>";
        /// </example>
        public static string ToXML(C1FlexGrid grid, params string[] inclusionCols)
        {
            return ToXML(grid, null, inclusionCols);
        }
        /// <summary>
        /// 상위 Tag([root] + [table]) 필요없음
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="rootTag"></param>
        /// <param name="inclusionCols"></param>
        /// <returns></returns>
        public static string ToXML(C1FlexGrid grid, bool rootTag, params string[] inclusionCols)
        {
            return ToXML(grid, null, rootTag, inclusionCols);
        }
        /// <summary>
        /// C1FlexGrid 를 XML 로 변환
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="rowFilter">Row 에 대한 Filtering 필요시</param>
        /// <param name="captureCols">XML 로 취할 컬럼</param>
        /// <returns></returns>
        public static string ToXML(C1FlexGrid grid, RowFilterInjection injection, params string[] inclusionCols)
        {
            // This overload always wraps the result in a TABLE element.
            return ToXML(grid, injection, true, inclusionCols);
        }
        /// <summary>
        /// 데이터가 없음 <table></table> 도 없는 결과
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="injection"></param>
        /// <param name="rootTag"></param>
        /// <param name="inclusionCols"></param>
        /// <returns></returns>       
        public static string ToXML(C1FlexGrid grid, RowFilterInjection injection, bool rootTag, params string[] inclusionCols)
        {
            string xmlTag = string.Empty;
            object[] convertedCols = new object[inclusionCols.Length];

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < inclusionCols.Length; i++)
            {
                // _Xml 표시
                xmlTag += String.Format("<{0}><![CDATA[{{{1}}}]]></{0}>", inclusionCols[i].ToUpper(), i);
            }
            xmlTag = "<ROW>" + xmlTag + "</ROW>";

            // Only rows after the fixed header rows are exported. A row is written when there is
            // no filter or the filter returns true.
            for (int j = grid.Rows.Fixed; j < grid.Rows.Count; j++)
            {
                if (injection == null || injection(grid, j))
                {
                    for (int i = 0; i < inclusionCols.Length; i++)
                    {
                        // Column names are checked only while a row is being written, so an
                        // unknown name throws only when at least one row passes the filter.
                        if (grid.Cols.Contains(inclusionCols[i]) == false)
                        {
                            throw new ArgumentException("컬럼명이 존재하지 않습니다.", inclusionCols[i]);
                        }
                        // An empty cell is written as an empty text.
                        convertedCols[i] = Convert.ToString(grid[j, inclusionCols[i]]);
                    }

                    // Cell texts are passed as format arguments, so braces inside a value are
                    // written as they are rather than read as placeholders.
                    sb.AppendFormat(xmlTag, convertedCols);
                }
            }
            // With rootTag true the rows are wrapped in TABLE, which gives <TABLE></TABLE> when no
            // row is written. With false an empty grid yields an empty string, and callers can
            // join several grids under their own tags.
            if (rootTag == true)
            {
                return "<TABLE>" + sb.ToString() + "</TABLE>";
            }
            else
            {
                return sb.ToString();
            }
        }
        #endregion

        #region C1FlexGrid ToExcel 관련 함수 추가

        /// <summary>
        /// Letters used to build Excel column names from zero-based column indexes.
        /// </summary>
        private static string[] EXCEL_COLS = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
        private static string ExcelColumn(int col)
        {
            int colCount = EXCEL_COLS.Length;

            if (col < colCount)
            {
                return EXCEL_COLS[col];
            }
            else
            {
                // Past Z the name uses two letters: index 26 gives EXCEL_COLS[0] + EXCEL_COLS[0] =
                // "AA", 27 gives "AB", and 52 gives "BA".
                return EXCEL_COLS[col / colCount - 1] + EXCEL_COLS[col % colCount];
            }
        }
        /// <summary>
        /// Excel Cell Style 을 만든다.
        /// </summary>
        /// <param name="lineStyle"></param>
        /// <param name="borderWeight"></param>
        /// <param name="colorIndex"></param>
        /// <param name="backColorIndex"></param>
        /// <param name="pattern"></param>
        /// <param name="range"></param>
        private static void ExcelCellStyle(Excel.Range range, Excel.XlLineStyle lineStyle, Excel.XlBorderWeight borderWeight, Excel.XlColorIndex colorIndex, int backColorIndex, Excel.Constants pattern)
        {
            // Only the four outer edges of the range get a border; inner lines of a multi-cell
            // range are left as they are.
            Excel.XlBordersIndex[] items = new Excel.XlBordersIndex[]{ 
            Excel.XlBordersIndex.xlEdgeLeft,
            Excel.XlBordersIndex.xlEdgeRight,
            Excel.XlBordersIndex.xlEdgeBottom,
            Excel.XlBordersIndex.xlEdgeTop            
            };
            for (int i = 0; i < items.Length; i++)
            {
                Excel.Border border = range.Borders[items[i]];
                border.LineStyle = lineStyle;
                border.Weight = borderWeight;
                border.ColorIndex = colorIndex;
            }
            // The fill color is an index into the workbook's color palette, not an RGB value.
            range.Interior.ColorIndex = backColorIndex;
            range.Interior.Pattern = pattern;
            range.Font.FontStyle = "Verdana";
            range.Font.Size = "9";
        }
        /// <summary>
        /// 엑셀에 헤더를 병합해서 추가한다.
        /// </summary>
        /// <param name="grid">C1FlexGrid</param>
        /// <param name="sheet">Excel Worksheet</param>
        /// <param name="col">컬럼인뎃스</param>
        /// <param name="mergeCount">엑셀에다가 같은 값의 헤더가 몇줄때지 나왔는지 체크한 카운트를 보내주면 그만큼의 셀을 병합해서 나타낸다.</param>
        private static void ExcelMergeRow(Excel.Worksheet sheet, int col, int mergeCount, string caption)
        {
            // Excel cells are 1-based, so zero-based columns col - mergeCount through col map to i
            // + 1. Their values are cleared before merging so that only the caption remains.
            // Example: col 3 and mergeCount 2 clear B1, C1 and D1 and merge B1:D1.
            for (int i = col - mergeCount; i <= col; i++)
            {
                (sheet.Cells[1, i + 1] as Excel.Range).Value2 = null;
            }
            Excel.Range range = sheet.get_Range(ExcelColumn(col - mergeCount) + "1", ExcelColumn(col) + "1");
            // Merge(true) merges each row of the range separately. The range here is a single row,
            // so the result is one cell.
            range.Merge(true);
            range.Value2 = caption;
        }
        /// <summary>
        /// 현재 그리드의 내용을 엑셀로 표시해준다.
        /// </summary>
        /// <param name="grid">C1FlexGrid</param>
        /// <param name="exclusionCols">제외할 컬럼 ** 단 _ 로 시작하는 컬럼은 조회시 자동으로 제외 시킨다.</param>
        public static void ToExcel(C1FlexGrid grid, params string[] exclusionCols)
        {
            #region Variable Domain
            /* Excel Section */
            Excel.Application app = new Excel.ApplicationClass();
            // Starts a new Excel instance with a workbook of a single worksheet, which is then
            // looked up by the name "sheet1".
            Excel.Workbook book = app.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Sheets sheets = book.Worksheets;
            Excel.Worksheet sheet = sheets["sheet1"] as Excel.Worksheet;
            Excel.Range range = null;
            /* Excel Cols Merge Section */
            int mergeStartIndex = 0;
            /* Header */
            string header = string.Empty;
            /* Column Collection */
            List<string> inclusionCols;
            #endregion

            // 추출대상 컬럼
            inclusionCols = C1FlexGridExtension.ExtractColumns(grid, false);

            // 제외대상컬럼이 넘어온 경우 조회할 컬럼에서 제거해준다.
            if (exclusionCols.Length > 0)
            {
                // When a column is removed, the later entries shift left, so i is stepped back to
                // test the entry that moved into position i.
                for (int i = 0; i < inclusionCols.Count; i++)
                {
                    // exclusionCols 안에 있으면 Remove
                    if (Array.Exists(exclusionCols, delegate(string value) { return value == inclusionCols[i]; }))
                    {
                        inclusionCols.Remove(inclusionCols[i]);
                        i--;
                    }
                }
            }

            // Fixed grid row r is written to Excel row r + 1, and included column c to Excel
            // column c + 1. The sheet's columns follow inclusionCols, not the grid's own column
            // positions.
            for (int r = 0; r < grid.Rows.Fixed; r++)
            {
                for (int c = 0; c < inclusionCols.Count; c++)
                {
                    range = (Excel.Range)sheet.Cells[r + 1, c + 1];
                    ExcelCellStyle(range, Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 31, Excel.Constants.xlSolid);
                    range.Value2 = inclusionCols[c].Trim() == string.Empty ? string.Empty : grid[r, inclusionCols[c]].ToString();
                }
            }
            // 헤더 스타일
            range = sheet.get_Range("A1", ExcelColumn(inclusionCols.Count - 1) + grid.Rows.Fixed.ToString());
            // The whole header block, from A1 to the last included column on row Rows.Fixed, then
            // gets fill index 49, font color index 2 and centered text, replacing the fill set per
            // cell above.
            range.Interior.ColorIndex = 49;
            range.Font.ColorIndex = 2;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Fixed Row 가 두줄이상일 경우 셀 병합을 해서 출력해준다.
            if (grid.Rows.Fixed > 1)
            {
                // Scans adjacent included columns in the first header row. mergeStartIndex counts
                // how many extra columns the current run of equal captions spans. Example,
                // captions Date, Sales, Sales, Qty: at index 1 Sales equals Sales and the count
                // becomes 1. At index 2 Sales differs from Qty, so B1:C1 are merged and the count
                // resets.
                for (int fixedRow = 0; fixedRow < inclusionCols.Count - 1; fixedRow++)
                {
                    if (grid[0, inclusionCols[fixedRow]].ToString() == grid[0, inclusionCols[fixedRow + 1]].ToString())
                    {
                        mergeStartIndex = mergeStartIndex + 1;
                        continue;
                    }
                    else if (mergeStartIndex > 0 || (fixedRow == inclusionCols.Count - 1 && mergeStartIndex > 0))
                    {
                        ExcelMergeRow(sheet, fixedRow, mergeStartIndex, grid[0, inclusionCols[fixedRow - mergeStartIndex]].ToString());
                        mergeStartIndex = 0;
                    }
                }
                // 끝까지 병합되고 있는 row 처리
                if (mergeStartIndex > 0)
                {
                    // A run that reaches the last included column never meets a differing
                    // neighbour inside the loop, so it is merged here.
                    ExcelMergeRow(sheet, inclusionCols.Count - 1, mergeStartIndex, grid[0, inclusionCols[inclusionCols.Count - 1 - mergeStartIndex]].ToString());
                }

                // 두번째 row 가 첫번째 row 와 같을 시 셀 병합 대상이 아니므로
                // 두번째 row 를 머지해준다.
                for (int s = 0; s < inclusionCols.Count; s++)
                {
                    // Where the first two header rows hold the same caption in a column, Excel
                    // rows 1 and 2 of that column are cleared and merged into one vertical cell.
                    // Only the first two header rows are compared.
                    if (grid[0, inclusionCols[s]].ToString() == grid[1, inclusionCols[s]].ToString())
                    {
                        string mergeString = grid[1, inclusionCols[s]].ToString();
                        (sheet.Cells[1, s + 1] as Excel.Range).Value2 = null;
                        (sheet.Cells[2, s + 1] as Excel.Range).Value2 = null;
                        range = sheet.get_Range(ExcelColumn(s) + "1", ExcelColumn(s) + "2");
                        range.Merge(true);
                        range.Value2 = mergeString;
                    }
                }
            }

            // 로우가 존재하는 경우에만 입력한다
            if (grid.Rows.Count != grid.Rows.Fixed)
            {
                // Grid data row j goes to Excel row j + 1. With 2 fixed rows and Rows.Count 5,
                // grid rows 2 to 4 fill Excel rows 3 to 5, which are first styled as one block
                // with fill index 15.
                range = sheet.get_Range("A" + Convert.ToString(grid.Rows.Fixed + 1), ExcelColumn(inclusionCols.Count - 1) + Convert.ToString(grid.Rows.Count));
                ExcelCellStyle(range, Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 15, Excel.Constants.xlSolid);

                for (int j = grid.Rows.Fixed; j < grid.Rows.Count; j++)
                {
                    for (int k = 0; k < inclusionCols.Count; k++)
                    {
                        range = (Excel.Range)sheet.Cells[j + 1, k + 1];
                        // Null cells are written as empty strings, and other values as their text.
                        range.Value2 = grid[j, inclusionCols[k]] == null ? string.Empty : grid[j, inclusionCols[k]].ToString();
                    }
                    if (j % 2 != 0)
                    {
                        range = sheet.get_Range("A" + Convert.ToString(j + 1), ExcelColumn(inclusionCols.Count - 1) + Convert.ToString(j + 1));
                        range.Interior.ColorIndex = 15;
                    }
                }
            }

            // Column widths are fitted to the content and Excel is made visible; the workbook is
            // left open and unsaved for the user.
            sheet.Columns.AutoFit();
            app.Visible = true;
        }
        #endregion
    }
}
