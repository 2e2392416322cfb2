/*
 * Lays out one page of data-driven UserGroupBox buttons in a panel and keeps one of them
 * highlighted as the selection. SetUserButtonPosition stores the data and grid settings, works out
 * the page count and draws the current page. ShowNextData, ShowPrevData and ShowSelectButtonList
 * change the page index and redraw by disposing the old buttons and building new ones. The
 * selected key is kept in _currIndexKey and the last highlighted button's key in
 * _prevGbControlTag, so the old button can be put back to its base style before the new one gets
 * the Active style. A click looks up the matching UserButtonData and raises ButtonClicked with it;
 * SetUserButtonPosition must run before any paging call, since those read the data and grid
 * settings it sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// 이벤트 인수 클래스.
    /// </summary>
    public class CreateButtonEventArgs : EventArgs
    {
        /// <summary>
        /// The UserData entry whose Key equals the clicked button's Tag; gb_Click passes the first
        /// such entry in list order.
        /// </summary>
        public UserButtonData ButtonData { get; set; }
    }


    /// <summary>
    /// 버튼 생성 클래스.
    /// </summary>
    public class CreateButton
    {
        #region Event
        
        /// <summary>
        /// 버튼 클릭 시 발생.
        /// </summary>
        public delegate void ButtonClickEventHandler(Object sender, CreateButtonEventArgs args);
        /// <summary>
        /// Raised from gb_Click only when some UserData entry's Key matches the clicked button's
        /// Tag; sender is the clicked UserGroupBox.
        /// </summary>
        public event ButtonClickEventHandler ButtonClicked;
        
        #endregion

        /// <summary>
        /// 생성자 : 버튼을 생성할 패널과 버튼 타입 등을 받아 생성 시 초기화 함.
        /// </summary>
        public CreateButton(Panel panel, UserButtonType type)
        {
            // Starts on page 1 with no selection; data, sizes and grid settings stay unset until
            // SetUserButtonPosition is called.
            _currIndexKey = string.Empty;
            _isClickedPoint = false;
            _userButtonType = type;
            _panel = panel;
            _currPageIndex = 1;
        }

        #region Property

        /// <summary>
        /// Key of the selected entry, compared with each button's Tag; an empty string means no
        /// selection.
        /// </summary>
        private string _currIndexKey;

        /// <summary>
        /// 현재 선택된 버튼 KEY 속성.
        /// </summary>
        public string CurrIndexKey
        {
            set
            {
                _currIndexKey = value;
                // An empty key only removes the highlight when IsClickedPoint is on;
                // _prevGbControlTag is not cleared, so a later key change restores that button
                // again.
                if (string.IsNullOrEmpty(_currIndexKey) && _isClickedPoint)
                {
                    if (_prevGbControlTag != null)
                    {
                        foreach (Control ctrl in _panel.Controls)
                        {
                            // Tags are cast to string, so every control in the panel must carry a
                            // string Tag or null.
                            if ((string)ctrl.Tag == _prevGbControlTag)
                            {
                                UserGroupBox gb = ctrl as UserGroupBox;
                                // Re-applying the configured type's style undoes the Active
                                // colours; Redraw is called here because only the Active branch of
                                // SetButtonStyle redraws by itself.
                                SetButtonStyle(gb, _userButtonType);
                                gb.Redraw();
                                break;
                            }
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(_currIndexKey))
                {
                    // A non-empty key first restores the previous button, then highlights the
                    // button with the new key, whatever IsClickedPoint is; if no button on the
                    // current page has that key, nothing is highlighted and _prevGbControlTag
                    // keeps its old value.
                    if (_prevGbControlTag != null)
                    {
                        foreach (Control ctrl in _panel.Controls)
                        {
                            if ((string)ctrl.Tag == _prevGbControlTag)
                            {
                                UserGroupBox gb = ctrl as UserGroupBox;
                                SetButtonStyle(gb, _userButtonType);
                                gb.Redraw();
                                break;
                            }
                        }
                    }

                    foreach (Control ctrl in _panel.Controls)
                    {
                        if ((string)ctrl.Tag == _currIndexKey)
                        {
                            SetButtonStyle(ctrl as UserGroupBox, UserButtonType.Active);
                            _prevGbControlTag = (string)ctrl.Tag;
                            break;
                        }
                    }
                }
            }
            get { return _currIndexKey; }
        }

        /// <summary>
        /// When true, clicks move the highlight, and for Group and Point types a page built with no
        /// selection makes its first button active.
        /// </summary>
        private bool _isClickedPoint;

        /// <summary>
        /// 버튼으로 중첩 구성 시 강제로 활성화 여부.
        /// (선택되어진 버튼의 그룹의 하위 버튼이 아무것도 선택되지 않았을 경우 true인 경우 첫 번째 버튼을 활성화)
        /// </summary>
        public bool IsClickedPoint
        {
            set { _isClickedPoint = value; }
            get { return _isClickedPoint; }
        }

        /// <summary>
        /// Base style for every button on the page; Active is applied on top of it for the
        /// selection only.
        /// </summary>
        private UserButtonType _userButtonType;

        /// <summary>
        /// 버튼 타입 정보.
        /// </summary>
        public UserButtonType UserButtonType
        {
            set
            {
                _userButtonType = value;
            }
            get
            {
                return _userButtonType;
            }
        }

        /// <summary>
        /// Text of the form "current / total", for example "2 / 3"; it is rewritten every time a
        /// page is built.
        /// </summary>
        private string _pageText;

        public string PageText
        {
            get
            {
                return _pageText;
            }
        }

        /// <summary>
        /// All entries across all pages; list order decides each entry's page and grid cell.
        /// </summary>
        private List<UserButtonData> _userData;

        /// <summary>
        /// 버튼 데이터 리스트.
        /// </summary>
        public List<UserButtonData> UserData
        {
            get { return _userData; }
            set
            {
                _userData = value;
            }
        }

        /// <summary>
        /// One-based page index; ShowNextData and ShowPrevData keep it between 1 and _totalPage.
        /// </summary>
        private int _currPageIndex;

        public int CurrPage
        {
            set { _currPageIndex = value; }
            get { return _currPageIndex; }
        }

        /// <summary>
        /// Page count, at least 1; computed only in SetUserButtonPosition.
        /// </summary>
        private int _totalPage;

        private int _gapX;

        /// <summary>
        /// 버튼 간 가로 간격.
        /// </summary>
        public int GapX
        {
            get
            {
                return _gapX;
            }
            set
            {
                _gapX = value;
            }
        }

        private int _gapY;

        /// <summary>
        /// 버튼 간 세로 간격.
        /// </summary>
        public int GapY
        {
            set
            {
                _gapY = value;
            }
            get
            {
                return _gapY;
            }
        }

        /// <summary>
        /// Must be greater than zero, since the layout takes cnt % Cols for every button after the
        /// first.
        /// </summary>
        private int _cols;

        /// <summary>
        /// 버튼 간 컬럼 수.
        /// </summary>
        public int Cols
        {
            set
            {
                _cols = value;
            }
            get
            {
                return _cols;
            }
        }

        /// <summary>
        /// Buttons per page; also the divisor that maps an entry's index to its page.
        /// </summary>
        private int _maxCount;

        public int MaxCount
        {
            set
            {
                _maxCount = value;
            }
            get
            {
                return _maxCount;
            }
        }


        private Size _btnSize;

        public Size BtnSize
        {
            set
            {
                _btnSize = value;
            }
            get
            {
                return _btnSize;
            }
        }

        /// <summary>
        /// Panel coordinates of the first button's top-left corner; each row restarts at this X.
        /// </summary>
        private Point _startPoint;

        public Point StartPoint
        {
            set
            {
                _startPoint = value;
            }
            get
            {
                return _startPoint;
            }
        }

        #endregion


        #region Event Method

        /// <summary>
        /// 버튼 클릭 이벤트 처리 메서드.
        /// </summary>
        private void gb_Click(object sender, EventArgs e)
        {
            // Shared handler for Click and DoubleClick of every enabled button built by this
            // class.
            UserGroupBox gb = sender as UserGroupBox;
            // With IsClickedPoint on, padding buttons (empty Tag) return before both highlighting
            // and the event; with it off, the event search below still runs for them.
            if (_isClickedPoint)
            {
                if (string.IsNullOrEmpty((string)gb.Tag))
                    return;

                // Written to the field rather than through CurrIndexKey, so the
                // restore-then-highlight steps of the setter are repeated here.
                _currIndexKey = (string)gb.Tag;
                if (_prevGbControlTag != null)
                {
                    foreach (Control ctrl in _panel.Controls)
                    {
                        if ((string)ctrl.Tag == _prevGbControlTag)
                        {
                            UserGroupBox userGb = ctrl as UserGroupBox;
                            SetButtonStyle(userGb, _userButtonType);
                            userGb.Redraw();
                            break;
                        }
                    }
                }
                foreach (Control ctrl in _panel.Controls)
                {
                    if ((string)ctrl.Tag == _currIndexKey)
                    {
                        SetButtonStyle(ctrl as UserGroupBox, UserButtonType.Active);
                        _prevGbControlTag = (string)ctrl.Tag;
                        break;
                    }
                }

            }

            if (ButtonClicked != null)
            {
                // Linear search over all pages' data; stops at the first entry whose Key equals
                // the button's Tag, and raises nothing if none does.
                foreach (UserButtonData bd in UserData)
                {
                    if (bd.Key == (string)gb.Tag)
                    {
                        CreateButtonEventArgs args = new CreateButtonEventArgs();
                        args.ButtonData = bd;
                        ButtonClicked(sender, args);
                        break;
                    }
                }
            }
        }

        #endregion

        #region User Method

        /// <summary>
        /// Returns true only after moving forward one page and redrawing; on a single page or the
        /// last page it returns false and leaves the panel unchanged.
        /// </summary>
        public bool ShowNextData()
        {
            bool f = false;
            if (_totalPage == 1)
            {
                f = false;
            }
            else if (_currPageIndex == _totalPage)
            {
                f = false;
            }
            else
            {
                _currPageIndex++;
                ShowButtonList();
                f = true;
            }

            return f;
        }

        /// <summary>
        /// Returns true only after moving back one page and redrawing; on page 1 it returns false
        /// and changes nothing.
        /// </summary>
        public bool ShowPrevData()
        {
            bool f = false;

            if (_currPageIndex == 1)
            {
                f = false;
            }
            else
            {
                _currPageIndex--;
                ShowButtonList();
                f = true;
            }

            return f;
        }

        /// <summary>
        /// Rebuilds the panel for _currPageIndex: clears old buttons, takes that page's slice of
        /// UserData, pads it to a full grid, places and styles each button, then restores the
        /// highlight.
        /// </summary>
        private void ShowButtonList()
        {
            _pageText = _currPageIndex + " / " + _totalPage;

            UserButtonClear();
            int cnt = 0;
            int startGapX = StartPoint.X;
            int startGapY = StartPoint.Y;

            List<UserButtonData> c = new List<UserButtonData>();
            // Both bounds are inclusive, so the slice can hold MaxCount + 1 entries; the cnt check
            // in the build loop drops the extra one. Example: MaxCount 12 on page 2 collects
            // indexes 12 to 24 and draws 12 to 23.
            int min = (_currPageIndex - 1) * MaxCount;
            int max = _currPageIndex * MaxCount;
            int idx = 0;
            foreach (UserButtonData o in UserData)
            {
                if (idx > max)
                    break;
                if (idx >= min && idx <= max)
                    c.Add(o);
                ++idx;
            }

            // Pads a short last page with blank entries (empty Key and Tag) so the grid always
            // shows MaxCount buttons; blank buttons get an empty Tag and so a non-button look from
            // SetButtonStyle.
            if (c.Count < MaxCount)
            {
                int f = MaxCount - c.Count;
                for (int g = 0; g < f; g++)
                {
                    UserButtonData o1 = new UserButtonData();
                    o1.Title = "";
                    o1.SubTitle = "";
                    o1.Key = "";
                    o1.Tag = "";
                    o1.ImgIndex = 0;
                    c.Add(o1);
                }
            }
            // Placeholder that is replaced by the first button built, used below to auto-select
            // it.
            UserGroupBox frstBtn = new UserGroupBox();
            foreach (UserButtonData ud in c)
            {
                if (cnt > MaxCount - 1)
                    break;

                UserGroupBox groupBox = new UserGroupBox();
                groupBox.Size = BtnSize;

                if (cnt == 0)
                    frstBtn = groupBox;

                // Every Cols-th button starts a new row. Example: StartPoint (10,10), BtnSize
                // 100x60, GapX and GapY 5, Cols 3 place buttons 0 to 3 at (10,10), (115,10),
                // (220,10), (10,75).
                if (cnt > 0)
                {
                    if ((cnt % Cols) == 0)
                    {
                        startGapY += (groupBox.Size.Height + GapY);

                        startGapX = StartPoint.X;
                    }
                    else
                    {
                        startGapX += (groupBox.Size.Width + GapX);
                    }
                }
                groupBox.Location = new Point(startGapX, startGapY);
                groupBox.Label.Text = ud.Title;
                groupBox.Label2.Text = ud.SubTitle;
                // Tag carries the entry's Key for selection and click lookup, while the control's
                // Key carries the entry's Tag as text.
                groupBox.Tag = ud.Key;
                groupBox.Key = (ud.Tag != null) ? ud.Tag.ToString() : string.Empty;
                groupBox.TextGap = ud.TitleGap;
                groupBox.TextGap2 = ud.SubTitleGap;
                groupBox.Enabled = ud.Enabled;

                SetButtonStyle(groupBox, UserButtonType);

                // Disabled entries get no handlers, so they can never raise ButtonClicked or take
                // the highlight by click.
                if (ud.Enabled)
                {
                    groupBox.Click += new EventHandler(gb_Click);
                    groupBox.DoubleClick += new EventHandler(gb_Click);
                }

                if (ud.Icon != null)
                {
                    // The image sits at the left middle, 4 pixels in; ImageSelectIndex is then set
                    // back to 0 after SetImageAdd chose the last index.
                    Point imgOffset = new Point(4, 0);
                    SetImageAdd(groupBox, ud.Icon, ContentAlignment.MiddleLeft, imgOffset);
                    groupBox.ImageSelectIndex = 0;
                }
                _panel.Controls.Add(groupBox);
                ++cnt;
            }

            // Re-highlights the selected key if its entry is on this page; otherwise the page
            // shows no highlight and the key is kept.
            if (_isClickedPoint && !string.IsNullOrEmpty(_currIndexKey))
            {
                foreach (Control ctrl in _panel.Controls)
                {
                    if ((string)ctrl.Tag == _currIndexKey)
                    {
                        SetButtonStyle(ctrl as UserGroupBox, UserButtonType.Active);
                        _prevGbControlTag = (string)ctrl.Tag;
                        break;
                    }
                }
            }

            // For Group and Point, an empty selection with IsClickedPoint on adopts the first
            // button of the page as the selection; if that button is padding, the key stays empty.
            switch (_userButtonType)
            {
                case UserButtonType.Group:
                case UserButtonType.Point:
                    if (_isClickedPoint && string.IsNullOrEmpty(_currIndexKey))
                    {
                        SetButtonStyle(frstBtn, UserButtonType.Active);
                        _prevGbControlTag = (string)frstBtn.Tag;
                        _currIndexKey = (string)frstBtn.Tag;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the zero-based position of the first entry whose Key equals key and puts that
        /// entry in bData; returns -1 for an empty key or no match, leaving bData as passed in.
        /// </summary>
        private int FindButtionIDX(string key, ref UserButtonData bData)
        {
            int idx = 0;
            bool f = false;

            if (string.IsNullOrEmpty(key))
            {
                return -1;
            }

            foreach (UserButtonData ud in UserData)
            {
                if (ud.Key == key)
                {
                    f = true;
                    bData = ud;
                    break;
                }
                ++idx;
            }

            if (!f)
            {
                return -1;
            }
            else
            {
                return idx;
            }
        }

        /// <summary>
        /// 쇼 버튼 키 리스트
        /// </summary>
        public UserButtonData ShowSelectButtonList(string key)
        {
            // Finds the entry with this key, shows its page with it highlighted and returns the
            // entry. An unknown or empty key resets to page 1 with no selection and returns null.
            UserButtonData d = null;
            int i = FindButtionIDX(key, ref d);

            if (i == -1)
            {
                _currPageIndex = 1;
                _currIndexKey = string.Empty;
                ShowButtonList();
                return null;
            }

            // i / MaxCount is integer division, so Ceiling has nothing to round; the page is i /
            // MaxCount + 1. Example: MaxCount 12 gives page 1 for i 11 and page 2 for i 12.
            _currPageIndex = (int)Math.Ceiling((Double)(i / MaxCount)) + 1;
            _pageText = _currPageIndex + " / " + _totalPage;

            // Builds the page the same way as ShowButtonList, but without auto-selecting the first
            // button, since a key is already chosen.
            UserButtonClear();
            int cnt = 0;
            int startGapX = StartPoint.X;
            int startGapY = StartPoint.Y;
            List<UserButtonData> c = new List<UserButtonData>();
            int min = (_currPageIndex - 1) * MaxCount;
            int max = _currPageIndex * MaxCount;
            int idx = 0;
            foreach (UserButtonData o in UserData)
            {
                if (idx > max)
                    break;
                if (idx >= min && idx <= max)
                    c.Add(o);
                ++idx;
            }
            if (c.Count < MaxCount)
            {
                int f = MaxCount - c.Count;
                for (int g = 0; g < f; g++)
                {
                    UserButtonData o1 = new UserButtonData();
                    o1.Title = "";
                    o1.SubTitle = "";
                    o1.Key = "";
                    o1.Tag = "";
                    o1.ImgIndex = 0;
                    c.Add(o1);
                }
            }

            UserGroupBox foUPBtn = new UserGroupBox();

            foreach (UserButtonData ud in c)
            {
                if (cnt > MaxCount - 1)
                    break;

                UserGroupBox groupBox = new UserGroupBox();
                groupBox.Size = BtnSize;

                if (cnt > 0)
                {
                    if ((cnt % Cols) == 0)
                    {
                        startGapY += (groupBox.Size.Height + GapY);

                        startGapX = StartPoint.X;
                    }
                    else
                    {
                        startGapX += (groupBox.Size.Width + GapX);
                    }
                }
                groupBox.Location = new Point(startGapX, startGapY);
                groupBox.Label.Text = ud.Title;
                groupBox.Label2.Text = ud.SubTitle;
                groupBox.Tag = ud.Key;
                groupBox.Key = (ud.Tag != null) ? ud.Tag.ToString() : string.Empty;
                groupBox.TextGap = ud.TitleGap;
                groupBox.TextGap2 = ud.SubTitleGap;
                groupBox.Enabled = ud.Enabled;

                SetButtonStyle(groupBox, UserButtonType);

                if (ud.Enabled)
                {
                    groupBox.Click += new EventHandler(gb_Click);
                    groupBox.DoubleClick += new EventHandler(gb_Click);
                }

                if (ud.Icon != null)
                {
                    Point imgOffset = new Point(4, 0);
                    SetImageAdd(groupBox, ud.Icon, ContentAlignment.MiddleLeft, imgOffset);
                    groupBox.ImageSelectIndex = 0;
                }
                _panel.Controls.Add(groupBox);
                ++cnt;
            }

            // The key is stored only after the page exists, so the highlight below finds its
            // button in the panel.
            _currIndexKey = key;
            if (_isClickedPoint && !string.IsNullOrEmpty(_currIndexKey))
            {
                foreach (Control ctrl in _panel.Controls)
                {
                    if ((string)ctrl.Tag == _currIndexKey)
                    {
                        SetButtonStyle(ctrl as UserGroupBox, UserButtonType.Active);
                        _prevGbControlTag = (string)ctrl.Tag;
                        break;
                    }
                }
            }


            return d;
        }


        /// <summary>
        /// 그룹 버튼을 생성하여 배치.
        /// </summary>
        /// <param name="data">버튼 데이터.</param>
        /// <param name="size">버튼 생성 사이즈.</param>
        /// <param name="gapX">X좌표 간격.</param>
        /// <param name="gapY">Y좌표 간격.</param>
        /// <param name="cols">열 개수.</param>
        public void SetUserButtonPosition(List<UserButtonData> data, Size size, int gapX, int gapY, int cols,
                                              Point startPoint, int maxCount)
        {
            // Stores data and layout settings, then draws using the current page index, which is
            // not reset here.
            UserData = data;
            GapX = gapX;
            GapY = gapY;
            Cols = cols;
            BtnSize = size;
            StartPoint = startPoint;
            MaxCount = maxCount;

            double ceil = Convert.ToDouble(UserData.Count);
            // Example: 25 entries with maxCount 12 give Ceiling(2.083) = 3 pages; an empty list
            // gives 0, raised to 1 below so page text and paging stay valid.
            _totalPage = (int)Math.Ceiling((double)(ceil / maxCount));
            if (_totalPage == 0)
            {
                _totalPage = 1;
            }
            if (_currPageIndex > _totalPage)
            {
                _currPageIndex = _totalPage;
            }

            ShowButtonList();
        }

        /// <summary>
        /// Resets the shared look (corners, border, labels, shadow) and then applies the colours,
        /// fonts and text gaps of the given type. Active sets only colours and border, so it relies
        /// on a base style having been applied first for fonts and alignment.
        /// </summary>
        private void SetButtonStyle(UserGroupBox gb, UserButtonType type)
        {
            gb.BackColor = Color.White;
            gb.Background.CornerRoundMode = CornerRoundMode.All;
            // Buttons with an empty Tag (padding) lose button mode; Group and Mate then override
            // this with a fixed value.
            gb.Background.IsButtonMode = (string.IsNullOrEmpty((string)gb.Tag)) ? false : true;
            gb.Background.IsGlowShine = true;
            gb.Background.IsPressed = false;
            gb.Background.OpacityGlowValue = 0.2;
            gb.Background.OpacityShainValue = 150;
            gb.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            gb.Background.Round = 4;
            gb.Border.CornerRoundMode = CornerRoundMode.All;
            gb.Border.Round = 4;
            gb.Border.Visible = true;
            gb.Border.Width = 3;
            gb.Label.Color = Color.FromArgb(0, 21, 110);
            gb.Label.FontDefaultSize = 14;
            gb.Label.IsPressed = false;
            gb.Label.Visible = true;
            gb.Label2.FontDefaultSize = 14;
            gb.Label2.IsPressed = false;
            gb.Label2.Visible = true;
            gb.Shadow.ColorInner = Color.FromArgb(100, 0, 0, 0);
            gb.Shadow.ColorOuter = Color.FromArgb(204, 204, 204);
            gb.Shadow.CornerRoundMode = CornerRoundMode.All;
            gb.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            gb.Shadow.Round = 4;
            gb.Shadow.WidthInner = 4;
            gb.Shadow.WidthOuter = 4;
            gb.BackColor = Color.Transparent;
            switch (type)
            {
                case UserButtonType.Group:
                    gb.Background.IsButtonMode = false;
                    gb.PaintMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
                    gb.Border.Width = 3;
                    gb.Background.GradientColor1 = Color.FromArgb(203, 218, 238);
                    gb.Background.GradientColor2 = Color.FromArgb(191, 219, 255);
                    gb.Background.InnerColor = Color.FromArgb(53, 112, 156);
                    gb.Background.PressGradientColor1 = Color.FromArgb(255, 255, 192);
                    gb.Background.PressGradientColor2 = Color.FromArgb(253, 208, 72);
                    gb.Background.PressInnerColor = Color.FromArgb(53, 112, 156);
                    gb.Background.ShainRate = 2;
                    gb.Border.Color = Color.White;
                    gb.Label.Color = Color.FromArgb(0, 21, 110);
                    gb.Label.ContentAlignText = ContentAlignment.MiddleCenter;
                    gb.Label.Font = new Font("맑은 고딕", 11, FontStyle.Bold);
                    gb.Label.PressColor = Color.FromArgb(21, 38, 82);
                    // A zero TextGap on the button means none was given, so the type's default gap
                    // is used; any other value from the data entry is kept.
                    gb.Label.TextGap = gb.TextGap == new Size(0, 0) ? new Size(1, 1) : gb.TextGap;
                    gb.Label2.Color = Color.Black;
                    gb.Label2.ContentAlignText = ContentAlignment.MiddleCenter;
                    gb.Label2.Font = new Font("맑은 고딕", 11, FontStyle.Bold);
                    gb.Label2.PressColor = Color.FromArgb(21, 38, 82);
                    gb.Label2.TextGap = gb.TextGap2 == new Size(0, 0) ? new Size(1, 1) : gb.TextGap2;
                    break;
                case UserButtonType.Mate:
                    gb.Background.IsButtonMode = true;
                    gb.PaintMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
                    gb.Border.Width = 3;
                    gb.Background.GradientColor1 = Color.Silver;
                    gb.Background.GradientColor2 = Color.DarkGray;
                    gb.Background.InnerColor = Color.Gray;
                    gb.Background.PressGradientColor1 = Color.FromArgb(255, 255, 192);
                    gb.Background.PressGradientColor2 = Color.FromArgb(253, 208, 72);
                    gb.Background.PressInnerColor = Color.FromArgb(53, 112, 156);
                    gb.Background.ShainRate = 2;
                    gb.Border.Color = Color.White;
                    gb.Label.Color = Color.FromArgb(0, 21, 110);
                    gb.Label.ContentAlignText = ContentAlignment.MiddleCenter;
                    gb.Label.Font = new Font("맑은 고딕", 10, FontStyle.Bold);
                    gb.Label.PressColor = Color.FromArgb(21, 38, 82);
                    gb.Label.TextGap = gb.TextGap == new Size(0, 0) ? new Size(1, 1) : gb.TextGap;
                    gb.Label.DisableColor = Color.DimGray;
                    gb.DisableInnerColor = Color.Gray;
                    gb.DisableGradientColor1 = Color.Silver;
                    gb.DisableGradientColor2 = Color.Silver;
                    gb.Label2.Color = Color.Black;
                    gb.Label2.ContentAlignText = ContentAlignment.MiddleCenter;
                    gb.Label2.Font = new Font("맑은 고딕", 11, FontStyle.Bold);
                    gb.Label2.PressColor = Color.FromArgb(21, 38, 82);
                    gb.Label2.TextGap = gb.TextGap2 == new Size(0, 0) ? new Size(1, 1) : gb.TextGap2;
                    break;
                case UserButtonType.Menu:

                    gb.Background.GradientColor1 = Color.FromArgb(203, 218, 238);
                    gb.Background.GradientColor2 = Color.FromArgb(191, 219, 255);
                    gb.Background.InnerColor = Color.FromArgb(107, 157, 194);
                    gb.Background.PressGradientColor1 = Color.FromArgb(255, 255, 192);
                    gb.Background.PressGradientColor2 = Color.FromArgb(253, 208, 72);
                    gb.Background.PressInnerColor = Color.OrangeRed;
                    gb.Background.ShainRate = 3;
                    gb.Border.Color = Color.White;
                    gb.Label.ContentAlignText = ContentAlignment.TopLeft;
                    gb.Label.Font = new Font("맑은 고딕", 10, FontStyle.Bold);
                    gb.Label.PressColor = Color.FromArgb(21, 38, 82);
                    gb.Label.TextGap = gb.TextGap == new Size(0, 0) ? new Size(5, 5) : gb.TextGap;
                    gb.Label2.Color = Color.FromArgb(192, 64, 0);
                    gb.Label2.ContentAlignText = ContentAlignment.BottomRight;
                    gb.Label2.Font = new Font("맑은 고딕", 11, FontStyle.Bold);
                    gb.Label2.PressColor = Color.FromArgb(21, 38, 82);
                    gb.Label2.TextGap = gb.TextGap2 == new Size(0, 0) ? new Size(-3, -3) : gb.TextGap2;
                    break;

                case UserButtonType.Control:
                    gb.Background.GradientColor1 = Color.FromArgb(255, 255, 255);
                    gb.Background.GradientColor2 = Color.LightGray;
                    gb.Background.InnerColor = Color.Gray;
                    gb.Background.PressGradientColor1 = Color.FromArgb(255, 255, 192);
                    gb.Background.PressGradientColor2 = Color.FromArgb(253, 208, 72);
                    gb.Background.PressInnerColor = Color.FromArgb(53, 112, 156);
                    gb.Background.ShainRate = 2;
                    gb.Border.Color = Color.White;
                    gb.Label.ContentAlignText = ContentAlignment.MiddleRight;
                    gb.Label.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold);
                    gb.Label.PressColor = Color.FromArgb(21, 38, 82);
                    gb.Label.TextGap = gb.TextGap == new Size(0, 0) ? new Size(-5, 1) : gb.TextGap;
                    gb.Label2.Color = Color.FromArgb(000, 000, 000);
                    gb.Label2.ContentAlignText = ContentAlignment.MiddleCenter;
                    gb.Label2.Font = new Font("맑은 고딕", 14, FontStyle.Bold);
                    gb.Label2.PressColor = Color.FromArgb(21, 38, 82);
                    gb.Label2.TextGap = gb.TextGap2 == new Size(0, 0) ? new Size(1, 1) : gb.TextGap2;
                    break;
                // Only this branch calls Redraw, which lets callers highlight without a separate
                // redraw.
                case UserButtonType.Active:
                    gb.Background.GradientColor1 = Color.FromArgb(252, 222, 130);
                    gb.Background.GradientColor2 = Color.FromArgb(253, 208, 72);
                    gb.Background.InnerColor = Color.OrangeRed;
                    gb.PaintMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
                    gb.Border.Width = 3;
                    gb.Border.Color = Color.OrangeRed;
                    gb.Label.Color = Color.FromArgb(0, 21, 110);
                    gb.Label2.Color = Color.FromArgb(239, 89, 0);
                    gb.Redraw();
                    break;
                case UserButtonType.Point:
                    gb.Background.GradientColor1 = Color.FromArgb(203, 218, 238);
                    gb.Background.GradientColor2 = Color.FromArgb(191, 219, 255);
                    gb.Background.InnerColor = Color.FromArgb(53, 112, 156);
                    gb.Background.PressGradientColor1 = Color.FromArgb(255, 255, 192);
                    gb.Background.PressGradientColor2 = Color.FromArgb(253, 208, 72);
                    gb.Background.PressInnerColor = Color.FromArgb(53, 112, 156);
                    gb.Background.ShainRate = 2;
                    gb.Border.Color = Color.White;
                    gb.Label.Color = Color.FromArgb(0, 21, 110);
                    gb.Label.ContentAlignText = ContentAlignment.MiddleCenter;
                    gb.Label.Font = new Font("맑은 고딕", 9, FontStyle.Regular);
                    gb.Label.PressColor = Color.FromArgb(21, 38, 82);
                    gb.Label.TextGap = gb.TextGap == new Size(0, 0) ? new Size(1, 1) : gb.TextGap;
                    gb.Label2.Color = Color.FromArgb(239, 89, 0);
                    gb.Label2.ContentAlignText = ContentAlignment.TopLeft;
                    gb.Label2.Font = new Font("맑은 고딕", 8, FontStyle.Bold);
                    gb.Label2.PressColor = Color.FromArgb(239, 89, 0);
                    gb.Label2.TextGap = gb.TextGap2 == new Size(0, 0) ? new Size(3,1) : gb.TextGap2;
                    break;
            }
        }


        /// <summary>
        /// Assigns the image, selects index ImagesCount - 1, and places it within the button's own
        /// bounds by alignment, then shifts it by offset.
        /// </summary>
        public static void SetImageAdd(UserGroupBox gb, Image img, ContentAlignment align, Point offset)
        {
            gb.Image = img;
            gb.ImageSelectIndex = gb.ImagesCount - 1;
            Rectangle gbVoxel = new Rectangle(new Point(0, 0), new Size(gb.Width, gb.Height));
            Point p = Util2.CalcTextPosition(align, gbVoxel, new SizeF(img.Width, img.Height), 0);
            p.Offset(offset);
            gb.ImageLocation = p;
        }

        /// <summary>
        /// Same placement with a default shift of 2 pixels to the right.
        /// </summary>
        public static void SetImageAdd(UserGroupBox gb, Image img, ContentAlignment align)
        {
            SetImageAdd(gb, img, align, new Point(2, 0));
        }


        /// <summary>
        /// Disposes every panel control except those tagged "prev", "next" or "page", so paging
        /// buttons and the page label survive a redraw.
        /// </summary>
        private void UserButtonClear()
        {
            List<Control> ctrls = new List<Control>();
            foreach (Control ctrl in _panel.Controls)
            {
                // Calls ToString on each Tag, so every control in the panel must have a non-null
                // Tag.
                string t = ctrl.Tag.ToString();
                switch (t)
                {
                    case "prev":
                        break;
                    case "next":
                        break;
                    case "page":
                        break;
                    default:
                        ctrls.Add(ctrl);
                        break;
                }
            }

            // Disposal happens after the scan because disposing a child removes it from
            // _panel.Controls, which cannot change while it is being enumerated.
            foreach (Control ctrl in ctrls)
            {
                ctrl.Dispose();
            }
        }


        #endregion


        /// <summary>
        /// Key of the button last given the Active style; used to restore its base style when the
        /// selection moves.
        /// </summary>
        private string _prevGbControlTag;

        /// <summary>
        /// Entry for the current selection, or null when the key is empty or matches no entry.
        /// </summary>
        public UserButtonData ButtonData
        {
            get
            {
                UserButtonData bd = new UserButtonData();

                // The new instance is only a placeholder; on a match FindButtionIDX replaces it
                // with the entry from UserData.
                int i = FindButtionIDX(_currIndexKey, ref bd);
                if (i <= -1)
                {
                    return null;
                }
                else
                {
                    return bd;
                }
            }
        }

        /// <summary>
        /// Panel that receives the buttons; controls in it that this class does not build need one
        /// of the kept tags or they are disposed on the next redraw.
        /// </summary>
        private Panel _panel;
    }
}
