/*
 * Drives the calendar controls on forms created by UiDriver and checks their headers, day cells,
 * colours, layout and events. Every instance switches the thread to ko-KR and Dispose restores the
 * captured culture; xUnit creates a new instance for each test. The helpers find a day cell by its
 * number inside the pnlDays panel, click a named navigation control, and read the header text,
 * which has the form yyyy.MM. The shared UI collection keeps these tests from running in parallel
 * with UiControlTests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norvabex.Com.UI;
using Xunit;

namespace Norvabex.Tests
{
    [Collection("UI")]
    public class UiCalendarTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture that
        /// was active before ko-KR is set.
        /// </summary>
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;

        public UiCalendarTests()
        {
            // The POS program runs under the Korean culture: short dates read yyyy-MM-dd.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ko-KR");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
        }

        /// <summary>
        /// Single fails when no cell, or more than one cell, shows the day number. The test
        /// therefore depends on each month listing each of its days exactly once.
        /// </summary>
        private static UserGroupBox Day(Control calendar, int day)
        {
            // Find searches all descendants, and indexing [0] throws if no control with that name
            // exists.
            Control days = calendar.Controls.Find("pnlDays", true)[0];
            return days.Controls.OfType<UserGroupBox>().Single(b => b.GroupBoxText == day.ToString());
        }

        private static void Press(Control calendar, string name)
        {
            UiDriver.Click(calendar.Controls.Find(name, true)[0]);
        }

        private static string Header(Control calendar)
        {
            return ((UserGroupBox)calendar.Controls.Find("gbHeader", true)[0]).GroupBoxText;
        }

        [Fact]
        public void DatePopupReturnsTheClickedDayOrTellsItsSubscriberAndCancelCloses()
        {
            PnlPopupCalendar popup = new PnlPopupCalendar();
            Form form = UiDriver.Host(popup);
            // The year 2024 is a leap year, so the February view contains a 29th to click.
            popup.SetDate("2024-02-10");
            Assert.Equal("2024.02", Header(popup));

            // Clicking a day both selects it and closes the popup. The date comes back as
            // yyyy-MM-dd, the dialog result is Yes, and the form is hidden.
            UiDriver.Click(Day(popup, 29));

            Assert.Equal("2024-02-29", popup.SelectedDate);
            Assert.Equal(DialogResult.Yes, form.DialogResult);
            Assert.False(form.Visible);

            popup = new PnlPopupCalendar();
            form = UiDriver.Host(popup);
            List<string> told = new List<string>();
            // With a subscriber attached, the today button only sends today's date to it as a
            // single message and leaves the form open.
            popup.OnNotifyParent += (s, e) => told.Add(e.Message);
            UiDriver.Click(UiDriver.Button(popup, "오늘"));
            Assert.Equal(new[] { DateTime.Today.ToString("yyyy-MM-dd") }, told);
            Assert.True(form.Visible);
            UiDriver.Click(UiDriver.Button(popup, "취소"));
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            // Cancel leaves SelectedDate empty and sets the dialog result to Cancel.
            Assert.Equal("", popup.SelectedDate);
        }

        [Fact]
        public void FullCalendarMarksSolarAndLunarDaysAndOkWritesThePickedDateIntoItsBox()
        {
            KSTextBox box = new KSTextBox();
            // The calendar opens on the given date and is bound to the box that OK writes into.
            PnlCalendar calendar = new PnlCalendar("2024-09-01", box);
            Form form = UiDriver.Host(calendar);

            // Lunar 8/14-8/16 (Chuseok) fall on 16-18 September 2024: red, the 15th named.
            Assert.Equal("추석", Day(calendar, 17).GroupBoxText2);
            // Only the middle of the three holiday days carries a name; all three are painted red,
            // and the 19th keeps the default dark grey.
            Assert.Equal(new[] { "", "추석", "" }, new[] { 16, 17, 18 }.Select(d => Day(calendar, d).GroupBoxText2));
            Assert.All(new[] { 16, 17, 18 }, d => Assert.Equal(Color.FromArgb(254, 0, 0), Day(calendar, d).Label.Color));
            Assert.Equal(Color.FromArgb(51, 51, 51), Day(calendar, 19).Label.Color);
            Press(calendar, "gbBtnNextMonth");
            Assert.Equal("2024.10", Header(calendar));
            // A solar holiday is red, a special day only named.
            Assert.Equal("개천절", Day(calendar, 3).GroupBoxText2);
            Assert.Equal(Color.FromArgb(254, 0, 0), Day(calendar, 3).Label.Color);
            Assert.Equal("한글날", Day(calendar, 9).GroupBoxText2);
            Assert.Equal(Color.FromArgb(51, 51, 51), Day(calendar, 9).Label.Color);

            // Clicking a day only selects it; the box is written when OK is pressed. The box text
            // is parsed under ko-KR, and the form is hidden afterwards.
            UiDriver.Click(Day(calendar, 21));
            Press(calendar, "gbBtnOK");

            Assert.Equal(new DateTime(2024, 10, 21), DateTime.Parse(box.KSText).Date);
            Assert.False(form.Visible);
        }

        [Fact]
        public void CalendarsStepAcrossYearEndsAndLayOutEachMonthFromItsFirstWeekday()
        {
            UserCalendar calendar = new UserCalendar();
            int days = 0;
            calendar.OnDayClick += (s, e) => days++;
            UiDriver.Host(calendar);
            // A new UserCalendar opens on the current month.
            Assert.Equal(DateTime.Today.ToString("yyyy.MM"), Header(calendar));
            calendar.ActiveDate = new DateTime(2024, 1, 15);

            // Stepping back from January 2024 must cross into December of the previous year.
            Press(calendar, "gbBtnPrevMonth");
            Assert.Equal("2023.12", Header(calendar));
            Control grid = calendar.pnlDays;
            // Each column is one seventh of the grid width, and rows step by the same amount.
            // Tracing the layout: December starts on Friday, column 5. Day 31 is at offset 5 + 30
            // = 35, which gives row 35 / 7 = 5 and column 35 % 7 = 0.
            int cell = grid.Width / 7;
            // The grid holds one control per day of the month and no filler cells, so the control
            // count equals the month length.
            Assert.Equal(31, grid.Controls.Count);
            // 1 December 2023 is a Friday, 31 December a Sunday in the sixth row.
            Assert.Equal(new Point(5 * cell, 0), Day(calendar, 1).Location);
            Assert.Equal(new Point(0, 5 * cell), Day(calendar, 31).Location);
            Press(calendar, "gbBtnNextMonth");
            // Two steps forward go from December 2023 through January to February 2024, which has
            // 29 days. The year step back then gives February 2023, with 28 days.
            Press(calendar, "gbBtnNextMonth");
            Assert.Equal("2024.02", Header(calendar));
            Assert.Equal(29, grid.Controls.Count);
            Press(calendar, "gbBtnPrevYear");
            Assert.Equal("2023.02", Header(calendar));
            Assert.Equal(28, grid.Controls.Count);
            UiDriver.Click(Day(calendar, 28));
            Assert.Equal(new DateTime(2023, 2, 28), calendar.ActiveDate);
            // The navigation presses did not raise OnDayClick; only the day click did, and it also
            // set ActiveDate.
            Assert.Equal(1, days);

            UserSmallCalendar small = new UserSmallCalendar();
            List<DateTime> views = new List<DateTime>();
            // The handler is attached before ActiveDate is set, yet views ends with exactly three
            // entries. So setting ActiveDate raises no OnDateChanged, and each month press raises
            // exactly one.
            small.OnDateChanged += (s, e) => views.Add(small.GetViewDate);
            UiDriver.Host(small);
            small.ActiveDate = new DateTime(2024, 12, 31);
            Press(small, "gbBtnNextMonth");
            Press(small, "gbBtnPrevMonth");
            Press(small, "gbBtnPrevMonth");
            // GetViewDate is the first day of the month on screen, so stepping forward from 31
            // December gives 1 January 2025.
            Assert.Equal(new[] { new DateTime(2025, 1, 1), new DateTime(2024, 12, 1), new DateTime(2024, 11, 1) }, views);
            Assert.Equal("2024.11", Header(small));

            KSStatCalendar stat = new KSStatCalendar();
            UiDriver.Host(stat);
            stat.ActiveDate = new DateTime(2025, 1, 20);
            // PrevMonth returns the first day of the previous month, and assigning that value
            // moves the view.
            stat.ActiveDate = stat.PrevMonth();
            Assert.Equal("2024.12", Header(stat));
            Assert.Equal(new DateTime(2024, 12, 1), stat.ActiveDate);
            // December 2024 and June 2025 (Sunday the 1st) need five week rows, the totals row is the sixth;
            // March 2024 (Friday the 1st) needs six, its totals row is the seventh.
            Control statGrid = stat.Controls.Find("pnlDays", true)[0];
            // The two heights differ by 76, which is one extra week row.
            Assert.Equal(452, statGrid.Height);
            // One year after the December 2024 view, less six months, lands in June 2025.
            stat.ActiveDate = stat.NextYear().AddMonths(-6);
            Assert.Equal("2025.06", Header(stat));
            Assert.Equal(452, statGrid.Height);
            stat.ActiveDate = new DateTime(2024, 3, 1);
            Assert.Equal(528, statGrid.Height);
        }

        [Fact]
        public void SmallCalendarShowsMemosOnRedrawAndTodayPicksToday()
        {
            UserSmallCalendar small = new UserSmallCalendar();
            int todays = 0;
            small.OnTodayClick += (s, e) => todays++;
            UiDriver.Host(small);
            small.ActiveDate = new DateTime(2024, 3, 1);

            // Memo data is stored but not drawn until ReDraw is called. Turning IsUseViewDate off
            // clears the memo line again.
            small.AddDateData(new UserSmallCalendar.DateMemoData { year = "2024", month = "3", day = "5", text = "예약 3" });
            Assert.Equal("", Day(small, 5).GroupBoxText2);
            small.ReDraw();
            Assert.Equal("예약 3", Day(small, 5).GroupBoxText2);
            small.IsUseViewDate = false;
            Assert.Equal("", Day(small, 5).GroupBoxText2);

            // The today button raises OnTodayClick once and moves both ActiveDate and the header
            // to today.
            UiDriver.Click(UiDriver.Button(small, "오늘"));
            Assert.Equal(1, todays);
            Assert.Equal(DateTime.Today, small.ActiveDate);
            Assert.Equal(DateTime.Today.ToString("yyyy.MM"), Header(small));
        }

        private static string[] Texts(UserGroupBox cell)
        {
            // Reads the private _ksTextList field by reflection. If the field is renamed, GetField
            // returns null and GetValue throws. A null list counts as empty.
            object list = typeof(UserGroupBox).GetField("_ksTextList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cell);
            return list == null ? new string[0] : ((List<KSTextData>)list).Select(t => t.text).ToArray();
        }

        [Fact]
        public void SalesCalendarShowsEachDayWithWeekWeekdayAndMonthTotalsAndRaisesItsEvents()
        {
            KSStatCalendar stat = new KSStatCalendar();
            List<string> events = new List<string>();
            stat.OnNextMonth += (s, e) => events.Add("next");
            stat.OnPrevYear += (s, e) => events.Add("prevYear");
            stat.OnDayClick += (s, e) => events.Add("day " + stat.ActiveDate.Day);
            UiDriver.Host(stat);
            stat.ActiveDate = new DateTime(2024, 3, 1);

            // Assigning the daily sales list fills the day cells and the totals straight away,
            // with no separate redraw call.
            stat.SetSalesDailyData = new List<KSStatCalendar.SaleDailyData>
            {
                new KSStatCalendar.SaleDailyData { year = "2024", month = "3", day = "5", data1 = "1,000", data2 = "2", data3 = "300" },
                new KSStatCalendar.SaleDailyData { year = "2024", month = "3", day = "7", data1 = "500", data2 = "1", data3 = "0" },
                new KSStatCalendar.SaleDailyData { year = "2024", month = "3", day = "12", data1 = "2,500", data2 = "3", data3 = "100" },
            };

            Control grid = stat.Controls.Find("pnlDays", true)[0];
            UserGroupBox[] cells = grid.Controls.OfType<UserGroupBox>().ToArray();
            // The grid has eight columns, the seven weekdays and then a week total. Columns step
            // by Width / 8; rows step by 28 less than that, so the cells are wider than they are
            // tall.
            Func<int, int, UserGroupBox> at = (row, col) => cells.Single(c => c.Location == new Point(col * (grid.Width / 8), row * (grid.Width / 8 - 28)));
            Assert.Equal(new[] { "1,000", "2", "300" }, Texts(Day(stat, 5)));
            Assert.Empty(Texts(Day(stat, 6)));
            // Week 2 (3-9 March) and week 3, then the weekday totals row (row 6) and the month total.
            Assert.Equal(new[] { "1,500", "3", "300" }, Texts(at(1, 7)));
            Assert.Equal(new[] { "2,500", "3", "100" }, Texts(at(2, 7)));
            // Column 2 is Tuesday, which holds the 5th and the 12th: 1,000 + 2,500 = 3,500, 2 + 3
            // = 5, and 300 + 100 = 400. Column 4 is Thursday and holds only the 7th.
            Assert.Equal(new[] { "3,500", "5", "400" }, Texts(at(6, 2)));
            Assert.Equal(new[] { "500", "1", "0" }, Texts(at(6, 4)));
            Assert.Equal(new[] { "4,000", "6", "400" }, Texts(at(6, 7)));

            Press(stat, "gbBtnNextMonth");
            Press(stat, "gbBtnPrevYear");
            UiDriver.Click(Day(stat, 12));
            // The day event fires after ActiveDate has moved to the clicked day, so the handler
            // sees 12 in April 2023.
            Assert.Equal(new[] { "next", "prevYear", "day 12" }, events);
        }

        [Fact]
        public void RangeCalendarSelectsByModePresetAndClick()
        {
            MyWorkCalendar calendar = new MyWorkCalendar { Size = new Size(620, 260) };
            DateTime[] range = null;
            // SELCHANGE passes the start and end dates as its two arguments.
            calendar.SELCHANGE += (s, e) => range = new[] { s, e };
            UiDriver.Host(calendar);

            calendar.InitDate(new DateTime(2024, 5, 10), new DateTime(2024, 5, 20));
            Assert.Equal(new[] { new DateTime(2024, 5, 10), new DateTime(2024, 5, 20) }, range);
            // InitDate reports the range and sets Start one month before the range start.
            Assert.Equal(new DateTime(2024, 4, 10), calendar.Start);

            calendar.SelectionMode = MyWorkCalendar.SMode.Week;
            // Week mode widens the range to the Sunday-to-Saturday week that contains 10 May, a
            // Friday: 5 to 11 May.
            Assert.Equal(new[] { new DateTime(2024, 5, 5), new DateTime(2024, 5, 11) }, range);
            calendar.SelectionMode = MyWorkCalendar.SMode.Month;
            Assert.Equal(new[] { new DateTime(2024, 5, 1), new DateTime(2024, 5, 31) }, range);

            calendar.SelectionMode = MyWorkCalendar.SMode.Free;
            // In Free mode the CURR_MONTH preset selects the whole current month, from its first
            // day to its last.
            calendar.ShowDate(MyWorkCalendar.DateType.CURR_MONTH, false);
            DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            Assert.Equal(new[] { first, first.AddMonths(1).AddDays(-1) }, range);

            // A click on the 10th in the first panel picks that one day: the panel starts 20 down,
            // below its title and weekday rows (34 high); day columns are 27 wide.
            UiDriver.Pump(100);
            DateTime month = new DateTime(calendar.Start.Year, calendar.Start.Month, 1);
            // This is the zero-based cell index of the 10th when the first day sits at its weekday
            // column. For example, if the 1st is a Wednesday the cell is 3 + 9 = 12, which is
            // column 5 and row 1; the click then lands at x = 5 * 27 + 5 = 140 and y = 20 + 3 * 34
            // + 5 = 127.
            int cell = (int)month.DayOfWeek + 9;
            UiDriver.ClickAt(calendar, cell % 7 * 27 + 5, 20 + (cell / 7 + 2) * 34 + 5);
            Assert.Equal(new[] { month.AddDays(9), month.AddDays(9) }, range);
        }

        [Fact]
        public void DatePickerFieldShowsAndReturnsItsDate()
        {
            UserDatePicker picker = new UserDatePicker();
            UiDriver.Host(picker);
            // Resizing the picker must stretch its inner date picker to the full width.
            picker.Size = new Size(240, 40);
            picker.datePicker.Value = new DateTime(2024, 7, 1);
            Assert.Equal(new DateTime(2024, 7, 1), picker.datePicker.Value.Date);
            Assert.Equal(240, picker.datePicker.Width);
        }
    }
}
