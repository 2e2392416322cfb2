/*
 * Draws one month as a grid of owner-drawn day cells on pnlDays, with sales figures in each day,
 * weekly and weekday totals, and a month total. Setting ActiveDate or SetSalesDailyData redraws
 * the grid. During a redraw, DrawCalendarDay fills each day cell through SetSaleDataInDay, which
 * adds that day's figures to the running week sum and the per-weekday dictionary. The grid's
 * totals column and its totals row then read those sums and reset them. The navigation methods
 * only move _y, _m and _activeDate; the header buttons only raise events, and the caller decides
 * when to redraw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace Norvabex.Com.UI
{
    public partial class KSStatCalendar : UserControl
    {
        /// <summary>
        /// Backing field for ActiveDate; the navigation methods and gb_Click write it directly,
        /// which skips the redraw done by the property setter.
        /// </summary>
        private DateTime _activeDate;

        /// <summary>
        /// 이벤트 핸들러
        /// </summary>
        public event Handler OnDayClick;

        /// <summary>
        /// 이벤트 핸들러
        /// </summary>
        public event Handler OnNextMonth;

        /// <summary>
        /// 이벤트 핸들러
        /// </summary>
        public event Handler OnNextYear;

        /// <summary>
        /// 이벤트 핸들러
        /// </summary>
        public event Handler OnPrevMonth;

        /// <summary>
        /// 이벤트 핸들러
        /// </summary>
        public event Handler OnPrevYear;

        /// <summary>
        /// Setting this redraws the grid for the value's year and month, copies its parts into _y,
        /// _m and _d, and rewrites the header text. DrawCalendarDay takes the year and month as
        /// arguments, so it does not depend on _y and _m being updated first.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DefaultValue(typeof(Size))]
        [System.ComponentModel.Category("SYSARO Calendar")]
        [System.ComponentModel.Description("일자 지정 및 값 반환")]
        public DateTime ActiveDate
        {
            get { return _activeDate; }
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
        /// Write-only: replaces the sales list and redraws the currently active month, so the
        /// figures appear without changing the date.
        /// </summary>
        public List<SaleDailyData> SetSalesDailyData
        {
            set 
            {
                _salesData = new List<SaleDailyData>();
                _salesData = value;
                DrawCalendarDay(_activeDate.Year, _activeDate.Month);
                _y = _activeDate.Year;
                _m = _activeDate.Month;
                _d = _activeDate.Day;
                ShowDateText();
            }
        }

        /// <summary>
        /// May be null until SetSalesDailyData is assigned; every reader returns early or adds
        /// nothing in that case.
        /// </summary>
        List<SaleDailyData> _salesData;

        /// <summary>
        /// Running sum for the grid row being drawn; each cell in column 7 displays it and then
        /// resets it, so it is zero again after every full redraw.
        /// </summary>
        TotalSaleData _weekSaleTotal;
        /// <summary>
        /// Per-weekday sums keyed "SUN" to "SAT", built while day cells are drawn and shown in the
        /// totals row; InitDict rebuilds it after each redraw.
        /// </summary>
        Dictionary<string, TotalSaleData> _weekDicTotalSales = new Dictionary<string, TotalSaleData>();

        /// <summary>
        /// Clear comes first because Add throws on a key that already exists.
        /// </summary>
        private void InitDict()
        {
            _weekDicTotalSales.Clear();
            _weekDicTotalSales.Add("SUN", new TotalSaleData());
            _weekDicTotalSales.Add("MON", new TotalSaleData());
            _weekDicTotalSales.Add("TUE", new TotalSaleData());
            _weekDicTotalSales.Add("WED", new TotalSaleData());
            _weekDicTotalSales.Add("THU", new TotalSaleData());
            _weekDicTotalSales.Add("FRI", new TotalSaleData());
            _weekDicTotalSales.Add("SAT", new TotalSaleData());
        }

        /// <summary>
        /// Eight header captions: seven weekdays plus the totals column, matching the eight columns
        /// of the day grid.
        /// </summary>
        string[] _week = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Total" };

        /// <summary>
        /// Year, month and day of the displayed month; IsToday and the navigation methods read
        /// them.
        /// </summary>
        int _y;
        int _m;
        int _d;

        /// <summary>
        /// InitializeComponent must run before the width of pnlWeek is read and before
        /// DrawCalendarDay adds controls to pnlDays.
        /// </summary>
        public KSStatCalendar()
        {
            InitializeComponent();
            _weekSaleTotal = new TotalSaleData();
            InitDict();

            // Each event gets a do-nothing handler, so the Invoke calls in the click methods
            // always have a subscriber and never hit a null delegate.
            this.OnDayClick += new Handler(UserCalendar_OnDayClick);
            this.OnNextMonth += new Handler(KSStatCalendar_OnNextMonth);
            this.OnNextYear += new Handler(KSStatCalendar_OnNextYear);
            this.OnPrevMonth += new Handler(KSStatCalendar_OnPrevMonth);
            this.OnPrevYear += new Handler(KSStatCalendar_OnPrevYear);

            _y = DateTime.Now.Year;
            _m = DateTime.Now.Month;
            _d = DateTime.Now.Day;
            _activeDate = new DateTime(_y, _m, _d);

            // With the designer width of 830, each of the 8 labels is 830 / 8 = 103 pixels wide.
            int w = pnlWeek.Width;
            int dayWidth = w / _week.Length;
            
            for (int i = 0; i < _week.Length; i++)
            {
                C1Label lb = new C1Label();
                lb.Font = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
                lb.Value = _week[i];
                lb.AutoSize = false;
                lb.Width = dayWidth;
                lb.Height = 40;
                lb.Location = new Point(i * dayWidth, 0);
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.ForeColor = (i == 0) ? Color.Red : Color.Black;
                // Index 6 is "Sat", because _week.Length - 2 = 6; Sunday at index 0 is red.
                if (i == _week.Length - 2)
                {
                    lb.ForeColor = Color.Blue;
                }
                pnlWeek.Controls.Add(lb);
            }
            DrawCalendarDay(_y, _m);
            ShowDateText();

        }

        void KSStatCalendar_OnPrevYear(object sender, EventArgs e)
        {
        }

        void KSStatCalendar_OnPrevMonth(object sender, EventArgs e)
        {
        }

        void KSStatCalendar_OnNextYear(object sender, EventArgs e)
        {
        }

        void KSStatCalendar_OnNextMonth(object sender, EventArgs e)
        {
        }

        #region 이동 함수
        /// <summary>
        /// Moves one month ahead to day 1, wrapping month 12 of year Y to month 1 of Y+1. Nothing
        /// is redrawn; assigning the returned value to ActiveDate shows that month.
        /// </summary>
        public DateTime NextMonth()
        {
            if (_m < 12)
                _m++;
            else
            {
                _y++;
                _m = 1;
            }
            _activeDate = new DateTime(_y, _m, 1);
            return _activeDate;
        }

        /// <summary>
        /// Moves one month back to day 1; month 1 of year Y wraps to month 12 of Y-1.
        /// </summary>
        public DateTime PrevMonth()
        {
            if (_m > 1)
                _m--;
            else
            {
                _y--;
                _m = 12;
            }
            _activeDate = new DateTime(_y, _m, 1);
            return _activeDate;
        }

        /// <summary>
        /// Keeps the month and resets the day to 1. Past year 9999, the DateTime constructor
        /// throws.
        /// </summary>
        public DateTime NextYear()
        {
            _y++;
            _activeDate = new DateTime(_y, _m, 1);
            return _activeDate;
        }

        /// <summary>
        /// The year never drops below 1000; at 1000 this call only resets the day to 1.
        /// </summary>
        public DateTime PrevYear()
        {
            if (_y > 1000)
                _y--;
            _activeDate = new DateTime(_y, _m, 1);
            return _activeDate;
        }
        #endregion

        /// <summary>
        /// Handles a click on a day cell: the cell's caption gives the day number, the cell is
        /// highlighted and OnDayClick is raised.
        /// </summary>
        private void gb_Click(object sender, EventArgs e)
        {
            UserGroupBox gb = sender as UserGroupBox;
            _activeDate = new DateTime(_y, _m, Convert.ToInt16(gb.GroupBoxText));
            ActiveDayControl(gb);
            OnDayClick.Invoke(sender, e);
        }

        /// <summary>
        /// Default Event Handler
        /// </summary>
        private void UserCalendar_OnDayClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The header buttons only raise events; moving the date and redrawing is left to
        /// subscribers.
        /// </summary>
        private void gbBtnPrevMonth_Click(object sender, EventArgs e)
        {
            OnPrevMonth.Invoke(sender, e);
        }

        private void gbBtnNextMonth_Click(object sender, EventArgs e)
        {
            OnNextMonth.Invoke(sender, e);
        }

        private void gbBtnPrevYear_Click(object sender, EventArgs e)
        {
            OnPrevYear.Invoke(sender, e);
        }

        private void gbBtnNextYear_Click(object sender, EventArgs e)
        {
            OnNextYear.Invoke(sender, e);
        }

        private void gbBtnSelectToday_Click(object sender, EventArgs e)
        {
        }

        private void SetTestData()
        {
        }

        #region 구조체
        /// <summary>
        /// One day's raw sales row. year, month and day are matched against unpadded numbers, so
        /// "5" matches and "05" does not. data1 to data3 may contain thousands commas.
        /// </summary>
        public struct SaleDailyData
        {
            public string year { get; set; }
            public string month { get; set; }
            public string day { get; set; }
            public string data1 { get; set; }
            public string data2 { get; set; }
            public string data3 { get; set; }
        }

        /// <summary>
        /// Three summed figures, parallel to data1 to data3 of SaleDailyData.
        /// </summary>
        public struct TotalSaleData
        {
            public long value1 { get; set; }
            public long value2 { get; set; }
            public long value3 { get; set; }
        }

        #endregion

        /// <summary>
        /// 전체 데이터
        /// </summary>
        /// <returns></returns>
        private TotalSaleData GetTotalSummary()
        {
            // Sums every entry of _salesData, whatever its date, so the month total counts rows
            // that match no cell and duplicate rows as well.
            TotalSaleData t = new TotalSaleData();
            if(_salesData == null)
            {
                return t;
            }
          
            foreach (SaleDailyData s in _salesData)
            {
                t.value1 += Util.ToInt64(s.data1.Replace(",", ""));
                t.value2 += Util.ToInt64(s.data2.Replace(",", ""));
                t.value3 += Util.ToInt64(s.data3.Replace(",", ""));
            }
            return t;
        }

        /// <summary>
        /// _year, _month 달력을 그려준다
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        private void DrawCalendarDay(int year, int month)
        {
            // Rebuilds all cells. The grid has 8 columns and 7 rows: columns 0 to 6 are weekdays
            // and column 7 holds the week's total.
            pnlDays.Controls.Clear();
            int nHeight = 0;
            // With the designer width of 829, dayWidth = 103 and dayHeight = 75.
            int dayWidth = pnlDays.Width / 8;
            int dayHeight = dayWidth - 28;
            DateTime firstMonthDay = new DateTime(year, month, 1);

            int x = 0;
            int y = 0;
            int m = 0;
            string cFont = "#333333";
            string caption = string.Empty;

            // idx is the grid index of the first cell in the row that holds the weekday totals.
            int idx = GetCheckIndex(firstMonthDay);

            string[] dayOfWeek = { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };
            int dayOfWeekIndex = 0;

            // Cells are visited in row order, so each row's day cells add to _weekSaleTotal before
            // that row's column-7 cell reads it.
            for (int i = 0; i < 8 * 7; i++)
            {
                UserGroupBox gb = new UserGroupBox();

                // y stays 0, so the horizontal position comes from x alone.
                Point loc = new Point(y * dayWidth + x, nHeight);
                string record = string.Empty; 

                #region mothod1
                // Comparing i with the first weekday skips the leading cells of row 0 only,
                // because i keeps growing. For a month starting on Wednesday (3), cells 0 to 2 are
                // left blank.
                if ((int)firstMonthDay.DayOfWeek <= i && i % 8 != 7)
                {
                    // m counts the days already placed; once it reaches the month length, later
                    // weekday cells become blank or weekday totals.
                    if (DateTime.DaysInMonth(year, month) > m)
                    {
                        caption = (firstMonthDay.Day + m).ToString();
                        DateTime rDate = new DateTime(year, month, Convert.ToInt16(caption));
                        
                        cFont = GetWeekColor(rDate);
                        
                        DrawDayButton(gb, loc,
                            new Size(dayWidth, dayHeight),
                            "day_" + caption, cFont, caption, record);

                        // Must follow DrawDayButton, which sets the cell's labels; this call then
                        // adds the sales text and updates both running sums.
                        SetSaleDataInDay(gb, rDate);
                        gb.Click += new EventHandler(gb_Click);
                        m++;
                    }
                    else if (idx <= i && idx + 7 >= i)
                    {
                        // Only cells in the totals row land here. dayOfWeekIndex walks "SUN" to
                        // "SAT" as the row's seven weekday cells are visited.
                        DrawDayButton(gb, loc,
                            new Size(dayWidth, dayHeight),
                            "empty", "#ef5900", "", "");
                        DrawTotal(gb, _weekDicTotalSales[dayOfWeek[dayOfWeekIndex]]);

                        dayOfWeekIndex++;
                    }
                }
                else if (i % 8 == 7)
                {
                    // Every column-7 cell reads and resets the week sum, including rows that are
                    // never added to the panel, which keeps the sum at zero after the loop.
                    DrawTotal(gb, _weekSaleTotal);
                    _weekSaleTotal = new TotalSaleData();
               
                    // Only column-7 cells up to and including the totals row are added to the
                    // panel; rows after it stay empty.
                    if (idx + 7 >= i)
                    {
                        if (idx + 7 == i)
                        {
                            // The last cell of the totals row receives the month total after the
                            // week total was already set on it, so it shows the month total.
                            DrawTotal(gb, GetTotalSummary());
                        }
                        DrawDayButton(gb, loc,
                            new Size(dayWidth, dayHeight),
                            "empty", "#ef5900", "", "");

                    }
                }
                #endregion

                // After column 7, x returns to 0 and nHeight moves down one row.
                x += dayWidth;

                if (i % 8 == 7)
                {
                    nHeight += dayHeight;
                    x = y = 0;
                }
            }

            // idx 40 puts the totals in row 5, so six rows are used and the frame is shortened;
            // otherwise idx is 48 and all seven rows are used.
            if (idx == 40)
            {
                gbLayout.Height = 512;
                pnlDays.Height = 452;
            }
            else
            {
                gbLayout.Height = 588;
                pnlDays.Height = 528;
            }
            // Clears the weekday sums only after the totals row has read them.
            InitDict();
        }

        /// <summary>
        /// 주말체크
        /// </summary>
        /// <param name="date">원하는 일자</param>
        /// <returns></returns>
        private int GetCheckIndex(DateTime date)
        {
            // Sums the day count, the column-7 cells passed (totalday / 7, integer division, so
            // the rounding changes nothing) and the first weekday, then rounds up to the next
            // multiple of 8. For a 31-day month starting Monday: temp = 31 + 4 + 1 = 36, ttt = 8 -
            // 4 = 4, result 40.
            int totalday = DateTime.DaysInMonth(date.Year, date.Month);
            double re = (totalday / 7);
            int result = (int)Math.Round(re, 0);
            int dayOfWeek = (int)date.DayOfWeek;
            int temp = totalday + result + dayOfWeek;
            // When temp is already a multiple of 8, ttt is 8 and a whole row is added. For a
            // 31-day month starting Saturday: temp = 41, ttt = 7, result 48.
            int ttt = 8 - (temp % 8);

            return temp + ttt;
        }

        /// <summary>
        /// 일요일,토요일 체크
        /// </summary>
        /// <param name="dt">체크 일자</param>
        /// <returns></returns>
        private string GetWeekColor(DateTime dt)
        {
            // Day captions are red on Sunday, blue on Saturday and dark gray otherwise.
            string fColor = "#333333";
            if ((int)dt.DayOfWeek == 0)
                fColor = "#fe0000";
            else
                fColor = dt.DayOfWeek == DayOfWeek.Saturday ? "#0000ff" : "#333333";
            return fColor;
        }

        private TotalSaleData GetTotalWeek(string key, SaleDailyData d)
        {
            // Returns a new struct, and the caller writes it back into the dictionary.
            TotalSaleData t = new TotalSaleData();
            t.value1 = _weekDicTotalSales[key].value1 + Util.ToInt64(d.data1.Replace(",", ""));
            t.value2 = _weekDicTotalSales[key].value2 + Util.ToInt64(d.data2.Replace(",", ""));
            t.value3 = _weekDicTotalSales[key].value3 + Util.ToInt64(d.data3.Replace(",", ""));
            return t;
        }

        /// <summary>
        /// 일별 데이터 표시
        /// </summary>
        /// <param name="rDate"></param>
        private void SetSaleDataInDay(UserGroupBox gb, DateTime rDate)
        {

            // Shows the first entry matching rDate and adds it to the week and weekday sums; cells
            // without a match keep only their day number.
            if (_salesData == null)
            {
                return;
            }
       
            foreach (SaleDailyData data in _salesData)
            {
                // The year, month and day are compared as unpadded decimal text.
                if (Convert.ToString(rDate.Month) == data.month &&
                    Convert.ToString(rDate.Day) == data.day &&
                    Convert.ToString(rDate.Year) == data.year)
                {
                    // The text is stripped of commas before Util.ToInt64, so "1,234" is passed as
                    // "1234".
                    _weekSaleTotal.value1 += Util.ToInt64(data.data1.Replace(",", ""));
                    _weekSaleTotal.value2 += Util.ToInt64(data.data2.Replace(",", ""));
                    _weekSaleTotal.value3 += Util.ToInt64(data.data3.Replace(",", ""));

                    // Only the dictionary slot for this date's weekday grows; the totals row later
                    // shows each slot under its weekday.
                    switch (rDate.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            _weekDicTotalSales["SUN"] = GetTotalWeek("SUN", data);
                            break;
                        case DayOfWeek.Monday:
                            _weekDicTotalSales["MON"] = GetTotalWeek("MON", data);
                            break;
                        case DayOfWeek.Tuesday:
                            _weekDicTotalSales["TUE"] = GetTotalWeek("TUE", data);
                            break;
                        case DayOfWeek.Wednesday:
                            _weekDicTotalSales["WED"] = GetTotalWeek("WED", data);
                            break;
                        case DayOfWeek.Thursday:
                            _weekDicTotalSales["THU"] = GetTotalWeek("THU", data);
                            break;
                        case DayOfWeek.Friday:
                            _weekDicTotalSales["FRI"] = GetTotalWeek("FRI", data);
                            break;
                        case DayOfWeek.Saturday:
                            _weekDicTotalSales["SAT"] = GetTotalWeek("SAT", data);
                            break;
                    }

                    List<KSTextData> list = new List<KSTextData>();
                    KSTextData kTd;
                    ArrayList al = new ArrayList();
                    al.Add(data.data1);
                    al.Add(data.data2);
                    al.Add(data.data3);

                    // The three lines sit at y = 21, 36 and 51, because locY starts at 6 and grows
                    // by 15 before each use.
                    int locY = 6;
                    for (int i = 0; i < al.Count; i++)
                    {
                        
                        Color fColor = (i == 0) ? Color.RoyalBlue :
                            (i == 1) ? Color.FromArgb(21, 38, 82) : Color.OrangeRed;

                        kTd = new KSTextData();
                        kTd.text = al[i].ToString();
                        kTd.textColor = fColor;
                        kTd.textAlign = ContentAlignment.TopLeft;
                        kTd.textStyle = TextStylesEnum.Default;
                        kTd.textStyleBackColor = Color.Black;
                        kTd.font = new Font("Arial", 10, FontStyle.Regular);
                        locY += 15;
                        kTd.detailLoc = new Point(16, locY);

                        list.Add(kTd);

                    }
                    gb.SetKSTextData = list;

                    // Stops at the first match, so duplicate rows for one date do not add to the
                    // cell or week sums.
                    break;
                }
            }

        }

        private void DrawTotal(UserGroupBox gb, TotalSaleData d)
        {
            // Formats each value with "#,#0", so 1234567 becomes "1,234,567" and 0 becomes "0".
            // The text is placed at x = 6, left of where day figures go.
            List<KSTextData> list = new List<KSTextData>();
            KSTextData kTd;
            ArrayList al = new ArrayList();
            al.Add(d.value1.ToString("#,#0"));
            al.Add(d.value2.ToString("#,#0"));
            al.Add(d.value3.ToString("#,#0"));
            int locY = 6;

            for (int i = 0; i < al.Count; i++)
            {
                Color fColor = (i == 0) ? Color.RoyalBlue :
                    (i == 1) ? Color.FromArgb(21, 38, 82) : Color.OrangeRed;
                kTd = new KSTextData();
                string tt = al[i].ToString();
                kTd.text = tt;
                kTd.textColor = fColor;
                kTd.textAlign = ContentAlignment.TopLeft;
                kTd.textStyle = TextStylesEnum.Default;
                kTd.textStyleBackColor = Color.Black;
                kTd.font = new Font("굴림", 9, FontStyle.Bold);
                locY += 15;
                kTd.detailLoc = new Point(6, locY);

                list.Add(kTd);
            }

            gb.SetKSTextData = list;
        }

        private void ActiveDayControl(UserGroupBox gb)
        {
            // At most one cell carries the "Active" tag. That cell gets its default look back,
            // with a blue rim if it is today, before the new cell is marked.
            foreach (Control c in pnlDays.Controls)
            {
                if ((string)c.Tag == "Active")
                {
                    UserGroupBox tGb = c as UserGroupBox;
                    tGb.GradientColor1 = Util2.ConvertToColor("#ffffff");
                    tGb.GradientColor2 = Util2.ConvertToColor("#cccccc");
                    tGb.Tag = "";

                    if (IsToday(Convert.ToInt16(tGb.GroupBoxText)))
                    {
                        tGb.InnerColor = Util2.ConvertToColor("#155be4");
                    }
                    else
                    {
                        tGb.InnerColor = Util2.ConvertToColor("#aaaaaa");
                    }
                    break;
                }
            }
            // Redrawing the grid replaces all cells, so the highlight does not survive ActiveDate
            // or SetSalesDailyData.
            gb.Background.GradientColor1 = Color.Gold;
            gb.Background.GradientColor2 = Color.Gold;
            gb.Background.InnerColor = Util2.ConvertToColor("#35709c");
            gb.Tag = "Active";
        }

        private void DrawDayButton(UserGroupBox b, Point location, Size size,
            string name, string foreColor, string caption1, string caption2)
        {
            #region Background
            // Styles one grid cell and adds it to pnlDays. The name is "day_N" for days and
            // "empty" for blank and total cells.
            b.Background.InnerColor = Util2.ConvertToColor("#aaaaaa");
            b.Background.IsButtonMode = true;
            b.Background.IsGlowShine = false;
            b.Background.IsPressed = false;
            b.Background.OpacityGlowValue = .5;
            b.Background.OpacityShainValue = 220;
            b.Background.PaintingMode = CBackgroundProperty.PaintingModes.LinearGradient;
            b.Background.Round = 3;
            b.Background.ShainRate = 2.0f;
            b.Background.SolidColor = Color.Empty;
            #endregion
            #region Border
            b.Border.Color = Color.Transparent;
            b.Border.Round = 5;
            b.Border.Visible = true;
            b.Border.Width = 3;
            #endregion
            #region Label
            b.Label.Color = Util2.ConvertToColor(foreColor);
            b.Label.ContentAlignText = ContentAlignment.TopLeft;
            b.Label.Font = new Font("Arial", 11, FontStyle.Bold);
            b.Label.FontDefaultSize = 11;
            b.Label.IsPressed = false;
            b.Label.Text = caption1;
            b.Label.TextGap = new Size(6, 4);
            b.Label.Visible = true;
            #endregion
            #region Label2
            b.Label2.Color = Util2.ConvertToColor(foreColor);
            b.Label2.ContentAlignText = ContentAlignment.TopCenter;
            b.Label2.Font = new Font("맑은 고딕", 9, FontStyle.Regular);
            b.Label2.IsPressed = false;
            b.Label2.Text = caption2;
            b.Label2.TextGap = new Size(0, 3);
            b.Label2.Visible = true;
            #endregion
            #region Shadow
            b.Shadow.Mode = CShadowProperty.Modes.None;
            #endregion
            #region etc
            b.BackColor = Color.Transparent;
            b.Visible = true;
            // Blank and total cells are drawn flat in light blue with a larger corner radius; day
            // cells use a white gradient.
            if (string.IsNullOrEmpty(caption1))
            {
                b.IsButtonMode = false;
                b.GradientColor1 = Color.FromArgb(227, 237, 255);
                b.GradientColor2 = Color.FromArgb(227, 237, 255);
                b.InnerColor = Color.FromArgb(107, 157, 194);
                b.Label2.Color = Color.OrangeRed;
                b.Round = 6;
            }
            else
            {
                b.GradientColor1 = Color.White;
                b.GradientColor2 = Color.WhiteSmoke;
                b.Round = 1;
            }
            b.PressGradientColor1 = Util2.ConvertToColor("#3080f9");
            b.PressGradientColor2 = Util2.ConvertToColor("#155be4");
            b.PressInnerColor = Color.Black;
            b.PressColor = Color.White;
            b.Background.IsGlowShine = false;
            b.Location = location;
            b.Name = name;
            b.Size = size;
            #endregion
            // Cells are added in row order, so pnlDays.Controls follows grid order.
            pnlDays.Controls.Add(b);
        }

        /// <summary>
        /// 변경된 달력을 표시한다
        /// </summary>
        private void ShowDateText()
      {
            // Writes the month as year dot two-digit month, so month 3 shows as ".03".
            gbHeader.GroupBoxText = _y + "." + string.Format("{0:00}", _m);
        }

        /// <summary>
        /// 오늘인지 체크
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        private bool IsToday(int day)
        {
            // True only when _y, _m and the given day all match the current local date.
            bool isIt = false;
            if (_y == DateTime.Now.Year)
            {
                if (_m == DateTime.Now.Month)
                {
                    if (day == DateTime.Now.Day)
                    {
                        isIt = true;
                    }
                }
            }

            return isIt;
        }

        /// <summary>
        /// 음력 날짜 얻기
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string ConvertLunarCalendar(DateTime dt)
        {
            int year, month, day, leapYear;
            bool leapMonth = false;
            // Returns the Korean lunar month and day as "month-day", with "*" for a leap month.
            System.Globalization.KoreanLunisolarCalendar calLunar = new System.Globalization.KoreanLunisolarCalendar();

            year = calLunar.GetYear(dt);
            month = calLunar.GetMonth(dt);
            day = calLunar.GetDayOfMonth(dt);

            // In a 13-month lunar year, GetMonth numbers the leap month as one slot. When
            // GetLeapMonth returns 5, month 5 is the leap month and becomes "4*", and month 6
            // becomes 5.
            if (calLunar.GetMonthsInYear(year) > 12)
            {
                leapMonth = calLunar.IsLeapMonth(year, month);
                leapYear = calLunar.GetLeapMonth(year);
                if (month >= leapYear)
                    month -= 1;
            }

            return month.ToString() + "-" + day.ToString() + (leapMonth == true ? "*" : "");
        }

        // delimStr로 나누어진 문자열을 배열로 돌려주는 함수
        public string[] GetSplit(string delimStr, string strTarget)
        {
            // Every character of delimStr is a separator, so GetSplit(",;", "a,b;c") returns "a",
            // "b" and "c".
            char[] delimiter = delimStr.ToCharArray();
            string[] nDelim = null;

            nDelim = strTarget.Split(delimiter);

            return nDelim;
        }
    }

  }
