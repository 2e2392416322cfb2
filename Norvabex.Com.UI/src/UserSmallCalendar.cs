/*
 * Shows one month at a time as a grid of day buttons that DrawCalendarDay rebuilds from scratch
 * whenever the month, the year, the active date or the memo setting changes. The shown year and
 * month live in _y and _m. The picked day lives in _activeDate, and the month reached by
 * navigation lives in _viewCurDate. The header text is always derived from _y and _m. Day clicks,
 * the navigation buttons and the today and cancel buttons update that state, redraw where needed
 * and then raise the matching event. Memo strings added through AddDateData appear under the day
 * numbers on the next redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace Norvabex.Com.UI
{
    public partial class UserSmallCalendar : UserControl
    {
        /// <summary>
        /// One memo for one day. Year, month and day are compared as text against the unpadded
        /// numbers of each drawn date, so month 3 must be given as "3", not "03".
        /// </summary>
        public class DateMemoData
        {
            public string year { get; set; }
            public string month { get; set; }
            public string day { get; set; }
            public string text { get; set; }
        }

        /// <summary>
        /// Weekday captions in DayOfWeek order, index 0 Sunday to index 6 Saturday. This order lets
        /// the constructor colour index 0 red and the last index blue, matching GetWeekColor.
        /// </summary>
        private string[] _week = { "일", "월", "화", "수", "목", "금", "토" };

        /// <summary>
        /// Each event gets an empty handler in the constructor, so raising it directly never meets
        /// a null delegate even when the host subscribes nothing.
        /// </summary>
        public event Handler OnOKClick;
        public event Handler OnCloseClick;
        public event Handler OnTodayClick;
        public event Handler OnDateChanged;
        public event Handler OnDayClick;

        [Description("달력 해당일자에 대한 표시여부")]
        [Bindable(true), Category("SYSARO Calendar")]
        [DefaultValue(typeof(Size))]
        public bool IsUseViewDate
        {
            get { return _isUseViewDate; }
            // Redraws the month already shown so memo captions appear or vanish at once. While
            // false, every cell's second caption stays empty.
            set
            {
                _isUseViewDate = value;
                DrawCalendarDay(_y, _m);
            }
        }

        private List<DateMemoData> _dateList;
        /// <summary>
        /// Returns the live list, not a copy. Edits made through it or through AddDateData show
        /// only after the next redraw, such as ReDraw.
        /// </summary>
        public List<DateMemoData> DateList
        {
            get { return _dateList; }
        }

        /// <summary>
        /// Year, month and day of the grid being shown. _d is only written, while _y and _m drive
        /// the header, IsToday and the dates built by day clicks and navigation.
        /// </summary>
        private int _y, _m, _d;

        private DateTime _activeDate;
        [Category("SYSARO Calendar")]
        [DefaultValue(typeof(Size))]
        [Bindable(true), Description("일자 지정 및 값 반환")]
        public DateTime ActiveDate
        {
            get { return _activeDate; }
            // Draws with the new date's year and month before _y and _m are updated. The grid and
            // highlight come out right, but the header set inside DrawCalendarDay still shows the
            // old month, so the later ShowDateText call corrects it. Neither _viewCurDate nor
            // OnDateChanged is touched here.
            set
            {
                _activeDate = value;
                DrawCalendarDay(_activeDate.Year, _activeDate.Month);
                _y = _activeDate.Year;
                _m = _activeDate.Month;
                _d = _activeDate.Day;

                ShowDateText();
            }
        }
        
        /// <summary>
        /// First day of the month last reached with the month or year buttons. The constructor
        /// starts it at today, and neither ActiveDate nor the today button changes it.
        /// </summary>
        private DateTime _viewCurDate;
        [Category("SYSARO Calendar")]
        [DefaultValue(typeof(Size))]
        [Bindable(true), Description("현재 표시되는 날짜 반환")]
        public DateTime GetViewDate
        {
            get { return _viewCurDate; }
            set { _viewCurDate = value; }
        }

        private bool _isUseViewDate;

        private bool _isBtnCloseHide;
        [Category("SYSARO Calendar")]
        [DefaultValue(typeof(bool)), Bindable(true), Description("취소버튼 보이기 여부")]
        public bool IsBtnCloseHide
        {
            get { return _isBtnCloseHide; }
            set
            {
                _isBtnCloseHide = value;
                // The flag is stored inverted: true hides the cancel button.
                gbBtnClose.Visible = _isBtnCloseHide ? false : true;
            }
        }

        public UserSmallCalendar()
        {
            // Double buffering is switched on before the child controls are built, which limits
            // flicker when a whole month of cells is replaced.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();

            InitializeComponent();

            _dateList = new List<DateMemoData>();

            OnOKClick += new Handler(UserCalendar_OnOKClick);
            OnCloseClick += new Handler(UserCalendar_OnCloseClick);
            OnDayClick += new Handler(UserCalendar_OnDayClick);
            OnTodayClick += new Handler(UserCalendar_OnTodayClick);
            OnDateChanged += new Handler(UserSmallCalendar_OnDateChanged);

            _isUseViewDate = true;
            _isBtnCloseHide = false;

            UtilUserControl.SetImageAdd(gbBtnSelectToday, BUTTON_ICON_TYPE.DATE2, ContentAlignment.MiddleLeft);
            UtilUserControl.SetImageAdd(gbBtnClose, BUTTON_ICON_TYPE.MSG_CANCEL, ContentAlignment.MiddleLeft);

            _y = DateTime.Now.Year;
            _m = DateTime.Now.Month;
            _d = DateTime.Now.Day;

            // Today with the time dropped, so the first drawing marks the same cell as both today
            // and the picked day.
            _viewCurDate = _activeDate = new DateTime(_y, _m, _d);

            //요일 라벨 박스 부분
            int iWidth = pnlWeek.Width;
            // With the designer width of 335, each label is 47 pixels wide and placed at i * 47.
            // This lines the columns up with the day cells below, since 334 / 7 is also 47.
            int eachWeekSize = iWidth / 7;

            for (int i = 0; i < _week.Length; i++)
            {
                C1Label lbl = new C1Label();

                lbl.Font = new Font("맑은 고딕", 11, FontStyle.Bold);

                lbl.Value = _week[i];
                lbl.AutoSize = false;
                lbl.Width = eachWeekSize + 0;
                lbl.Height = 35;
                lbl.Location = new Point(i * eachWeekSize, 0);
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.ForeColor = i == 0 ? Color.Red : Color.Black;

                if (i == _week.Length - 1)
                {
                    lbl.ForeColor = Color.Blue;
                }

                pnlWeek.Controls.Add(lbl);
            }

            // The first draw relies on _activeDate being set above, because the highlight compares
            // against it.
            DrawCalendarDay(_y, _m);
        }

        /// <summary>
        /// Entries are appended without a duplicate check. When two entries share a day, the
        /// earlier one wins because the lookup in DrawCalendarDay stops at the first match.
        /// </summary>
        public void AddDateData(DateMemoData d)
        {
            _dateList.Add(d);
        }

        public void ClearDateData()
        {
            _dateList.Clear();
        }

        /// <summary>
        /// 화면을 다시 로드한다.
        /// </summary>
        public void ReDraw()
        {
            DrawCalendarDay(_y, _m);
        }

        /// <summary>
        /// 요일별로 칼럼 박스를 그림.
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        private void DrawCalendarDay(int year, int month)
        {
            // Old cells are dropped each time, so per-cell state such as the Active tag never
            // carries over between months.
            List<Control> oldCells = new List<Control>();
            foreach (Control c in pnlDays.Controls) oldCells.Add(c);
            pnlDays.Controls.Clear();
            foreach (Control c in oldCells)
            {
                UserGroupBox oldGb = c as UserGroupBox;
                c.Dispose();
                if (oldGb != null)
                {
                    oldGb.Label.Font.Dispose();
                    oldGb.Label2.Font.Dispose();
                }
            }

            int yLoca = 0;
            int iWidth = pnlDays.Width;
            int gap = 0;
            int eachWeekSize = iWidth / 7;

            DateTime viewDate = new DateTime(year, month, 1);

            int nowYear = DateTime.Now.Year;
            int nowMonth = DateTime.Now.Month;
            int nowDay = DateTime.Now.Day;

            // Offset of the first row. A month starting on Wednesday (DayOfWeek 3) with 47-pixel
            // columns places its first cell at x = 141.
            gap = (int)viewDate.DayOfWeek * eachWeekSize;

            int xOrg = 0;
            string fColor = "#333333";

            for (int i = 0; i < DateTime.DaysInMonth(year, month); i++)
            {
                UserGroupBox gb = new UserGroupBox();

                Point pt = new Point(xOrg * eachWeekSize + gap, yLoca);

                // Day number as text (i + 1). It serves as the caption and is parsed back for the
                // today and active checks.
                string txt1 = (viewDate.Day + i).ToString();

                DateTime nowDate = new DateTime(year, month, Convert.ToInt16(txt1));

                string txt2 = string.Empty;

                if (_isUseViewDate)
                {
                    foreach (DateMemoData x in _dateList)
                    {
                        if (Convert.ToString(nowDate.Year) == x.year && Convert.ToString(nowDate.Month) == x.month && Convert.ToString(nowDate.Day) == x.day)
                        {
                            txt2 = x.text;
                            break;
                        }
                    }
                }

                fColor = GetWeekColor(nowDate);

                DrawDayButton(gb, pt, new Size(eachWeekSize, eachWeekSize - 2), "day_" + i, fColor, txt1, txt2);

                gb.Click += new EventHandler(gb_Click);

                // Today's cell gets its blue inner colour before the active check, so when today
                // is also the picked day, the active styling applied next overrides it.
                if (year == nowYear && month == nowMonth &&
                    Convert.ToInt16(txt1) == nowDay)
                {
                    gb.Background.InnerColor = Util2.ConvertToColor("#155be4");
                }
                if (year == _activeDate.Year && month == _activeDate.Month &&
                    Convert.ToInt16(txt1) == _activeDate.Day)
                {
                    // The cell is not yet in pnlDays at this point, so ActiveDayControl finds no
                    // earlier Active cell to reset and only styles this one.
                    ActiveDayControl(gb);
                }

                pnlDays.Controls.Add(gb);

                xOrg++;

                // Wraps after each Saturday cell. For a month starting on Wednesday, i = 3 gives
                // (3 + 3) % 7 = 6, so day 4 ends the first row and day 5 starts the next at x = 0,
                // 45 pixels lower. A 31-day month starting on Friday needs six rows, the last at y
                // = 225 ending at 270, inside the 275-pixel panel.
                if (((int)viewDate.DayOfWeek + i) % 7 == 6)
                {
                    yLoca += eachWeekSize - 2;
                    gap = xOrg = 0;
                }
            }

            // Header text comes from _y and _m, not from the parameters, so it matches only when
            // those fields hold the drawn month.
            ShowDateText();

        }

        /// <summary>
        /// 주별 각 요일별 색상 리턴
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string GetWeekColor(DateTime dt)
        {
            string rtnColor = "#333333";

            // Sunday is red, Saturday blue, and every other day the default dark grey.
            if ((int)dt.DayOfWeek == 0) //일요일
            {
                rtnColor = "#fe0000";
            }
            else
            {
                rtnColor = (dt.DayOfWeek == DayOfWeek.Saturday) ? "#0000ff" : "#333333";
            }

            return rtnColor;
        }

        /// <summary>
        /// 클릭한 날짜 표시
        /// </summary>
        /// <param name="gb"></param>
        private void ActiveDayControl(UserGroupBox gb)
        {
            // At most one cell carries the Active tag. The first one found is restored to the
            // plain gradient and to blue or grey, depending on IsToday, and then the loop stops.
            foreach (Control c in pnlDays.Controls)
            {
                if ((string)c.Tag == "Active")
                {
                    UserGroupBox gbPre = c as UserGroupBox;
                    gbPre.GradientColor1 = Util2.ConvertToColor("#ffffff");
                    gbPre.GradientColor2 = Util2.ConvertToColor("#cccccc");
                    gbPre.Tag = "";

                    // The previous cell's day number is parsed back from its text, and IsToday
                    // judges it against the shown _y and _m.
                    if (IsToday(Convert.ToInt16(gbPre.GroupBoxText)))
                    {
                        gbPre.InnerColor = Util2.ConvertToColor("#155be4");
                    }
                    else
                    {
                        gbPre.InnerColor = Util2.ConvertToColor("#aaaaaa");
                    }

                    break;
                }
            }

            gb.Background.GradientColor1 = Util2.ConvertToColor("#fdd048");
            gb.Background.GradientColor2 = Util2.ConvertToColor("#fdd048");
            gb.Background.InnerColor = Util2.ConvertToColor("#35709c");
            // The tag marks the cell that the next call searches for and resets.
            gb.Tag = "Active";
        }

        /// <summary>
        /// usergrpbox 일괄 처리
        /// </summary>
        /// <param name="b"></param>
        /// <param name="location"></param>
        /// <param name="size"></param>
        /// <param name="name"></param>
        /// <param name="foreColor"></param>
        /// <param name="caption1"></param>
        /// <param name="caption2"></param>
        private void DrawDayButton(UserGroupBox b, Point location, Size size, string name, string foreColor, string caption1, string caption2)
        {
            // Gives every day cell the same rounded button look, with the day number centred in
            // Label and the memo text in red at the bottom left in Label2. Only text colour,
            // captions, position, size and name vary per cell.
            b.Background.InnerColor = Util2.ConvertToColor(@"#aaaaaa");
            b.Background.IsButtonMode = true;
            b.Background.IsGlowShine = true;
            b.Background.IsPressed = false;
            b.Background.OpacityGlowValue = 0.5;
            b.Background.OpacityShainValue = 220;
            b.Background.PaintingMode = CBackgroundProperty.PaintingModes.LinearGradient;
            b.Background.PressInnerColor = Color.Black;
            b.Background.Round = 5;
            b.Background.ShainRate = 2F;
            b.Background.SolidColor = Color.Empty;

            b.Border.Color = Color.Transparent;
            b.Border.Round = 5;
            b.Border.Visible = true;
            b.Border.Width = 3;

            b.Label.Color = Util2.ConvertToColor(foreColor);
            b.Label.ContentAlignText = ContentAlignment.MiddleCenter;
            b.Label.Font = new Font("Arial", 12.0F, FontStyle.Bold);
            b.Label.FontDefaultSize = 10F;
            b.Label.IsPressed = false;
            b.Label.PressColor = Color.White;
            b.Label.Text = caption1;
            b.Label.TextGap = new Size(1, 1);
            b.Label.Visible = true;

            b.Label2.Color = Util2.ConvertToColor("#fe0000");
            b.Label2.ContentAlignText = ContentAlignment.BottomLeft;
            b.Label2.Font = new Font("맑은 고딕", 10, FontStyle.Bold);
            b.Label2.IsPressed = false;
            b.Label2.PressColor = Util2.ConvertToColor("#ffffff");
            b.Label2.Text = caption2;
            b.Label2.TextGap = new Size(5, -2);
            b.Label2.Visible = true;

            b.Shadow.Mode = CShadowProperty.Modes.None;

            b.BackColor = Color.Transparent;
            b.GradientColor1 = Util2.ConvertToColor(@"#ffffff");
            b.GradientColor2 = Util2.ConvertToColor(@"#cccccc");

            b.PressGradientColor1 = Util2.ConvertToColor(@"#3080f9");
            b.PressGradientColor2 = Util2.ConvertToColor(@"#155be4");

            b.Background.IsGlowShine = true;

            b.Location = location;
            b.Name = name;
            b.Size = size;
            b.Visible = true;
        }

        /// <summary>
        /// 그릴 달력 표시
        /// </summary>
        private void ShowDateText()
        {
            // Year, a dot, then the month padded to two digits, so month 3 shows as 03.
            gbHeader.GroupBoxText = _y + "." + string.Format("{0:00}", _m);
        }

        /// <summary>
        /// 오늘 날짜 확인
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        private bool IsToday(int day)
        {
            // Judges the day against the shown year and month, not against any cell's own date, so
            // the result only holds for cells of the current grid.
            bool isToday = false;

            if (_y == DateTime.Now.Year)
            {
                if (_m == DateTime.Now.Month)
                {
                    if (day == DateTime.Now.Day)
                    {
                        isToday = true;
                    }
                }
            }

            return isToday;
        }

        /// <summary>
        /// 구분자로 두개의 문자열 분리
        /// </summary>
        /// <param name="delimStr"></param>
        /// <param name="strTarget"></param>
        /// <returns></returns>
        public string[] GetSplit(string delimStr, string strTarget)
        {
            // Every character of delimStr is its own separator, so delimiters "-/" split "a-b/c"
            // into a, b and c.
            char[] delimiter = delimStr.ToCharArray();
            string[] split = null;

            split = strTarget.Split(delimiter);

            return split;
        }

        private void gbBtnOK_Click(object sender, EventArgs e)
        {
            OnOKClick(sender, e);
        }

        private void gbBtnClose_Click(object sender, EventArgs e)
        {
            OnCloseClick(sender, e);
        }

        private void UserCalendar_OnDayClick(object sender, EventArgs e)
        {

        }

        private void UserCalendar_OnCloseClick(object sender, EventArgs e)
        {

        }

        private void UserCalendar_OnOKClick(object sender, EventArgs e)
        {

        }

        private void UserCalendar_OnTodayClick(object sender, EventArgs e)
        {

        }

        private void UserSmallCalendar_OnDateChanged(object sender, EventArgs e)
        {

        }

        private void gb_Click(object sender, EventArgs e)
        {
            UserGroupBox gb = sender as UserGroupBox;

            // The picked date joins the shown year and month with the clicked cell's number. The
            // grid is not redrawn; only the highlight moves before OnDayClick fires.
            _activeDate = new DateTime(_y, _m, Convert.ToInt16(gb.GroupBoxText));

            ActiveDayControl(gb);

            OnDayClick(sender, e);
        }

        /// <summary>
        /// 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbBtnPrevMonth_Click(object sender, EventArgs e)
        {
            // Stepping back from January wraps to December of the previous year.
            if (_m > 1)
            {
                _m--;
            }
            else
            {
                _y--;
                _m = 12;
            }

            DrawCalendarDay(_y, _m);

            // Set before OnDateChanged so handlers reading GetViewDate see the new month.
            // _activeDate is kept and stays highlighted only while its month is shown.
            _viewCurDate = new DateTime(_y, _m, 1);

            ShowDateText();

            OnDateChanged(sender, e);
        }

        private void gbBtnNextMonth_Click(object sender, EventArgs e)
        {
            // Stepping forward from December wraps to January of the next year.
            if (_m < 12)
            {
                _m++;
            }
            else
            {
                _y++;
                _m = 1;
            }

            DrawCalendarDay(_y, _m);

            _viewCurDate = new DateTime(_y, _m, 1);

            ShowDateText();

            OnDateChanged(sender, e);
        }

        private void gbBtnNextYear_Click(object sender, EventArgs e)
        {
            // The month is kept and only the year changes, with no upper bound applied here.
            _y++;
            DrawCalendarDay(_y, _m);

            _viewCurDate = new DateTime(_y, _m, 1);

            ShowDateText();

            OnDateChanged(sender, e);
        }

        private void gbBtnPrevYear_Click(object sender, EventArgs e)
        {
            // The year stops decreasing at 1000, but the grid is still redrawn and OnDateChanged
            // is still raised.
            if (_y > 1000)
            {
                _y--;
            }
            DrawCalendarDay(_y, _m);

            _viewCurDate = new DateTime(_y, _m, 1);

            ShowDateText();

            OnDateChanged(sender, e);
        }

        private void gbBtnSelectToday_Click(object sender, EventArgs e)
        {
            // Moves both the view and the picked day to today. Unlike the navigation buttons, it
            // leaves _viewCurDate alone and raises OnTodayClick instead of OnDateChanged.
            _y = DateTime.Now.Year;
            _m = DateTime.Now.Month;
            _d = DateTime.Now.Day;
            _activeDate = new DateTime(_y, _m, _d);

            DrawCalendarDay(_y, _m);
            ShowDateText();

            OnTodayClick(sender, e);
        }
    }
}
