/*
 * Builds a fixed-height title bar whose three picture-box buttons forward clicks to public events
 * that a host form subscribes to. The constructor builds the child controls first and only then
 * turns on automatic placement. From then on, every resize forces the height back to 35 and, while
 * auto placement is on, pins the title at (5,8). Hover handlers switch the control's cursor to a
 * hand over any button. A hover over the bar itself switches it back to the default cursor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// (1) 도구상자에서 Drag앤 Drop으로 커스텀 컨트롤을 폼에 놓을 수 있음.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxItemFilter("Custom Control")]
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public partial class UserTitleBarEkspos : UserControl, System.ComponentModel.IContainer
    {
        /// <summary>
        /// While true, SetTitleSize moves the title to (5,8) and TitleFixedLocation ignores new
        /// values.
        /// </summary>
        private bool _isAutoLocation;

        #region 이벤트 처리

        /// <summary>
        ///     X 버튼 Click event
        /// </summary>
        public event EventHandler BtnCloseClick;

        /// <summary>
        ///     MaxButton_Clicked event
        /// </summary>
        public event EventHandler BtnMaxClick;

        /// <summary>
        ///     MiniButton_Clicked event
        /// </summary>
        public event EventHandler BtnMinClick;

        #endregion

        #region 프로퍼티

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 및 로고 위치를 컴포넌트 사이즈와 상관없이 자동으로 설정할지에 대한 여부")]
        public Boolean IsAutoLocation
        {
            get { return _isAutoLocation; }
            set
            {
                _isAutoLocation = value;

                // Turning auto placement on reapplies the height and title position at once.
                // Turning it off leaves the title where it is until TitleFixedLocation is set.
                if (_isAutoLocation)
                {
                    SetTitleSize();
                }
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 텍스트 설정 및 값을 반환합니다.")]
        public string TitleText
        {
            get { return lblTitle.Value.ToString(); }
            set { lblTitle.Value = value; }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 라벨 가로 길이 설정 및 값 반환")]
        public int TitleWidth
        {
            get { return lblTitle.Width; }
            set { lblTitle.Width = value; }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 글꼴 설정 및 값을 반환")]
        public Font TitleFont
        {
            get { return lblTitle.Font; }
            set { lblTitle.Font = value; }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 글꼴 색상 설정 및 반환")]
        public Color TitleForeColor
        {
            get { return lblTitle.ForeColor; }
            set { lblTitle.ForeColor = value; }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 위치 설정 및 값 반환")]
        public Point TitleFixedLocation
        {
            get { return lblTitle.Location; }
            set
            {
                // A value set here is silently dropped while auto placement is on, so
                // IsAutoLocation must be false first for a fixed location to stick.
                if (!_isAutoLocation)
                {
                    lblTitle.Location = value;
                }
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("최대화표시여부")]
        public Boolean MaxVisible { get { return btnMax.Visible; } set { btnMax.Visible = value; } }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("최소화표시여부")]
        public Boolean MiniVisible { get { return btnMini.Visible; } set { btnMini.Visible = value; } }

        /// <summary>
        /// Replaces only the maximize button's picture; the minimize and close buttons keep their
        /// images.
        /// </summary>
        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("최대화표시여부")]
        public Image MaxImage { get { return btnMax.BackgroundImage; } set { btnMax.BackgroundImage = value; } }

        #endregion

        public UserTitleBarEkspos()
        {
            InitializeComponent();

            //타이틀 라벨 및 버튼을 스스로 위치시킨다.
            _isAutoLocation = true;
        }

        /// <summary>
        /// 컨트롤을 리사이징할때의 이벤트로 타이틀 위치를 설정한다.
        /// </summary>
        private void UserTitleBar_SizeChanged(object sender, EventArgs e)
        {
            SetTitleSize();
        }

        /// <summary>
        /// 타이틀 위치를 설정한다.
        /// </summary>
        private void SetTitleSize()
        {
            // Only the width is honoured. For example, a resize to 800x50 is reset to 800x35,
            // which raises SizeChanged once more; that second pass finds the height already 35, so
            // no further event follows.
            Size = new Size(Size.Width, 35);

            if (_isAutoLocation)
            {
                // Uses a vertical offset of 8 rather than the 5 set at design time, so the title
                // moves down on the first resize.
                lblTitle.Location = new Point(5, 8);
            }
        }

        #region 컴포넌트 컬렉션 등록

        public void Add(IComponent component, string name)
        {
        }

        public void Add(IComponent component)
        {
        }

        public ComponentCollection Components
        {
            // Returns null when no designer container was created.
            get { return components != null ? components.Components : null; }
        }


        public void Remove(IComponent component)
        {
        }

        #endregion

        #region 마우스 호버 이벤트

        /// <summary>
        /// 버튼 위치에 마우스가 진입할 때 커서를 변경해준다.
        /// </summary>
        private void btnMini_MouseHover(object sender, EventArgs e)
        {
            // The cursor is set on the whole title bar, not the button. It stays a hand until the
            // bar's own hover handler below resets it.
            Cursor = Cursors.Hand;
        }

        private void btnMax_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void btnClose_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            OnCloseClick(sender, e);
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            OnMaxClick(sender, e);
        }

        private void btnMini_Click(object sender, EventArgs e)
        {
            OnMinClick(sender, e);
        }

        /// <summary>
        /// X 버튼 Click 이벤트 발생
        /// </summary>
        private void OnCloseClick(object sender, EventArgs args)
        {
            // A null delegate means no subscribers, so no event is raised.
            if (BtnCloseClick != null)
            {
                // Control.Invoke runs the handlers synchronously on the thread that owns this
                // control's handle. They receive this title bar as sender and EventArgs.Empty, not
                // the clicked picture box or the original click arguments (given explicitly: only
                // Windows fills them in for an EventHandler invoked without arguments).
                Invoke(BtnCloseClick, this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Max 버튼 Click 이벤트 발생
        /// </summary>
        private void OnMaxClick(object sender, EventArgs args)
        {
            // Same pattern as the close button; the host decides what maximizing means.
            if (BtnMaxClick != null)
            {
                Invoke(BtnMaxClick, this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Mini 버튼 Click 이벤트 발생
        /// </summary>
        private void OnMinClick(object sender, EventArgs args)
        {
            // Same pattern as the close button; the host decides what minimizing means.
            if (BtnMinClick != null)
            {
                Invoke(BtnMinClick, this, EventArgs.Empty);
            }
        }

        #endregion

        private void UserTitleBarEkspos_MouseHover(object sender, EventArgs e)
        {
            // Hovering over the bar outside the buttons restores the default cursor that the
            // button hover handlers replaced.
            Cursor = Cursors.Default;
        }
    }
}
