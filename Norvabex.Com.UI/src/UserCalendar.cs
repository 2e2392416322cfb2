/*
 * Shows a Sunday-first month grid of day buttons and lets the user move by month or year, jump to
 * today, pick a day, and confirm or cancel. The displayed month (_y, _m) and the selected date
 * (_activeDate) are kept apart: navigation changes only the displayed month, while a day click
 * changes only the selection, and DrawCalendarDay rebuilds every day button from both. Each cell
 * is coloured by GetMemoriDays, which checks a fixed list of solar and lunar days, converting
 * lunar ones through ConvertLunarCalendar. OK, cancel and day clicks are passed on to the host
 * through the three public events.
 */
namespace Norvabex.Com.UI
{
    using C1.Win.C1Input;
    using C1.Win.C1InputPanel;
    using Norvabex.Com.UI.Properties;
    using Norvabex.Com.UI.TitleBar;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Setting ActiveDate moves the display as well as the selection, while the navigation buttons
    /// move only the display; a host reads the chosen date through ActiveDate, and no event carries
    /// it.
    /// </summary>
    public class UserCalendar : UserControl
    {
        /// <summary>
        /// Raised from gbBtnOK_Click with the OK button as sender; the constructor adds a no-op
        /// handler so raising it never meets a null delegate.
        /// </summary>
        public event Handler OnOKClick;

        /// <summary>
        /// Raised from gbBtnClose_Click; also given a no-op handler in the constructor.
        /// </summary>
        public event Handler OnCloseClick;

        /// <summary>
        /// Raised from gb_Click after _activeDate and the highlight have been updated, so handlers
        /// can read ActiveDate; the sender is the clicked day button.
        /// </summary>
        public event Handler OnDayClick;

        #region Controls Declare...

        /// <summary>
        /// Dispose(bool) disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its click only forwards to OnOKClick and leaves _activeDate as it is, so handlers see
        /// the last selection made by a day click, Today or the ActiveDate setter.
        /// </summary>
        private UserGroupBox gbBtnOK;

        /// <summary>
        /// Wired to gbBtnPrevYear_Click, which keeps the displayed year at 1000 or above.
        /// </summary>
        private UserGroupBox gbBtnPrevYear;

        /// <summary>
        /// Wired to gbBtnPrevMonth_Click, which wraps from January to December of the year before.
        /// </summary>
        private UserGroupBox gbBtnPrevMonth;

        /// <summary>
        /// Frame that holds pnlWeek above pnlDays; both panels are 428 pixels wide, so labels and
        /// day cells share one column pitch.
        /// </summary>
        private UserGroupBox userGroupBox1;

        /// <summary>
        /// Holds the day buttons; DrawCalendarDay clears and refills it on every redraw, and its
        /// width sets the cell size.
        /// </summary>
        public DoubleBufferPanel pnlDays;

        /// <summary>
        /// Wired to gbBtnNextYear_Click, which moves the display one year on and keeps the month.
        /// </summary>
        private UserGroupBox gbBtnNextYear;

        /// <summary>
        /// Holds the seven weekday labels built once in the constructor; its width sets the label
        /// width.
        /// </summary>
        public DoubleBufferPanel pnlWeek;

        /// <summary>
        /// Wired to gbBtnNextMonth_Click, which wraps from December to January of the next year.
        /// </summary>
        private UserGroupBox gbBtnNextMonth;

        /// <summary>
        /// Wired to gbBtnSelectToday_Click, which resets both the display and the selection to the
        /// current date.
        /// </summary>
        private UserGroupBox gbBtnSelectToday;

        /// <summary>
        /// Its click only forwards to OnCloseClick; the selection is left unchanged.
        /// </summary>
        private UserGroupBox gbBtnClose;

        /// <summary>
        /// UserCalendar_Paint uses this bar's height to place the outer border just below it.
        /// </summary>
        private UserSmallTitleBar userSmallTitleBar1;

        /// <summary>
        /// Header whose text ShowDateText sets to the displayed year and month; it also hosts the
        /// four navigation buttons.
        /// </summary>
        private UserGroupBox gbHeader;
        /// <summary>
        /// Built once by SetMemorialDay; its order matters because GetMemoriDays stops at the first
        /// match.
        /// </summary>
        private List<MemorialDay> _memoridays;
        /// <summary>
        /// _y and _m are the month on screen, which can differ from the month of _activeDate after
        /// navigation.
        /// </summary>
        private int _y;
        /// <summary>
        /// Kept in the range 1 to 12 by the wrap logic of the two month buttons.
        /// </summary>
        private int _m;
        /// <summary>
        /// Set together with _y and _m whenever the display is reset to a full date.
        /// </summary>
        private int _d;
        /// <summary>
        /// The selected date; DrawCalendarDay marks it only when the displayed month is its month.
        /// </summary>
        private DateTime _activeDate;
        /// <summary>
        /// Sunday first, matching DayOfWeek values 0 to 6, which DrawCalendarDay uses as column
        /// indexes.
        /// </summary>
        private string[] _week = new string[] { "일", "월", "화", "수", "목", "금", "토" };

        /// <summary>
        /// When false, DrawCalendarDay skips the lookup, so cells get weekday colours and no
        /// captions.
        /// </summary>
        private bool _isUseMemoridays;

        #endregion Controls Declare...

        #region Private Methods In/Out...

        /// <summary>
        /// Designer-visible switch for holiday colours and captions; the constructor sets the field
        /// to true.
        /// </summary>
        [DefaultValue(typeof(Size))]
        [Description("달력 공휴일 및 기념일 표시여부")]
        [Bindable(true)]
        [Category("SYSARO Calendar")]
        public bool IsUseMemoridays
        {
            get { return this._isUseMemoridays; }
            // The grid is redrawn at once so the new setting shows without navigating.
            set
            {
                this._isUseMemoridays = value;
                // Redraws the month already shown, not the month of _activeDate, so the view stays
                // where the user navigated and the selection mark is kept.
                this.DrawCalendarDay(this._y, this._m);
            }
        }

        /// <summary>
        /// The getter returns the stored value as given, so a time of day passed in by a caller is
        /// kept, while day clicks and Today store midnight dates.
        /// </summary>
        [Bindable(true)]
        [DefaultValue(typeof(Size))]
        [Description("일자 지정 및 값 반환")]
        [Category("SYSARO Calendar")]
        public DateTime ActiveDate
        {
            get { return this._activeDate; }
            set
            {
                // Stored before the redraw because DrawCalendarDay reads _activeDate to decide
                // which button to mark as active.
                this._activeDate = value;
                // The grid is drawn from the value's own year and month, so this call does not
                // depend on _y and _m, which still hold the old display here.
                this.DrawCalendarDay(this._activeDate.Year, this._activeDate.Month);
                // The display follows the new selection, so a date set from code is always on
                // screen and marked.
                this._y = this._activeDate.Year;
                this._m = this._activeDate.Month;
                this._d = this._activeDate.Day;
                // Runs after _y and _m are updated, since the header text is built from them.
                this.ShowDateText();
            }
        }

        #endregion Private Methods In/Out...

        /// <summary>
        /// 달력
        /// </summary>
        public UserCalendar()
        {
            // Must come first: the panels and buttons used below are created here.
            this.InitializeComponent();

            // Replaces the background image set in InitializeComponent with the icon returned by
            // UtilUserControl.
            userSmallTitleBar1.BackgroundImage = Norvabex.Com.UI.UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR1);
            userSmallTitleBar1.BackgroundImageLayout = ImageLayout.Stretch;

            // Attaching empty handlers keeps the events non-null, which the click methods rely on
            // when they invoke them directly.
            this.OnOKClick += new Handler(this.UserCalendar_OnOKClick);
            // Same no-op pattern as the OK event, for the cancel button.
            this.OnCloseClick += new Handler(this.UserCalendar_OnCloseClick);
            // Keeps OnDayClick non-null so gb_Click can raise it without a check.
            this.OnDayClick += new Handler(this.UserCalendar_OnDayClick);

            // The field is set, not the property, because the property setter would redraw before
            // SetMemorialDay has built the list that the redraw walks.
            this._isUseMemoridays = true;	// default true

            // Must run before the first DrawCalendarDay, since GetMemoriDays iterates the list it
            // builds.
            this.SetMemorialDay();

            // The designer aligns these three button labels MiddleRight, which leaves the left
            // side free for the icon placed here.
            UtilUserControl.SetImageAdd(this.gbBtnSelectToday, BUTTON_ICON_TYPE.DATE2, ContentAlignment.MiddleLeft);
            UtilUserControl.SetImageAdd(this.gbBtnOK, BUTTON_ICON_TYPE.MSG_CONFIRM, ContentAlignment.MiddleLeft);
            UtilUserControl.SetImageAdd(this.gbBtnClose, BUTTON_ICON_TYPE.MSG_CANCEL, ContentAlignment.MiddleLeft);

            // The first display is the current month.
            this._y = DateTime.Now.Year;
            this._m = DateTime.Now.Month;
            this._d = DateTime.Now.Day;
            // Setting today as the selection before the first draw makes today's cell start out
            // marked active.
            this._activeDate = new DateTime(_y, _m, _d);

            // The designer sets pnlWeek to 428 pixels wide.
            int w = this.pnlWeek.Width;
            // With the designer width of 428 each label is 61 pixels wide, so the labels start at
            // 0, 61, 122 and so on up to 366.
            int wCell = w / 7;
            // One label per entry of _week, seven in all, in column order Sunday to Saturday.
            for (int i = 0; i < this._week.Length; i++)
            {
                // Labels are built in code rather than in the designer, so changing _week changes
                // the header row.
                C1Label lb = new C1Label();
                lb.Font = new Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
                lb.Value = this._week[i];
                lb.AutoSize = false;
                // AutoSize is off, so this fixed width keeps every label the same size as a day
                // column.
                lb.Width = wCell;
                lb.Height = 40;
                // All labels share y = 0; the x step equals the day-cell step because pnlDays has
                // the same width as pnlWeek.
                lb.Location = new Point((i * wCell),0);
                lb.TextAlign = ContentAlignment.MiddleCenter;
                // Sunday (index 0) is red, Saturday (the last index) is blue, the rest black.
                lb.ForeColor = i == 0 ? Color.Red : Color.Black;
                if (i == this._week.Length - 1) lb.ForeColor = Color.Blue;

                // Added once; pnlWeek is never cleared, unlike pnlDays.
                this.pnlWeek.Controls.Add(lb);
            }

            // First grid: today is both the displayed month and the selection, so today's cell is
            // tinted and then marked active.
            this.DrawCalendarDay(this._y, this._m);
            // Runs after _y and _m are set, giving the header text of the current year and month.
            this.ShowDateText();
        }

        /// <summary>
        /// The sender passed on is the OK button, not a day cell, so handlers get the date from
        /// ActiveDate.
        /// </summary>
        private void gbBtnOK_Click(object sender, EventArgs e)
        {
            this.OnOKClick(sender, e);
        }

        /// <summary>
        /// Forwards the click to the host without changing the display or the selection.
        /// </summary>
        private void gbBtnClose_Click(object sender, EventArgs e)
        {
            this.OnCloseClick(sender, e);
        }

        /// <summary>
        /// Does nothing; its only effect is that OnDayClick always has a handler.
        /// </summary>
        private void UserCalendar_OnDayClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing; keeps OnCloseClick non-null.
        /// </summary>
        private void UserCalendar_OnCloseClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing; keeps OnOKClick non-null.
        /// </summary>
        private void UserCalendar_OnOKClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared click handler that DrawCalendarDay attaches to every day button.
        /// </summary>
        private void gb_Click(object sender, EventArgs e)
        {
            // Only day buttons are wired to this handler, by DrawCalendarDay, so the cast gives
            // the clicked cell.
            UserGroupBox gb = sender as UserGroupBox;
            // The button's GroupBoxText is parsed as a day of the displayed month, so the
            // selection always lands in the month on screen.
            this._activeDate = new DateTime(this._y,this._m, Convert.ToInt16(gb.GroupBoxText));
            // Moves the highlight without a full redraw; the previous active button is restored
            // inside ActiveDayControl.
            this.ActiveDayControl(gb);

            // Raised last, so a handler reading ActiveDate already sees the clicked day.
            this.OnDayClick(sender, e);
        }

        /// <summary>
        /// Changes only _y and _m; _activeDate stays, so ActiveDate still returns the old selection
        /// after paging.
        /// </summary>
        private void gbBtnPrevMonth_Click(object sender, System.EventArgs e)
        {
            // Wraps across the year: from month 1 it goes to month 12 of the previous year. The
            // selected date is untouched, so its highlight disappears until its month is shown
            // again.
            if (this._m > 1)
            {
                // For example month 5 becomes 4 in the same year.
                this._m--;
            }
            else
            {
                // For example January of a year becomes December of the year before.
                this._y--;
                this._m = 12;
            }

            // The grid is rebuilt before the header is updated; both read the new _y and _m.
            DrawCalendarDay(this._y, this._m);
            ShowDateText();
        }

        /// <summary>
        /// Mirror of gbBtnPrevMonth_Click; the selection is not changed.
        /// </summary>
        private void gbBtnNextMonth_Click(object sender, System.EventArgs e)
        {
            // From month 12 it goes to month 1 of the next year.
            if (this._m < 12)
            {
                // For example month 11 becomes 12 in the same year.
                this._m++;
            }
            else
            {
                // December rolls over to January of the following year.
                this._y++;
                this._m = 1;
            }

            // Redraw and header update use the new _y and _m.
            DrawCalendarDay(this._y, this._m);
            ShowDateText();
        }

        /// <summary>
        /// Keeps the month; since the grid is drawn from day 1, a selected day that does not exist
        /// in the new year cannot cause an invalid date here.
        /// </summary>
        private void gbBtnNextYear_Click(object sender, System.EventArgs e)
        {
            // There is no upper limit here, unlike the lower limit on the previous-year button.
            this._y++;
            DrawCalendarDay(this._y, this._m);
            ShowDateText();
        }

        /// <summary>
        /// Moving back keeps the month; only the year changes.
        /// </summary>
        private void gbBtnPrevYear_Click(object sender, System.EventArgs e)
        {
            // The year never drops below 1000; at 1000 the click only redraws.
            if (this._y > 1000) this._y--;
            // Redraws even when the year is held at 1000, so the grid stays unchanged in that
            // case.
            DrawCalendarDay(this._y, this._m);
            ShowDateText();
        }

        /// <summary>
        /// Resets both the displayed month and the selection to today, but raises no event.
        /// </summary>
        private void gbBtnSelectToday_Click(object sender, System.EventArgs e)
        {
            // Each part is read from the clock separately.
            this._y = DateTime.Now.Year;
            this._m = DateTime.Now.Month;
            this._d = DateTime.Now.Day;
            // Built from year, month and day only, so the stored selection has no time of day.
            this._activeDate = new DateTime(this._y, this._m, this._d);
            // Today is now both the displayed month and the selection, so its cell is tinted and
            // then marked active.
            DrawCalendarDay(this._y, this._m);
            ShowDateText();
        }

        /// <summary>
        /// Fills the lookup list of days. Solar holidays come first, then lunar holidays, then
        /// non-holiday days. Because lookup stops at the first hit, a holiday on the same solar
        /// date wins over a later entry, e.g. solar 5/5 matches before the lunar 5/5 entry can be
        /// checked. Entries with an empty name mark extra holidays around lunar 1/1 and 8/15; they
        /// turn the cell red but add no caption.
        /// </summary>
        private void SetMemorialDay()
        {
            // A new list on each call; it is filled only here and called from the constructor.
            this._memoridays = new List<MemorialDay>();
            // MemorialDay is a struct, so each Add stores a copy and the next new MemorialDay()
            // starts from empty fields without touching earlier entries.
            MemorialDay memoday;

            memoday = new MemorialDay();
            memoday.name = "신정";
            // Months and days are stored without leading zeros because GetMemoriDays compares them
            // with int.ToString output and with the parts of ConvertLunarCalendar's result.
            memoday.month = "1";
            memoday.day = "1";
            memoday.isHoliday = true;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            // Empty name: the cell turns red but gets no caption.
            memoday.name = "";
            memoday.month = "12";
            memoday.day = "30";
            memoday.isHoliday = true;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);

            // Lunar entry; it matches only when ConvertLunarCalendar returns "1-1", with or
            // without a leap marker.
            memoday = new MemorialDay();
            memoday.name = "설날";
            memoday.month = "1";
            memoday.day = "1";
            memoday.isHoliday = true;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "";
            memoday.month = "1";
            memoday.day = "2";
            memoday.isHoliday = true;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);

            // Solar holiday; compared directly with the cell's month and day.
            memoday = new MemorialDay();
            memoday.name = "삼일절";
            memoday.month = "3";
            memoday.day = "1";
            memoday.isHoliday = true;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            // Lunar holiday; every cell that reaches this entry converts its date again.
            memoday = new MemorialDay();
            memoday.name = "석가탄신일";
            memoday.month = "4";
            memoday.day = "8";
            memoday.isHoliday = true;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);
            // Sits ahead of the lunar 5/5 entry further down, so a date that is solar 5/5 is
            // always matched here first.
            memoday = new MemorialDay();
            memoday.name = "어린이날";
            memoday.month = "5";
            memoday.day = "5";
            memoday.isHoliday = true;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "현충일";
            memoday.month = "6";
            memoday.day = "6";
            memoday.isHoliday = true;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);

            // Solar holiday matched as "7" and "17".
            memoday = new MemorialDay();
            memoday.name = "제헌절";
            memoday.month = "7";
            memoday.day = "17";
            memoday.isHoliday = true;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            // Solar 8/15 comes before the lunar 8/15 entry, so a day that is solar 8/15 takes this
            // name even if it is also lunar 8/15.
            memoday = new MemorialDay();
            memoday.name = "광복절";
            memoday.month = "8";
            memoday.day = "15";
            memoday.isHoliday = true;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);

            // Nameless lunar holiday: a red cell with no caption.
            memoday = new MemorialDay();
            memoday.name = "";
            memoday.month = "8";
            memoday.day = "14";
            memoday.isHoliday = true;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);
            // Lunar holiday with a caption.
            memoday = new MemorialDay();
            memoday.name = "추석";
            memoday.month = "8";
            memoday.day = "15";
            memoday.isHoliday = true;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);
            // Nameless lunar holiday after the one with a caption.
            memoday = new MemorialDay();
            memoday.name = "";
            memoday.month = "8";
            memoday.day = "16";
            memoday.isHoliday = true;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);

            // Solar holiday matched as "10" and "3".
            memoday = new MemorialDay();
            memoday.name = "개천절";
            memoday.month = "10";
            memoday.day = "3";
            memoday.isHoliday = true;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            // Last holiday entry in the list.
            memoday = new MemorialDay();
            memoday.name = "성탄절";
            memoday.month = "12";
            memoday.day = "25";
            memoday.isHoliday = true;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);

            // From here on every entry has isHoliday false, so a match only adds a caption and the
            // cell keeps its weekday colour.
            memoday = new MemorialDay();
            memoday.name = "식목일";
            memoday.month = "4";
            memoday.day = "5";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);

            // Lunar special day; it is checked only when no earlier entry matched.
            memoday = new MemorialDay();
            memoday.name = "정월대보름";
            memoday.month = "1";
            memoday.day = "15";
            memoday.isHoliday = false;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);
            // Lunar 5/5 special day; a day that is also solar 5/5 has already matched the holiday
            // entry above.
            memoday = new MemorialDay();
            memoday.name = "단오";
            memoday.month = "5";
            memoday.day = "5";
            memoday.isHoliday = false;
            memoday.isLunar = true;
            this._memoridays.Add(memoday);
            // Solar special day matched as "10" and "1".
            memoday = new MemorialDay();
            memoday.name = "국군의날";
            memoday.month = "10";
            memoday.day = "1";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            // Solar special day; October has three entries and each is matched by exact day.
            memoday = new MemorialDay();
            memoday.name = "한글날";
            memoday.month = "10";
            memoday.day = "9";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "6.25전쟁일";
            memoday.month = "6";
            memoday.day = "25";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            // Solar special day matched as "4" and "1".
            memoday = new MemorialDay();
            memoday.name = "만우절";
            memoday.month = "4";
            memoday.day = "1";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "장애인의날";
            memoday.month = "4";
            memoday.day = "20";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "과학의날";
            memoday.month = "4";
            memoday.day = "21";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            // Solar special day matched as "5" and "1".
            memoday = new MemorialDay();
            memoday.name = "근로자의날";
            memoday.month = "5";
            memoday.day = "1";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "어버이날";
            memoday.month = "5";
            memoday.day = "8";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "스승의날";
            memoday.month = "5";
            memoday.day = "15";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "환경의날";
            memoday.month = "6";
            memoday.day = "5";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "철도의날";
            memoday.month = "9";
            memoday.day = "18";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            memoday = new MemorialDay();
            memoday.name = "소방의날";
            memoday.month = "11";
            memoday.day = "9";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            // Solar special day matched as "2" and "14".
            memoday = new MemorialDay();
            memoday.name = "발렌타이";
            memoday.month = "2";
            memoday.day = "14";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
            // Last entry; a date listed twice would always show the earlier one.
            memoday = new MemorialDay();
            memoday.name = "화이트데이";
            memoday.month = "3";
            memoday.day = "14";
            memoday.isHoliday = false;
            memoday.isLunar = false;
            this._memoridays.Add(memoday);
        }

        /// <summary>
        /// Rebuilds the grid for the given month. The column of day 1 comes from its DayOfWeek,
        /// e.g. a month starting on Wednesday (3) puts its first button at 3 × 61 = 183 pixels.
        /// Each following button moves one cell right, and after every Saturday the row moves down
        /// one cell and the column resets to 0. Each button is coloured by holiday or weekday,
        /// tinted if it is today, marked if it is the selected day, and wired to gb_Click.
        /// </summary>
        private void DrawCalendarDay(int year, int month)
        {
            // Removes the previous month's buttons, so any earlier active marker goes with them.
            this.pnlDays.Controls.Clear();
            // Despite its name, x is the vertical offset of the current row; it grows by one cell
            // height per row.
            int x = 0;
            // Cells are square, wCell by wCell, so row height equals column width.
            int wCell = this.pnlDays.Width / 7;

            // Day 1 fixes the first column and drives the Saturday test in the loop.
            DateTime dt = new DateTime(year, month, 1);

            // Today is read once per redraw and is used only for the tint.
            int CurrYear = DateTime.Now.Year;
            int CurrMonth = DateTime.Now.Month;
            int CurrDay = DateTime.Now.Day;

            // Only the first row is offset; startLoc is set back to 0 at the first row break.
            int startLoc = ((int)dt.DayOfWeek * wCell);
            // Column count since the start of the current row; added to startLoc on the first row
            // only.
            int Loc = 0;
            // Always overwritten inside the loop before use.
            string foreColor = "#333333";

            // i runs from 0 to one less than the number of days, so day numbers run from 1 to 28,
            // 29, 30 or 31.
            for (int i = 0; i < DateTime.DaysInMonth(year, month); i++)
            {
                // A new button per day; the old ones went with the Clear above.
                UserGroupBox gb = new UserGroupBox();

                // For a month starting on Wednesday, day 1 sits at (183, 0) and day 5, the first
                // Sunday, at (0, 61).
                Point p = new Point(Loc * wCell + startLoc, x);
                // dt is day 1, so this is simply i + 1.
                string text = (dt.Day + i).ToString();
                // The real date of this cell, used for the lookup and the weekday colour.
                DateTime Input_dt = new DateTime(year, month, Convert.ToInt16(text));
                // Stays empty when the lookup is off or finds nothing, so the second label shows
                // no text.
                string memoDay = string.Empty;

                if (this._isUseMemoridays)
                {
                    // For example a solar 10/3 cell walks the list until the solar 10/3 entry,
                    // which has isHoliday true, so it returns Holiday with that entry's name.
                    MemoiralType memtype = GetMemoriDays(Input_dt, out memoDay);
                    switch (memtype)
                    {
                        case MemoiralType.Holiday:
                            // Holiday red replaces the weekday colour, so a holiday on a Saturday
                            // shows red, not blue.
                            foreColor = "#fe0000";
                            break;
                        default:
                            // Special days keep the weekday colour and only get the caption from
                            // memoDay.
                            foreColor = GetWeekColor(Input_dt);
                            break;
                    }
                }
                else
                {
                    foreColor = GetWeekColor(Input_dt);
                }

                // Names are zero-based, so day 1 is "day_0".
                DrawDayButton(gb, p, new Size(wCell, wCell), "day_" + i.ToString(), foreColor, text, memoDay);

                // Every cell shares gb_Click, which tells cells apart by their label text.
                gb.Click += new EventHandler(gb_Click);

                // Today's tint is applied before the active check so that, when today is also
                // selected, the active styling wins.
                if (year == CurrYear && month == CurrMonth)
                {
                    // Compared as a number, so day "5" equals 5.
                    if (Convert.ToInt16(text) == CurrDay)
                    {
                        // Blue inner colour for today's cell.
                        gb.Background.InnerColor = Util2.ConvertToColor("#155be4");
                    }
                }

                // The mark is shown only when the selection lies in the month being drawn.
                if (year == _activeDate.Year && month == _activeDate.Month)
                {
                    if (Convert.ToInt16(text) == _activeDate.Day)
                    {
                        // Nothing else is tagged yet after the Clear, so this only styles and tags
                        // this cell.
                        ActiveDayControl(gb);
                    }
                }

                // Added after styling, so the cell appears already coloured.
                this.pnlDays.Controls.Add(gb);

                // Moves to the next column in the same row.
                Loc++;

                // Reached when the current cell is a Saturday, e.g. day 4 of a month starting on
                // Wednesday: (3 + 3) % 7 = 6.
                if (((int)dt.DayOfWeek + i) % 7 == 6)
                {
                    // Next row starts one cell height lower.
                    x += wCell;
                    // Both reset, so every later row starts at column 0 with no offset.
                    startLoc = Loc = 0;
                }
            }
        }

        /// <summary>
        /// Default means no match; Holiday draws the day red; SpecialDay only adds the caption.
        /// </summary>
        public enum MemoiralType
        {
            /// <summary>
            /// GetMemoriDays returns Default when no entry matches.
            /// </summary>
            Default = 0, Holiday = 1, SpecialDay = 2
        }

        /// <summary>
        /// Sunday gives red, Saturday blue, and every other day the dark grey default; the hex
        /// strings are turned into colours by the caller.
        /// </summary>
        private string GetWeekColor(DateTime dt)
        {
            // The default covers Monday to Friday.
            string foreColor = "#333333";

            // DayOfWeek value 0 is Sunday.
            if ((int)dt.DayOfWeek == 0)
                foreColor = "#fe0000";
            else
                foreColor = dt.DayOfWeek == DayOfWeek.Saturday ? "#0000ff" : "#333333";

            // A hex string; DrawDayButton turns it into a colour for both labels.
            return foreColor;
        }

        /// <summary>
        /// Walks the list in order and returns the first entry matching rDate, with its name in
        /// text; with no match it returns Default and an empty text.
        /// </summary>
        private MemoiralType GetMemoriDays(DateTime rDate, out string text)
        {
            // Default and empty text are kept when the list holds no match.
            MemoiralType rType = MemoiralType.Default;
            // An out parameter must be assigned, so it is set before the loop.
            text = "";

            // List order decides the winner, since each match breaks out of the loop.
            foreach (MemorialDay memday in this._memoridays)
            {
                // Lunar entries are converted only for years below 2051. The date is converted
                // again for every lunar entry that is checked.
                if (memday.isLunar && rDate.Year < 2051)
                {
                    // A string such as "8-15", or "4-8*" in a leap month.
                    string lunarTime = this.ConvertLunarCalendar(rDate);
                    // arr[0] is the lunar month and arr[1] the day with any leap marker.
                    string[] arr = this.GetSplit("-", lunarTime);

                    // The "*" leap marker is removed before comparing, so a day in a leap month
                    // matches the same month and day as the regular month, e.g. "4-8*" matches
                    // 4/8.
                    if (memday.month == arr[0] && memday.day == arr[1].Replace("*",""))
                    {
                        // isHoliday chooses between red colouring and a caption only.
                        rType = memday.isHoliday ? MemoiralType.Holiday : MemoiralType.SpecialDay;
                        text = memday.name;
                        // Stops at the first match, so later entries on the same day are never
                        // seen.
                        break;
                    }
                }
                else
                {
                    // Solar entries compare the plain month and day as strings, e.g. month 10 and
                    // day 3 become "10" and "3".
                    if (Convert.ToString(rDate.Month) == memday.month && Convert.ToString(rDate.Day) == memday.day)
                    {
                        // Same mapping from isHoliday as in the lunar branch.
                        rType = memday.isHoliday ? MemoiralType.Holiday : MemoiralType.SpecialDay;
                        text = memday.name;
                        // Stops at the first match, as in the lunar branch.
                        break;
                    }
                }
            }

            // Default unless a match set it above.
            return rType;
        }

        /// <summary>
        /// Keeps at most one button tagged "Active". The first tagged button found gets its default
        /// colours back, with the blue inner colour if it is today and grey otherwise, and then the
        /// given button is styled yellow and tagged.
        /// </summary>
        private void ActiveDayControl(UserGroupBox gb)
        {
            // pnlDays holds only day buttons, so every item examined is a cell.
            foreach (Control item in this.pnlDays.Controls)
            {
                // Tags are null on fresh cells, "" on restored ones and "Active" on the marked
                // one; only the last passes.
                if ((string)item.Tag == "Active")
                {
                    // The tagged control is always a UserGroupBox added by DrawCalendarDay.
                    UserGroupBox gbItem = item as UserGroupBox;
                    // These two colours are the gradient defaults that DrawDayButton gives every
                    // cell.
                    gbItem.GradientColor1 = Util2.ConvertToColor("#ffffff");
                    gbItem.GradientColor2 = Util2.ConvertToColor("#cccccc");
                    // Cleared so the loop will not find this cell again on the next call.
                    gbItem.Tag = "";

                    // IsToday checks against the displayed month, which is always the month of the
                    // buttons on the panel.
                    if (this.IsToday(Convert.ToInt16(gbItem.GroupBoxText)))
                    {
                        // Today's cell gets its blue tint back.
                        gbItem.InnerColor = Util2.ConvertToColor("#155be4");
                    }
                    else
                    {
                        // Other cells get the grey inner colour that DrawDayButton sets.
                        gbItem.InnerColor = Util2.ConvertToColor("#aaaaaa");
                    }
                    // Only one button can carry the tag, so the search ends at the first match.
                    break;
                }
            }

            // Yellow gradient marks the selected cell.
            gb.Background.GradientColor1 = Util2.ConvertToColor("#fdd048");
            gb.Background.GradientColor2 = Util2.ConvertToColor("#fdd048");
            // Inner colour distinct from both today's blue and the default grey.
            gb.Background.InnerColor = Util2.ConvertToColor("#35709c");
            // The tag is the only state that identifies the active cell for the next call.
            gb.Tag = "Active";
        }

        /// <summary>
        /// 날짜별 버튼 속성 설정
        /// </summary>
        private void DrawDayButton(UserGroupBox b, Point location, Size size, string name, string foreColor, string caption1,string caption2)
        {
            #region Background

            // Grey default; DrawCalendarDay may replace it with today's blue after this call.
            b.Background.InnerColor = Util2.ConvertToColor("#aaaaaa");
            // Button mode makes the cell respond to presses like the other buttons.
            b.Background.IsButtonMode = true;
            b.Background.IsGlowShine = true;
            b.Background.IsPressed = false;
            b.Background.OpacityGlowValue = 0.5D;
            b.Background.OpacityShainValue = 220;
            // Linear gradient painting uses the colours set further down on the control.
            b.Background.PaintingMode = CBackgroundProperty.PaintingModes.LinearGradient;
            b.Background.PressInnerColor = Color.Black;
            // Matches Border.Round so the fill and border corners line up.
            b.Background.Round = 5;
            b.Background.ShainRate = 2F;
            b.Background.SolidColor = Color.Empty;

            #endregion Background

            #region Border

            // The border is drawn but transparent, so it adds spacing without a visible line.
            b.Border.Color = Color.Transparent;
            b.Border.Round = 5;
            b.Border.Visible = true;
            b.Border.Width = 3;

            #endregion Border

            #region Label1

            // The day number and the caption below it share one colour, so a holiday caption is
            // red too.
            b.Label.Color = Util2.ConvertToColor(foreColor);
            // The day number is centred in the square cell.
            b.Label.ContentAlignText = ContentAlignment.MiddleCenter;
            // Large bold Arial for the day number.
            b.Label.Font = new Font("Arial", 16F, FontStyle.Bold);
            b.Label.FontDefaultSize = 11F;
            b.Label.IsPressed = false;
            b.Label.PressColor = Color.White;
            // The day number is the text gb_Click and ActiveDayControl later read back through
            // GroupBoxText.
            b.Label.Text = caption1;
            b.Label.TextGap = new Size(1, 1);
            b.Label.Visible = true;

            #endregion Label1

            #region Label2

            // Same colour as the day number.
            b.Label2.Color = Util2.ConvertToColor(foreColor);
            // The caption sits at the bottom edge, under the centred day number.
            b.Label2.ContentAlignText = ContentAlignment.BottomCenter;
            // Small font so long names fit in a 61-pixel cell.
            b.Label2.Font = new Font("맑은 고딕", 8F, FontStyle.Regular);
            b.Label2.IsPressed = false;
            b.Label2.PressColor = Util2.ConvertToColor("#ffffff");
            // Memorial day name, or empty when there is none or the lookup is off.
            b.Label2.Text = caption2;
            // Negative vertical gap moves the caption slightly.
            b.Label2.TextGap = new Size(1, -3);
            b.Label2.Visible = true;

            #endregion Label2

            // No shadow, so cells do not overlap their neighbours visually.
            b.Shadow.Mode = CShadowProperty.Modes.None;
            b.BackColor = Color.Transparent;
            // These gradient colours are the ones ActiveDayControl restores when a cell loses the
            // mark.
            b.GradientColor1 = Util2.ConvertToColor("#ffffff");
            b.GradientColor2 = Util2.ConvertToColor("#cccccc");
            // Blue gradient while a cell is pressed.
            b.PressGradientColor1 = Util2.ConvertToColor("#3080f9");
            b.PressGradientColor2 = Util2.ConvertToColor("#155be4");
            b.Background.IsGlowShine = true;
            // Position and size come from DrawCalendarDay's grid math.
            b.Location = location;
            // Name is set but nothing in this class looks cells up by name.
            b.Name = name;
            b.Size = size;
            b.Visible = true;
        }

        /// <summary>
        /// Reads _y and _m, so callers update them first.
        /// </summary>
        private void ShowDateText()
        {
            // The month is padded to two digits, so year and month 3 show as the year followed by
            // ".03".
            this.gbHeader.GroupBoxText = _y + "." + string.Format("{0:00}", _m);
        }

        /// <summary>
        /// True only when the given day is today and the displayed year and month are the current
        /// ones.
        /// </summary>
        private bool IsToday(int day)
        {
            // False unless all three parts match.
            bool bl = false;

            // Uses the displayed year and month, not the year and month of any date passed in.
            if (this._y == DateTime.Now.Year)
            {
                if (this._m == DateTime.Now.Month)
                {
                    if (day == DateTime.Now.Day)
                        bl = true;
                }
            }

            // Called by ActiveDayControl to pick the colour for the cell losing the mark.
            return bl;
        }

        #region Utility

        /// <summary>
        /// Returns the lunar date as "month-day", with a trailing "*" for a leap month. In a year
        /// with 13 months, GetLeapMonth gives the index of the leap month, stored in leapYear.
        /// Months from that index on are shifted down by one so they read like regular month
        /// numbers, e.g. with leapYear 5, index 5 (the leap month) becomes "4-…*" and index 6
        /// becomes 5.
        /// </summary>
        private string ConvertLunarCalendar(DateTime dt)
        {
            // Holds the index of the leap month within the lunar year, not a year.
            int leapYear;
            int day;
            bool isLeapMonth = false;

            // A new calendar on every call; GetMemoriDays calls this once per lunar entry it
            // checks.
            KoreanLunisolarCalendar kLunarCalendar = new KoreanLunisolarCalendar();

            // Lunar year, which can differ from dt.Year near the start of the solar year.
            int year = kLunarCalendar.GetYear(dt);
            // In a 13-month year this is an index from 1 to 13, not yet a month number.
            int month = kLunarCalendar.GetMonth(dt);
            // Lunar day of the month, from 1 up to 30.
            day = kLunarCalendar.GetDayOfMonth(dt);

            // Years with 12 months have no leap month, so the month number is used as returned.
            if (kLunarCalendar.GetMonthsInYear(year) > 12)
            {
                // True only for the extra month itself.
                isLeapMonth = kLunarCalendar.IsLeapMonth(year, month);
                // GetLeapMonth gives the index of the leap month in the year.
                leapYear = kLunarCalendar.GetLeapMonth(year);

                // Indexes at or after the leap month move down by one.
                if (month >= leapYear)
                    month--;
            }

            // For example a regular month 8, day 15 gives "8-15", which GetMemoriDays compares
            // with the entry strings.
            return month.ToString() + "-" + day.ToString() + (isLeapMonth ? "*" : "");
        }

        /// <summary>
        /// Splits strTarget on every character of delimStr, e.g. "8-15" with "-" gives "8" and
        /// "15".
        /// </summary>
        public string[] GetSplit(string delimStr, string strTarget)
        {
            // Each character of delimStr is its own separator.
            char[] delimiter = delimStr.ToCharArray();
            string[] split = null;
            // Empty pieces are kept, so consecutive separators give empty strings.
            split = strTarget.Split(delimiter);

            // For "-" and a converted date this holds exactly two items.
            return split;
        }

        #endregion Utility

        #region Paint...

        /// <summary>
        /// Wired to the control's Paint event in InitializeComponent.
        /// </summary>
        private void UserCalendar_Paint(object sender, PaintEventArgs e)
        {
            // The brush is disposed when the using block ends.
            using (Brush brush = new SolidBrush(Color.Black))
            {
                // The border starts one pixel above the bottom of the title bar, so the frame
                // joins the title bar instead of covering it.
                Rectangle rect = new Rectangle(new Point(0, userSmallTitleBar1.Size.Height - 1), new Size(this.ClientSize.Width - 1, this.ClientSize.Height - userSmallTitleBar1.Size.Height));
                // One-pixel rectangle border with no rounding, drawn around everything below the
                // title bar.
                UtilDraw.DrawBorder(e.Graphics, rect, brush, 1, 0f, ShapesEnum.Rectangle);
                brush.Dispose();
            }
        }

        #endregion Paint...

        /// <summary>
        /// Standard designer pattern: disposes the container when disposing, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipped when called from a finalizer, since disposing is false then.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always runs, whatever the container state.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Month and day are strings, matched as text against converted dates; isLunar selects the
        /// calendar and isHoliday the colour.
        /// </summary>
        private struct MemorialDay
        {
            /// <summary>
            /// Shown as the cell caption; empty for holidays that only colour the cell.
            /// </summary>
            public string name { get; set; }
            /// <summary>
            /// Stored without leading zeros, e.g. "8", to match the text GetMemoriDays builds.
            /// </summary>
            public string month { get; set; }
            /// <summary>
            /// Stored without leading zeros, e.g. "5", to match both solar and lunar text.
            /// </summary>
            public string day { get; set; }
            /// <summary>
            /// True entries are compared in lunar terms through ConvertLunarCalendar.
            /// </summary>
            public bool isLunar { get; set; }
            /// <summary>
            /// True gives Holiday and a red cell; false gives SpecialDay and only a caption.
            /// </summary>
            public bool isHoliday { get; set; }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCalendar));
            this.gbBtnOK = new UserGroupBox();
            this.gbBtnPrevYear = new UserGroupBox();
            this.gbBtnPrevMonth = new UserGroupBox();
            this.userGroupBox1 = new UserGroupBox();
            this.pnlWeek = new DoubleBufferPanel();
            this.pnlDays = new DoubleBufferPanel();
            this.gbBtnNextYear = new UserGroupBox();
            this.gbBtnNextMonth = new UserGroupBox();
            this.gbBtnSelectToday = new UserGroupBox();
            this.gbBtnClose = new UserGroupBox();
            this.userSmallTitleBar1 = new Norvabex.Com.UI.TitleBar.UserSmallTitleBar();
            this.gbHeader = new UserGroupBox();
            this.userGroupBox1.SuspendLayout();
            this.gbHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBtnOK
            // 
            this.gbBtnOK.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnOK.Background.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnOK.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnOK.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnOK.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnOK.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnOK.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnOK.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnOK.Background.IsButtonMode = true;
            this.gbBtnOK.Background.IsEnable = true;
            this.gbBtnOK.Background.IsGlowShine = true;
            this.gbBtnOK.Background.IsPressed = false;
            this.gbBtnOK.Background.IsPressInnerShadow = true;
            this.gbBtnOK.Background.OpacityGlowValue = 0;
            this.gbBtnOK.Background.OpacityShainValue = 160;
            this.gbBtnOK.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnOK.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnOK.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnOK.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnOK.Background.Round = 6;
            this.gbBtnOK.Background.ShainRate = 2F;
            this.gbBtnOK.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnOK.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect6")));
            this.gbBtnOK.Border.Color = System.Drawing.Color.Silver;
            this.gbBtnOK.Border.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnOK.Border.IsPressed = false;
            this.gbBtnOK.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbBtnOK.Border.Round = 6;
            this.gbBtnOK.Border.Visible = true;
            this.gbBtnOK.Border.Width = 1;
            this.gbBtnOK.Label.Color = System.Drawing.Color.Black;
            this.gbBtnOK.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbBtnOK.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnOK.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnOK.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbBtnOK.Label.FontDefaultSize = 14F;
            this.gbBtnOK.Label.IsEnable = true;
            this.gbBtnOK.Label.IsPressed = false;
            this.gbBtnOK.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnOK.Label.Text = "확인";
            this.gbBtnOK.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnOK.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnOK.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnOK.Label.Visible = true;
            this.gbBtnOK.Label2.Color = System.Drawing.Color.White;
            this.gbBtnOK.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbBtnOK.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnOK.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnOK.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbBtnOK.Label2.FontDefaultSize = 14F;
            this.gbBtnOK.Label2.IsEnable = true;
            this.gbBtnOK.Label2.IsPressed = false;
            this.gbBtnOK.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnOK.Label2.Text = "";
            this.gbBtnOK.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbBtnOK.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnOK.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnOK.Label2.Visible = true;
            this.gbBtnOK.Location = new System.Drawing.Point(270, 521);
            this.gbBtnOK.Name = "gbBtnOK";
            this.gbBtnOK.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnOK.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnOK.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnOK.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnOK.Shadow.Round = 6;
            this.gbBtnOK.Shadow.WidthInner = 19;
            this.gbBtnOK.Shadow.WidthOuter = 4;
            this.gbBtnOK.Size = new System.Drawing.Size(85, 52);
            this.gbBtnOK.TabIndex = 397;
            this.gbBtnOK.Click += new System.EventHandler(this.gbBtnOK_Click);
            // 
            // gbBtnPrevYear
            // 
            this.gbBtnPrevYear.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnPrevYear.Background.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnPrevYear.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnPrevYear.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnPrevYear.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnPrevYear.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnPrevYear.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnPrevYear.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnPrevYear.Background.IsButtonMode = true;
            this.gbBtnPrevYear.Background.IsEnable = true;
            this.gbBtnPrevYear.Background.IsGlowShine = true;
            this.gbBtnPrevYear.Background.IsPressed = false;
            this.gbBtnPrevYear.Background.IsPressInnerShadow = false;
            this.gbBtnPrevYear.Background.OpacityGlowValue = 0;
            this.gbBtnPrevYear.Background.OpacityShainValue = 160;
            this.gbBtnPrevYear.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnPrevYear.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnPrevYear.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnPrevYear.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnPrevYear.Background.Round = 6;
            this.gbBtnPrevYear.Background.ShainRate = 2F;
            this.gbBtnPrevYear.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnPrevYear.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect2")));
            this.gbBtnPrevYear.Border.Color = System.Drawing.Color.Transparent;
            this.gbBtnPrevYear.Border.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnPrevYear.Border.IsPressed = false;
            this.gbBtnPrevYear.Border.PressBorderColor = System.Drawing.Color.Silver;
            this.gbBtnPrevYear.Border.Round = 6;
            this.gbBtnPrevYear.Border.Visible = true;
            this.gbBtnPrevYear.Border.Width = 1;
            this.gbBtnPrevYear.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevYear.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnPrevYear.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnPrevYear.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnPrevYear.Label.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbBtnPrevYear.Label.FontDefaultSize = 14F;
            this.gbBtnPrevYear.Label.IsEnable = true;
            this.gbBtnPrevYear.Label.IsPressed = false;
            this.gbBtnPrevYear.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevYear.Label.Text = "◀◀";
            this.gbBtnPrevYear.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnPrevYear.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnPrevYear.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnPrevYear.Label.Visible = true;
            this.gbBtnPrevYear.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnPrevYear.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnPrevYear.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnPrevYear.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnPrevYear.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnPrevYear.Label2.FontDefaultSize = 14F;
            this.gbBtnPrevYear.Label2.IsEnable = true;
            this.gbBtnPrevYear.Label2.IsPressed = false;
            this.gbBtnPrevYear.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevYear.Label2.Text = "";
            this.gbBtnPrevYear.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnPrevYear.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnPrevYear.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnPrevYear.Label2.Visible = true;
            this.gbBtnPrevYear.Location = new System.Drawing.Point(6, 6);
            this.gbBtnPrevYear.Name = "gbBtnPrevYear";
            this.gbBtnPrevYear.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnPrevYear.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnPrevYear.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnPrevYear.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnPrevYear.Shadow.Round = 6;
            this.gbBtnPrevYear.Shadow.WidthInner = 19;
            this.gbBtnPrevYear.Shadow.WidthOuter = 4;
            this.gbBtnPrevYear.Size = new System.Drawing.Size(53, 45);
            this.gbBtnPrevYear.TabIndex = 385;
            this.gbBtnPrevYear.Click += new System.EventHandler(this.gbBtnPrevYear_Click);
            // 
            // gbBtnPrevMonth
            // 
            this.gbBtnPrevMonth.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnPrevMonth.Background.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnPrevMonth.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnPrevMonth.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnPrevMonth.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnPrevMonth.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnPrevMonth.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnPrevMonth.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnPrevMonth.Background.IsButtonMode = true;
            this.gbBtnPrevMonth.Background.IsEnable = true;
            this.gbBtnPrevMonth.Background.IsGlowShine = true;
            this.gbBtnPrevMonth.Background.IsPressed = false;
            this.gbBtnPrevMonth.Background.IsPressInnerShadow = false;
            this.gbBtnPrevMonth.Background.OpacityGlowValue = 0;
            this.gbBtnPrevMonth.Background.OpacityShainValue = 160;
            this.gbBtnPrevMonth.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnPrevMonth.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnPrevMonth.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnPrevMonth.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnPrevMonth.Background.Round = 6;
            this.gbBtnPrevMonth.Background.ShainRate = 2F;
            this.gbBtnPrevMonth.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnPrevMonth.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect3")));
            this.gbBtnPrevMonth.Border.Color = System.Drawing.Color.Transparent;
            this.gbBtnPrevMonth.Border.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnPrevMonth.Border.IsPressed = false;
            this.gbBtnPrevMonth.Border.PressBorderColor = System.Drawing.Color.Silver;
            this.gbBtnPrevMonth.Border.Round = 6;
            this.gbBtnPrevMonth.Border.Visible = true;
            this.gbBtnPrevMonth.Border.Width = 1;
            this.gbBtnPrevMonth.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevMonth.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnPrevMonth.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnPrevMonth.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnPrevMonth.Label.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.gbBtnPrevMonth.Label.FontDefaultSize = 14F;
            this.gbBtnPrevMonth.Label.IsEnable = true;
            this.gbBtnPrevMonth.Label.IsPressed = false;
            this.gbBtnPrevMonth.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevMonth.Label.Text = "◀";
            this.gbBtnPrevMonth.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnPrevMonth.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnPrevMonth.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnPrevMonth.Label.Visible = true;
            this.gbBtnPrevMonth.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnPrevMonth.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnPrevMonth.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnPrevMonth.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnPrevMonth.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnPrevMonth.Label2.FontDefaultSize = 14F;
            this.gbBtnPrevMonth.Label2.IsEnable = true;
            this.gbBtnPrevMonth.Label2.IsPressed = false;
            this.gbBtnPrevMonth.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevMonth.Label2.Text = "";
            this.gbBtnPrevMonth.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnPrevMonth.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnPrevMonth.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnPrevMonth.Label2.Visible = true;
            this.gbBtnPrevMonth.Location = new System.Drawing.Point(62, 6);
            this.gbBtnPrevMonth.Name = "gbBtnPrevMonth";
            this.gbBtnPrevMonth.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnPrevMonth.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnPrevMonth.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnPrevMonth.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnPrevMonth.Shadow.Round = 6;
            this.gbBtnPrevMonth.Shadow.WidthInner = 19;
            this.gbBtnPrevMonth.Shadow.WidthOuter = 4;
            this.gbBtnPrevMonth.Size = new System.Drawing.Size(53, 45);
            this.gbBtnPrevMonth.TabIndex = 387;
            this.gbBtnPrevMonth.Click += new System.EventHandler(this.gbBtnPrevMonth_Click);
            // 
            // userGroupBox1
            // 
            this.userGroupBox1.BackColor = System.Drawing.Color.Silver;
            this.userGroupBox1.Background.CornerRoundMode = CornerRoundMode.TOP;
            this.userGroupBox1.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.userGroupBox1.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.userGroupBox1.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.userGroupBox1.Background.GradientColor1 = System.Drawing.Color.White;
            this.userGroupBox1.Background.GradientColor2 = System.Drawing.Color.WhiteSmoke;
            this.userGroupBox1.Background.InnerColor = System.Drawing.Color.DimGray;
            this.userGroupBox1.Background.IsButtonMode = false;
            this.userGroupBox1.Background.IsEnable = true;
            this.userGroupBox1.Background.IsGlowShine = false;
            this.userGroupBox1.Background.IsPressed = false;
            this.userGroupBox1.Background.IsPressInnerShadow = false;
            this.userGroupBox1.Background.OpacityGlowValue = 1.0;
            this.userGroupBox1.Background.OpacityShainValue = 200;
            this.userGroupBox1.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.userGroupBox1.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.userGroupBox1.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.userGroupBox1.Background.PressInnerColor = System.Drawing.Color.Black;
            this.userGroupBox1.Background.Round = 6;
            this.userGroupBox1.Background.ShainRate = 2F;
            this.userGroupBox1.Background.SolidColor = System.Drawing.Color.Empty;
            this.userGroupBox1.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect")));
            this.userGroupBox1.Border.Color = System.Drawing.Color.Black;
            this.userGroupBox1.Border.CornerRoundMode = CornerRoundMode.TOP;
            this.userGroupBox1.Border.IsPressed = false;
            this.userGroupBox1.Border.PressBorderColor = System.Drawing.Color.White;
            this.userGroupBox1.Border.Round = 6;
            this.userGroupBox1.Border.Visible = true;
            this.userGroupBox1.Border.Width = 1;
            this.userGroupBox1.Controls.Add(this.pnlWeek);
            this.userGroupBox1.Controls.Add(this.pnlDays);
            this.userGroupBox1.Label.Color = System.Drawing.Color.Black;
            this.userGroupBox1.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.userGroupBox1.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.userGroupBox1.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.userGroupBox1.Label.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.userGroupBox1.Label.FontDefaultSize = 14F;
            this.userGroupBox1.Label.IsEnable = true;
            this.userGroupBox1.Label.IsPressed = false;
            this.userGroupBox1.Label.PressColor = System.Drawing.Color.Orange;
            this.userGroupBox1.Label.Text = "";
            this.userGroupBox1.Label.TextGap = new System.Drawing.Size(1, 1);
            this.userGroupBox1.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.userGroupBox1.Label.TextStyleBackColor = System.Drawing.Color.Black;
            this.userGroupBox1.Label.Visible = true;
            this.userGroupBox1.Label2.Color = System.Drawing.Color.Black;
            this.userGroupBox1.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.userGroupBox1.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.userGroupBox1.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.userGroupBox1.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.userGroupBox1.Label2.FontDefaultSize = 14F;
            this.userGroupBox1.Label2.IsEnable = true;
            this.userGroupBox1.Label2.IsPressed = false;
            this.userGroupBox1.Label2.PressColor = System.Drawing.Color.Orange;
            this.userGroupBox1.Label2.Text = "";
            this.userGroupBox1.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.userGroupBox1.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.userGroupBox1.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.userGroupBox1.Label2.Visible = true;
            this.userGroupBox1.Location = new System.Drawing.Point(4, 98);
            this.userGroupBox1.Name = "userGroupBox1";
            this.userGroupBox1.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.userGroupBox1.Shadow.ColorOuter = System.Drawing.Color.Gray;
            this.userGroupBox1.Shadow.CornerRoundMode = CornerRoundMode.TOP;
            this.userGroupBox1.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.Outer;
            this.userGroupBox1.Shadow.Round = 6;
            this.userGroupBox1.Shadow.WidthInner = 19;
            this.userGroupBox1.Shadow.WidthOuter = 4;
            this.userGroupBox1.Size = new System.Drawing.Size(444, 423);
            this.userGroupBox1.TabIndex = 394;
            // 
            // pnlWeek
            // 
            this.pnlWeek.BackColor = System.Drawing.Color.Transparent;
            this.pnlWeek.Location = new System.Drawing.Point(6, 4);
            this.pnlWeek.Name = "pnlWeek";
            this.pnlWeek.Size = new System.Drawing.Size(428, 36);
            this.pnlWeek.TabIndex = 393;
            // 
            // pnlDays
            // 
            this.pnlDays.BackColor = System.Drawing.Color.Transparent;
            this.pnlDays.Location = new System.Drawing.Point(7, 46);
            this.pnlDays.Name = "pnlDays";
            this.pnlDays.Size = new System.Drawing.Size(428, 364);
            this.pnlDays.TabIndex = 392;
            // 
            // gbBtnNextYear
            // 
            this.gbBtnNextYear.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnNextYear.Background.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnNextYear.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnNextYear.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnNextYear.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnNextYear.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnNextYear.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnNextYear.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnNextYear.Background.IsButtonMode = true;
            this.gbBtnNextYear.Background.IsEnable = true;
            this.gbBtnNextYear.Background.IsGlowShine = true;
            this.gbBtnNextYear.Background.IsPressed = false;
            this.gbBtnNextYear.Background.IsPressInnerShadow = false;
            this.gbBtnNextYear.Background.OpacityGlowValue = 0;
            this.gbBtnNextYear.Background.OpacityShainValue = 160;
            this.gbBtnNextYear.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnNextYear.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnNextYear.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnNextYear.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnNextYear.Background.Round = 6;
            this.gbBtnNextYear.Background.ShainRate = 2F;
            this.gbBtnNextYear.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnNextYear.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect5")));
            this.gbBtnNextYear.Border.Color = System.Drawing.Color.Transparent;
            this.gbBtnNextYear.Border.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnNextYear.Border.IsPressed = false;
            this.gbBtnNextYear.Border.PressBorderColor = System.Drawing.Color.Silver;
            this.gbBtnNextYear.Border.Round = 6;
            this.gbBtnNextYear.Border.Visible = true;
            this.gbBtnNextYear.Border.Width = 1;
            this.gbBtnNextYear.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextYear.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnNextYear.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnNextYear.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnNextYear.Label.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbBtnNextYear.Label.FontDefaultSize = 14F;
            this.gbBtnNextYear.Label.IsEnable = true;
            this.gbBtnNextYear.Label.IsPressed = false;
            this.gbBtnNextYear.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextYear.Label.Text = "▶▶";
            this.gbBtnNextYear.Label.TextGap = new System.Drawing.Size(2, 1);
            this.gbBtnNextYear.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnNextYear.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnNextYear.Label.Visible = true;
            this.gbBtnNextYear.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnNextYear.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnNextYear.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnNextYear.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnNextYear.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnNextYear.Label2.FontDefaultSize = 14F;
            this.gbBtnNextYear.Label2.IsEnable = true;
            this.gbBtnNextYear.Label2.IsPressed = false;
            this.gbBtnNextYear.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextYear.Label2.Text = "";
            this.gbBtnNextYear.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnNextYear.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnNextYear.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnNextYear.Label2.Visible = true;
            this.gbBtnNextYear.Location = new System.Drawing.Point(378, 6);
            this.gbBtnNextYear.Name = "gbBtnNextYear";
            this.gbBtnNextYear.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnNextYear.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnNextYear.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnNextYear.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnNextYear.Shadow.Round = 6;
            this.gbBtnNextYear.Shadow.WidthInner = 19;
            this.gbBtnNextYear.Shadow.WidthOuter = 4;
            this.gbBtnNextYear.Size = new System.Drawing.Size(53, 45);
            this.gbBtnNextYear.TabIndex = 386;
            this.gbBtnNextYear.Click += new System.EventHandler(this.gbBtnNextYear_Click);
            // 
            // gbBtnNextMonth
            // 
            this.gbBtnNextMonth.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnNextMonth.Background.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnNextMonth.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnNextMonth.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnNextMonth.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnNextMonth.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnNextMonth.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnNextMonth.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnNextMonth.Background.IsButtonMode = true;
            this.gbBtnNextMonth.Background.IsEnable = true;
            this.gbBtnNextMonth.Background.IsGlowShine = true;
            this.gbBtnNextMonth.Background.IsPressed = false;
            this.gbBtnNextMonth.Background.IsPressInnerShadow = false;
            this.gbBtnNextMonth.Background.OpacityGlowValue = 0;
            this.gbBtnNextMonth.Background.OpacityShainValue = 160;
            this.gbBtnNextMonth.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnNextMonth.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnNextMonth.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnNextMonth.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnNextMonth.Background.Round = 6;
            this.gbBtnNextMonth.Background.ShainRate = 2F;
            this.gbBtnNextMonth.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnNextMonth.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect4")));
            this.gbBtnNextMonth.Border.Color = System.Drawing.Color.Transparent;
            this.gbBtnNextMonth.Border.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnNextMonth.Border.IsPressed = false;
            this.gbBtnNextMonth.Border.PressBorderColor = System.Drawing.Color.Silver;
            this.gbBtnNextMonth.Border.Round = 6;
            this.gbBtnNextMonth.Border.Visible = true;
            this.gbBtnNextMonth.Border.Width = 1;
            this.gbBtnNextMonth.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextMonth.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnNextMonth.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnNextMonth.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnNextMonth.Label.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.gbBtnNextMonth.Label.FontDefaultSize = 14F;
            this.gbBtnNextMonth.Label.IsEnable = true;
            this.gbBtnNextMonth.Label.IsPressed = false;
            this.gbBtnNextMonth.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextMonth.Label.Text = "▶";
            this.gbBtnNextMonth.Label.TextGap = new System.Drawing.Size(2, 1);
            this.gbBtnNextMonth.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnNextMonth.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnNextMonth.Label.Visible = true;
            this.gbBtnNextMonth.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnNextMonth.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnNextMonth.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnNextMonth.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnNextMonth.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnNextMonth.Label2.FontDefaultSize = 14F;
            this.gbBtnNextMonth.Label2.IsEnable = true;
            this.gbBtnNextMonth.Label2.IsPressed = false;
            this.gbBtnNextMonth.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextMonth.Label2.Text = "";
            this.gbBtnNextMonth.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnNextMonth.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnNextMonth.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnNextMonth.Label2.Visible = true;
            this.gbBtnNextMonth.Location = new System.Drawing.Point(322, 6);
            this.gbBtnNextMonth.Name = "gbBtnNextMonth";
            this.gbBtnNextMonth.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnNextMonth.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnNextMonth.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnNextMonth.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnNextMonth.Shadow.Round = 6;
            this.gbBtnNextMonth.Shadow.WidthInner = 19;
            this.gbBtnNextMonth.Shadow.WidthOuter = 4;
            this.gbBtnNextMonth.Size = new System.Drawing.Size(53, 45);
            this.gbBtnNextMonth.TabIndex = 388;
            this.gbBtnNextMonth.Click += new System.EventHandler(this.gbBtnNextMonth_Click);
            // 
            // gbBtnSelectToday
            // 
            this.gbBtnSelectToday.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnSelectToday.Background.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnSelectToday.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnSelectToday.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnSelectToday.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnSelectToday.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnSelectToday.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnSelectToday.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnSelectToday.Background.IsButtonMode = true;
            this.gbBtnSelectToday.Background.IsEnable = true;
            this.gbBtnSelectToday.Background.IsGlowShine = true;
            this.gbBtnSelectToday.Background.IsPressed = false;
            this.gbBtnSelectToday.Background.IsPressInnerShadow = true;
            this.gbBtnSelectToday.Background.OpacityGlowValue = 0;
            this.gbBtnSelectToday.Background.OpacityShainValue = 160;
            this.gbBtnSelectToday.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnSelectToday.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnSelectToday.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnSelectToday.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnSelectToday.Background.Round = 6;
            this.gbBtnSelectToday.Background.ShainRate = 2F;
            this.gbBtnSelectToday.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnSelectToday.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect7")));
            this.gbBtnSelectToday.Border.Color = System.Drawing.Color.Silver;
            this.gbBtnSelectToday.Border.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnSelectToday.Border.IsPressed = false;
            this.gbBtnSelectToday.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbBtnSelectToday.Border.Round = 6;
            this.gbBtnSelectToday.Border.Visible = true;
            this.gbBtnSelectToday.Border.Width = 1;
            this.gbBtnSelectToday.Label.Color = System.Drawing.Color.Black;
            this.gbBtnSelectToday.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbBtnSelectToday.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnSelectToday.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnSelectToday.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbBtnSelectToday.Label.FontDefaultSize = 14F;
            this.gbBtnSelectToday.Label.IsEnable = true;
            this.gbBtnSelectToday.Label.IsPressed = false;
            this.gbBtnSelectToday.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnSelectToday.Label.Text = "오늘";
            this.gbBtnSelectToday.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnSelectToday.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnSelectToday.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnSelectToday.Label.Visible = true;
            this.gbBtnSelectToday.Label2.Color = System.Drawing.Color.White;
            this.gbBtnSelectToday.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbBtnSelectToday.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnSelectToday.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnSelectToday.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbBtnSelectToday.Label2.FontDefaultSize = 14F;
            this.gbBtnSelectToday.Label2.IsEnable = true;
            this.gbBtnSelectToday.Label2.IsPressed = false;
            this.gbBtnSelectToday.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnSelectToday.Label2.Text = "";
            this.gbBtnSelectToday.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbBtnSelectToday.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnSelectToday.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnSelectToday.Label2.Visible = true;
            this.gbBtnSelectToday.Location = new System.Drawing.Point(7, 521);
            this.gbBtnSelectToday.Name = "gbBtnSelectToday";
            this.gbBtnSelectToday.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnSelectToday.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnSelectToday.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnSelectToday.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnSelectToday.Shadow.Round = 6;
            this.gbBtnSelectToday.Shadow.WidthInner = 19;
            this.gbBtnSelectToday.Shadow.WidthOuter = 4;
            this.gbBtnSelectToday.Size = new System.Drawing.Size(85, 52);
            this.gbBtnSelectToday.TabIndex = 398;
            this.gbBtnSelectToday.Click += new System.EventHandler(this.gbBtnSelectToday_Click);
            // 
            // gbBtnClose
            // 
            this.gbBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnClose.Background.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnClose.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnClose.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnClose.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnClose.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnClose.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnClose.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnClose.Background.IsButtonMode = true;
            this.gbBtnClose.Background.IsEnable = true;
            this.gbBtnClose.Background.IsGlowShine = true;
            this.gbBtnClose.Background.IsPressed = false;
            this.gbBtnClose.Background.IsPressInnerShadow = true;
            this.gbBtnClose.Background.OpacityGlowValue = 0;
            this.gbBtnClose.Background.OpacityShainValue = 160;
            this.gbBtnClose.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnClose.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnClose.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnClose.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnClose.Background.Round = 6;
            this.gbBtnClose.Background.ShainRate = 2F;
            this.gbBtnClose.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnClose.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect8")));
            this.gbBtnClose.Border.Color = System.Drawing.Color.Silver;
            this.gbBtnClose.Border.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnClose.Border.IsPressed = false;
            this.gbBtnClose.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbBtnClose.Border.Round = 6;
            this.gbBtnClose.Border.Visible = true;
            this.gbBtnClose.Border.Width = 1;
            this.gbBtnClose.Label.Color = System.Drawing.Color.Black;
            this.gbBtnClose.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbBtnClose.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnClose.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnClose.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbBtnClose.Label.FontDefaultSize = 14F;
            this.gbBtnClose.Label.IsEnable = true;
            this.gbBtnClose.Label.IsPressed = false;
            this.gbBtnClose.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnClose.Label.Text = "취소";
            this.gbBtnClose.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnClose.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnClose.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnClose.Label.Visible = true;
            this.gbBtnClose.Label2.Color = System.Drawing.Color.White;
            this.gbBtnClose.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbBtnClose.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnClose.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnClose.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbBtnClose.Label2.FontDefaultSize = 14F;
            this.gbBtnClose.Label2.IsEnable = true;
            this.gbBtnClose.Label2.IsPressed = false;
            this.gbBtnClose.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnClose.Label2.Text = "";
            this.gbBtnClose.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbBtnClose.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnClose.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnClose.Label2.Visible = true;
            this.gbBtnClose.Location = new System.Drawing.Point(358, 521);
            this.gbBtnClose.Name = "gbBtnClose";
            this.gbBtnClose.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnClose.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnClose.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnClose.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnClose.Shadow.Round = 6;
            this.gbBtnClose.Shadow.WidthInner = 19;
            this.gbBtnClose.Shadow.WidthOuter = 4;
            this.gbBtnClose.Size = new System.Drawing.Size(85, 52);
            this.gbBtnClose.TabIndex = 396;
            this.gbBtnClose.Click += new System.EventHandler(this.gbBtnClose_Click);
            // 
            // userSmallTitleBar1
            // 
            this.userSmallTitleBar1.BackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.BackgroundImage = global::Norvabex.Com.UI.Properties.Resources.titleBar1;
            this.userSmallTitleBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userSmallTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userSmallTitleBar1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.userSmallTitleBar1.ForeColor = System.Drawing.Color.Black;
            this.userSmallTitleBar1.IsAutoLocation = true;
            this.userSmallTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.userSmallTitleBar1.Name = "userSmallTitleBar1";
            this.userSmallTitleBar1.Size = new System.Drawing.Size(451, 36);
            this.userSmallTitleBar1.TabIndex = 468;
            this.userSmallTitleBar1.TitleLogo = global::Norvabex.Com.UI.Properties.Resources.ico_24px_type5;
            this.userSmallTitleBar1.TitleRectangle = new System.Drawing.Rectangle(36, 5, 200, 35);
            this.userSmallTitleBar1.TitleRectangle2 = new System.Drawing.Rectangle(210, 5, 200, 35);
            this.userSmallTitleBar1.TitleText = "일자선택";
            this.userSmallTitleBar1.TitleText2 = "";
            this.userSmallTitleBar1.TitleTextBackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.TitleTextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            // 
            // gbHeader
            // 
            this.gbHeader.BackColor = System.Drawing.Color.Silver;
            this.gbHeader.Background.CornerRoundMode = CornerRoundMode.BOTTOM;
            this.gbHeader.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbHeader.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbHeader.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbHeader.Background.GradientColor1 = System.Drawing.Color.Gainsboro;
            this.gbHeader.Background.GradientColor2 = System.Drawing.Color.DarkGray;
            this.gbHeader.Background.InnerColor = System.Drawing.Color.DimGray;
            this.gbHeader.Background.IsButtonMode = false;
            this.gbHeader.Background.IsEnable = true;
            this.gbHeader.Background.IsGlowShine = false;
            this.gbHeader.Background.IsPressed = false;
            this.gbHeader.Background.IsPressInnerShadow = false;
            this.gbHeader.Background.OpacityGlowValue = 0.7D;
            this.gbHeader.Background.OpacityShainValue = 150;
            this.gbHeader.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbHeader.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbHeader.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbHeader.Background.PressInnerColor = System.Drawing.Color.Black;
            this.gbHeader.Background.Round = 4;
            this.gbHeader.Background.ShainRate = 2F;
            this.gbHeader.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbHeader.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect1")));
            this.gbHeader.Border.Color = System.Drawing.Color.Transparent;
            this.gbHeader.Border.CornerRoundMode = CornerRoundMode.BOTTOM;
            this.gbHeader.Border.IsPressed = false;
            this.gbHeader.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbHeader.Border.Round = 4;
            this.gbHeader.Border.Visible = true;
            this.gbHeader.Border.Width = 1;
            this.gbHeader.Controls.Add(this.gbBtnPrevYear);
            this.gbHeader.Controls.Add(this.gbBtnPrevMonth);
            this.gbHeader.Controls.Add(this.gbBtnNextMonth);
            this.gbHeader.Controls.Add(this.gbBtnNextYear);
            this.gbHeader.Label.Color = System.Drawing.Color.Black;
            this.gbHeader.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbHeader.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbHeader.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbHeader.Label.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.gbHeader.Label.FontDefaultSize = 14F;
            this.gbHeader.Label.IsEnable = true;
            this.gbHeader.Label.IsPressed = false;
            this.gbHeader.Label.PressColor = System.Drawing.Color.Orange;
            this.gbHeader.Label.Text = "2012.10";
            this.gbHeader.Label.TextGap = new System.Drawing.Size(1, 1);
            this.gbHeader.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Chisel;
            this.gbHeader.Label.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbHeader.Label.Visible = true;
            this.gbHeader.Label2.Color = System.Drawing.Color.Black;
            this.gbHeader.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbHeader.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbHeader.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbHeader.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbHeader.Label2.FontDefaultSize = 14F;
            this.gbHeader.Label2.IsEnable = true;
            this.gbHeader.Label2.IsPressed = false;
            this.gbHeader.Label2.PressColor = System.Drawing.Color.Orange;
            this.gbHeader.Label2.Text = "";
            this.gbHeader.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbHeader.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbHeader.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbHeader.Label2.Visible = true;
            this.gbHeader.Location = new System.Drawing.Point(7, 44);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbHeader.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbHeader.Shadow.CornerRoundMode = CornerRoundMode.BOTTOM;
            this.gbHeader.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbHeader.Shadow.Round = 4;
            this.gbHeader.Shadow.WidthInner = 10;
            this.gbHeader.Shadow.WidthOuter = 4;
            this.gbHeader.Size = new System.Drawing.Size(436, 56);
            this.gbHeader.TabIndex = 498;
            // 
            // UserCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.userGroupBox1);
            this.Controls.Add(this.gbHeader);
            this.Controls.Add(this.userSmallTitleBar1);
            this.Controls.Add(this.gbBtnOK);
            this.Controls.Add(this.gbBtnSelectToday);
            this.Controls.Add(this.gbBtnClose);
            this.DoubleBuffered = true;
            this.Name = "UserCalendar";
            this.Size = new System.Drawing.Size(451, 578);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UserCalendar_Paint);
            this.userGroupBox1.ResumeLayout(false);
            this.gbHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
