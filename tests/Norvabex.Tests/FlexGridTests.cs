/*
 * Checks the C1FlexGrid helpers on a grid bound to a small table, where row 0 is the header row
 * and data starts at row 1. BoundGrid builds the fixture, and each test builds its own grid so no
 * test sees another's edits. The grid is exported to XML, rebound, has lines deleted and is
 * exported to a file that ExportedLines reads back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using C1.Win.C1FlexGrid;
using Norvabex.Com.UI;
using Xunit;

namespace Norvabex.Tests
{
    public class FlexGridTests
    {
        /// <summary>
        /// DataBind adds a header row before the three data rows, so Apple, Banana and Cherry land
        /// on rows 1 to 3 and Rows.Count is 4.
        /// </summary>
        private static C1FlexGrid BoundGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SEQ");
            dt.Columns.Add("NAME");
            dt.Rows.Add("1", "Apple");
            dt.Rows.Add("2", "Banana");
            dt.Rows.Add("3", "Cherry");
            C1FlexGrid grid = new C1FlexGrid();
            C1FlexGridExtension.DataBind(grid, dt);
            return grid;
        }

        [Fact]
        public void HeaderRowIsCountedButNotExported()
        {
            C1FlexGrid grid = BoundGrid();
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal("NAME", grid[0, "NAME"]);
            // The filter keeps only grid row 2, which is Banana because row 0 is the header; only
            // the NAME column is written, inside CDATA.
            Assert.Equal("<TABLE><ROW><NAME><![CDATA[Banana]]></NAME></ROW></TABLE>",
                C1FlexGridExtension.ToXML(grid, (g, r) => r == 2, "NAME"));
            grid[2, "NAME"] = null;
            // A null cell is still written, as an empty CDATA section.
            Assert.Equal("<TABLE><ROW><NAME><![CDATA[]]></NAME></ROW></TABLE>", C1FlexGridExtension.ToXML(grid, (g, r) => r == 2, "NAME"));

            C1FlexGridExtension.Clear(grid);
            // Clear drops the data rows but keeps the header, so one row remains and the
            // unfiltered export is an empty TABLE.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("<TABLE></TABLE>", C1FlexGridExtension.ToXML(grid, "NAME"));
        }

        [Fact]
        public void CustomDataBindAddsRowsAfterTheHeader()
        {
            C1FlexGrid grid = BoundGrid();
            DataTable dt = new DataTable();
            dt.Columns.Add("SEQ");
            dt.Columns.Add("NAME");
            dt.Rows.Add("9", "Plum");
            List<string> seen = new List<string>();

            // The three old data rows are replaced, and the callback runs once per new data row
            // with its grid index, so Plum at row 1 gives "1:Plum".
            C1FlexGridExtension.CustomDataBind(grid, dt, (g, row, rowSel) => seen.Add(rowSel + ":" + g[rowSel, "NAME"]));

            Assert.Equal(new[] { "1:Plum" }, seen);
            Assert.Equal(2, grid.Rows.Count);
        }

        [Fact]
        public void DeleteLineRemovesTheSelectedRowAndKeepsTheLastOne()
        {
            C1FlexGrid grid = BoundGrid();
            grid.Row = 2;
            // Deleting Banana at row 2 moves Cherry up to row 2; with true the SEQ column is
            // renumbered, so Cherry's cell holds the number 2, not the string "3".
            UtilUserControl.Delete1Line(grid, true);
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("Cherry", grid[2, "NAME"]);
            Assert.Equal(2, grid[2, "SEQ"]);

            grid.Row = 2;
            // Cherry and then Apple are deleted, yet the grid keeps one data row with its NAME
            // emptied instead of dropping to the header alone.
            UtilUserControl.Delete1Line(grid, false);
            grid.Row = 1;
            UtilUserControl.Delete1Line(grid, false);
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("", grid[1, "NAME"]);
        }

        /// <summary>
        /// ToExcel names the written file only on the console, so the output is captured and the
        /// path is taken after " written to ", skipping its 12 characters.
        /// </summary>
        private static string[] ExportedLines(C1FlexGrid grid, params string[] exclusionCols)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                C1FlexGridExtension.ToExcel(grid, exclusionCols);
            }
            finally
            {
                // Restored in finally so a throwing export does not leave later console output
                // going to the capture.
                Console.SetOut(console);
            }

            string text = output.ToString();
            string path = text.Substring(text.IndexOf(" written to ") + 12).Trim();
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            return lines;
        }

        [Fact]
        public void ToExcelWritesTheHeaderAndRowsOfTheIncludedColumns()
        {
            Assert.Equal(new[] { "NAME", "Apple", "Banana", "Cherry" }, ExportedLines(BoundGrid(), "SEQ"));
        }

        [Fact]
        public void ToExcelMergesRepeatedCaptionsOfTwoHeaderRows()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("_KEY");
            dt.Columns.Add("CASH");
            dt.Columns.Add("CARD");
            dt.Columns.Add("DAY");
            dt.Rows.Add("k", "100", "200", "Mon");
            C1FlexGrid grid = new C1FlexGrid();
            grid.Rows.Fixed = 2;
            C1FlexGridExtension.DataBind(grid, dt);
            grid[0, "CASH"] = grid[0, "CARD"] = "Sales";
            grid[1, "CASH"] = "Cash";
            grid[1, "CARD"] = "Card";
            grid[0, "DAY"] = grid[1, "DAY"] = "Day";

            // _KEY is absent though nothing is excluded; Sales, repeated across CASH and CARD in
            // row 0, is written once with an empty cell after it, while Day, repeated down both
            // header rows, stays in both lines.
            Assert.Equal(new[] { "Sales,,Day", "Cash,Card,Day", "100,200,Mon" }, ExportedLines(grid));
        }
    }
}
