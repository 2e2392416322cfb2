/*
 * Exercises grid, image-filter, colour, font, position, keyboard and focus helpers. Grid binds a
 * C1FlexGrid to an empty table with the given columns, so that row 0 holds the captions and data
 * starts at row 1. Table fills CODE with C1, C2… in order beside the given names. Column reads
 * every row of one column, header included. The grid test binds, appends and deletes on one grid
 * in sequence, so each check depends on the steps before it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Norvabex.Com;
using Norvabex.Com.UI;
using Norvabex.Com.UI.ImageLibrary;
using Norvabex.Com.UI.ImageLibrary.Filters;
using Xunit;

namespace Norvabex.Tests
{
    [Collection("UI")]
    public class UiHelperTests
    {
        private static C1FlexGrid Grid(params string[] cols)
        {
            DataTable dt = new DataTable();
            foreach (string col in cols) dt.Columns.Add(col);
            C1FlexGrid grid = new C1FlexGrid();
            C1FlexGridExtension.DataBind(grid, dt);
            return grid;
        }

        private static DataTable Table(params string[] names)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CODE");
            dt.Columns.Add("NAME");
            for (int i = 0; i < names.Length; i++) dt.Rows.Add("C" + (i + 1), names[i]);
            return dt;
        }

        private static string[] Column(C1FlexGrid grid, int col)
        {
            // Convert.ToString turns empty cells into "", so cleared cells compare as empty
            // strings.
            return Enumerable.Range(0, grid.Rows.Count).Select(r => Convert.ToString(grid[r, col])).ToArray();
        }

        [Fact]
        public void GridBindingAndLineHelpersKeepTheHeaderRowOutOfTheData()
        {
            C1FlexGrid grid = Grid("SEQ", "CODE", "NAME");
            // The first flag numbers SEQ from 1 and the second is false, so the rows are replaced;
            // CODE and NAME fill the grid columns of the same names.
            Util2.FxgDataBinding(grid, Table("김밥", "라면"), true, false);
            Assert.Equal(new[] { "SEQ", "1", "2" }, Column(grid, 0));
            Assert.Equal(new[] { "NAME", "김밥", "라면" }, Column(grid, 2));
            // Appending numbers the new rows from 1 again; the other overload shifts by sIdx.
            Util2.FxgDataBinding(grid, Table("우동"), true, true);
            Assert.Equal(new[] { "SEQ", "1", "2", "1" }, Column(grid, 0));
            // The sIdx overload leaves only the header and the one new row, so the earlier rows
            // are replaced.
            Util2.FxgDataBinding(grid, Table("쫄면"), false, false, 1);
            Assert.Equal(new[] { "CODE", "C1" }, Column(grid, 1));
            Assert.Equal(new[] { "NAME", "쫄면" }, Column(grid, 2));

            Util2.FxgDataBinding(grid, Table("김밥", "라면", "우동"), true, false);
            grid.Row = 2;
            // Renumbers column 0 of the three rebound rows while row 2 is current.
            UtilUserControl.RefreshFlexgridSequence(grid, 0);
            // An empty key deletes nothing; a filled one removes the row and renumbers.
            grid[2, 1] = "";
            UtilUserControl.DeleteNotEmpty1Line(grid, 1, true);
            Assert.Equal(4, grid.Rows.Count);
            grid[2, 1] = "C2";
            // The current row 2 has a non-empty key, so it is removed and SEQ is renumbered to 1,
            // 2.
            UtilUserControl.DeleteNotEmpty1Line(grid, 1, true);
            Assert.Equal(new[] { "NAME", "김밥", "우동" }, Column(grid, 2));
            Assert.Equal(new[] { "SEQ", "1", "2" }, Column(grid, 0));
            grid.Row = 1;
            // Every cell of the current row is emptied while the row itself stays, and the row
            // below it is left unchanged.
            UtilUserControl.ClearLine(grid);
            Assert.Equal(new[] { "", "", "" }, Enumerable.Range(0, 3).Select(c => Convert.ToString(grid[1, c])));
            Assert.Equal("우동", grid[2, 2]);
        }

        [Fact]
        public void GridCopyTakesTheLayoutAndResizeSharesTheWidthByPercent()
        {
            C1FlexGrid src = Grid("SEQ", "CODE", "NAME");
            src.Size = new Size(550, 150);
            src.Location = new Point(10, 20);
            // A non-default width on one column shows that Copy carries the column widths over.
            src.Cols[2].Width = 222;
            Util2.FxgDataBinding(src, Table("김밥"), true, false);

            C1FlexGrid copy = C1FlexGridExtension.Copy(src, "", "fxgCopy");
            Assert.Equal("fxgCopy", copy.Name);
            Assert.Equal(src.Bounds, copy.Bounds);
            Assert.Equal(3, copy.Cols.Count);
            Assert.Equal(222, copy.Cols[2].Width);
            // The copy keeps the bounds, columns and widths but only the header row, with no data
            // rows.
            Assert.Equal(1, copy.Rows.Count);

            // 550 px: 5 px a percent, then the rest less 1 (all rows fit) shared out: 49 / 3 = 16 each,
            // and the 1 px over goes to the last column.
            UtilUserControl.ResizeFlexGrid(src, new[] { 20, 30, 50 });
            Assert.Equal(new[] { 116, 166, 267 }, Enumerable.Range(0, 3).Select(c => src.Cols[c].Width));
        }

        [Fact]
        public void ResizeTakesAHiddenKeyColumn()
        {
            C1FlexGrid grid = Grid("KEY", "SEQ", "CODE", "NAME");
            grid.Size = new Size(550, 150);
            // Each line of ColumnInfo gives a column name and its width, tab separated, so KEY
            // starts hidden at width 0 and SEQ at 4.
            grid.ColumnInfo = "KEY\t0\t\nSEQ\t4\t\nCODE\t90\t\nNAME\t90\t\n";
            Assert.Equal(new[] { 0, 4 }, Enumerable.Range(0, 2).Select(c => grid.Cols[c].Width));

            // 0, 150, 250 and 100 px, then the 50 px left less 1 shared out: 12 each, the key column too,
            // and the 1 px over to the last column
            UtilUserControl.ResizeFlexGrid(grid, new[] { 0, 30, 50, 20 });
            Assert.Equal(new[] { 12, 162, 262, 113 }, Enumerable.Range(0, 4).Select(c => grid.Cols[c].Width));
        }

        [Fact]
        public void ImageFiltersWorkOnTheColourBytesAndLeaveAlpha()
        {
            KSImage image = new KSImage(new Size(2, 1));
            image.ByteArray = new byte[] { 55, 128, 200, 77, 0, 0, 200, 255 };

            new ContrastFilter(50).Run(image);
            // Distances from 128 grow by about half: 55 (73 below) becomes 19 (109 below), 200
            // becomes 236, and 0 stays 0 at the floor; the alpha bytes 77 and 255 stay unchanged.
            Assert.Equal(new byte[] { 19, 128, 236, 77, 0, 0, 236, 255 }, image.ByteArray);

            new DesaturationFilter().Run(image);
            // The three colour bytes of each pixel become one equal grey value, and alpha again
            // stays unchanged.
            Assert.Equal(new byte[] { 147, 147, 147, 77, 70, 70, 70, 255 }, image.ByteArray);

            // With t = 2 the result runs past the second value and is capped at 255.
            Assert.Equal(255, PixelUtils.Interpolate(100, 200, 2f));
            // Brightness is the channel average: (255 + 128 + 64) / 3 = 149.
            Assert.Equal(149, PixelUtils.Brightness(unchecked((int)0xFFFF8040)));
            // Each channel may differ by at most the tolerance: 0x10 against 0x15 is 5 and passes,
            // 0x30 against 0x36 is 6 and fails.
            Assert.True(PixelUtils.NearColors(0x102030, 0x152535, 5));
            Assert.False(PixelUtils.NearColors(0x102030, 0x102036, 5));
        }

        [Fact]
        public void ColourFontAndPositionHelpersRoundTrip()
        {
            Assert.Equal("#0AFF00", Util2.ConvertColorToString(Util2.ConvertToColor("#0AFF00")));
            // Without the leading '#' the same digits do not give the hex colour; the result is
            // Color.Wheat.
            Assert.Equal(Color.Wheat, Util2.ConvertToColor("0AFF00"));
            // Each channel is 255 less its value: 255 becomes 0, 128 becomes 127 and 0 becomes
            // 255.
            Assert.Equal(Color.FromArgb(0, 127, 255), Util2.ComplementColor(Color.FromArgb(255, 128, 0)));
            float h, s, b;
            Util2.ColorToHSB(Color.FromArgb(255, 0, 128), out h, out s, out b);
            Assert.Equal(329.9, h, 1);
            Assert.Equal(100f, s);

            Color color;
            Font font = Util2.ConvertToFont(Util2.ConvertFontToString(new Font("Arial", 12f, FontStyle.Bold), Color.Red), out color);
            Assert.True(font.Bold && !font.Italic);
            Assert.Equal(12f, font.Size);
            Assert.Equal(Color.Red.ToArgb(), color.ToArgb());

            // PosLeft is static, shared state, so it is restored in finally to leave other tests
            // unaffected.
            int left = AppDefine.PosLeft;
            AppDefine.PosLeft = 1024;
            try
            {
                // The centred point gets PosLeft added to X: 312 + 1024 = 1336, and Y stays at
                // 234.
                Assert.Equal(new Point(1336, 234), Util2.GetPOSLocation(Util2.GetLocCenter(new Size(400, 300))));
            }
            finally
            {
                AppDefine.PosLeft = left;
            }
            // Centred in the rectangle: x = 10 + (200 - 50) / 2 = 85 and y = 20 + (40 - 14) / 2 =
            // 33.
            Assert.Equal(new Point(85, 33), Util2.CalcTextPosition(ContentAlignment.MiddleCenter, new Rectangle(10, 20, 200, 40), new SizeF(50, 14), 3));

            Size size;
            // Index 9 falls back to the primary screen's bounds.
            Assert.Equal(Screen.PrimaryScreen.Bounds.Location, Util2.GetPositionFromDual(9, out size));
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, size);
        }

        [Fact]
        public void RightAlignedImagesEndInsideTheirBox()
        {
            UserGroupBox box = new UserGroupBox { Size = new Size(200, 50) };
            UtilUserControl.SetImageAdd(box, new Bitmap(20, 20), ContentAlignment.MiddleRight);
            // (183, 18) is 3 px right of and below (180, 15), the plain middle-right spot for a 20
            // px image in a 200 x 50 box.
            Assert.Equal(new Point(183, 18), box.ImageLocation);
        }

        [Fact]
        public void KeyboardAndFocusHelpersWorkThroughTheUser32StandIn()
        {
            // Shift picks the shifted character, but the numeric-pad Divide key gives "/" even
            // with shift.
            Assert.Equal("1!aA?/", Util2.GetCharsFromKeys(Keys.D1, false) + Util2.GetCharsFromKeys(Keys.D1, true) + Util2.GetCharsFromKeys(Keys.A, false)
                + Util2.GetCharsFromKeys(Keys.A, true) + Util2.GetCharsFromKeys(Keys.OemQuestion, true) + Util2.GetCharsFromKeys(Keys.Divide, true));
            Assert.Equal("@b", Util2.GetCharsFromKeys2(Keys.D2, true) + Util2.GetCharsFromKeys2(Keys.B, false));
            Assert.Equal("", Util2.GetCharsFromKeys(Keys.F1, false));

            TextBox box = new TextBox { Text = "12345" };
            Panel panel = new Panel();
            panel.Controls.Add(new Label());
            panel.Controls.Add(box);
            Form form = UiDriver.Host(panel);
            box.Focus();
            Assert.Same(box, Util2.GetFocusedControl(form));
            // Called with no form, the helper returns null here even though the box has focus.
            Assert.Null(Util2.GetFocusedControl());

            // Two characters from index 1 ("23") become "9", giving "1945", and the return value
            // is the caret after the insert: 1 + 1 = 2.
            Assert.Equal(2, Util2.SetTextboxString(box, "9", 1, 2));
            Assert.Equal("1945", box.Text);
            box.Select(4, 0);
            // -1, -1 uses the current selection: "7" goes in at 4 and the return value is 5; "00"
            // then goes in at 0 and returns 2.
            Assert.Equal(5, Util2.SetTextboxString(box, "7", -1, -1));
            Assert.Equal(2, Util2.SetTextboxString(box, "00", 0, 0));
            Assert.Equal("0019457", box.Text);

            // The wait keeps the screen live and ends early when a handler clears the flag.
            bool waiting = true;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => { waiting = false; timer.Stop(); };
            timer.Start();
            DateTime start = DateTime.Now;
            // The flag is passed by ref, so the wait sees the timer clearing it after about 100 ms
            // instead of running the full 3 s.
            Util2.Delay(3000, ref waiting);
            Assert.False(waiting);
            Assert.InRange((DateTime.Now - start).TotalMilliseconds, 90, 2000);

            // Hiding and showing the taskbar is only checked for not throwing.
            Taskbar.Hide();
            Taskbar.Show();
        }
    }
}
