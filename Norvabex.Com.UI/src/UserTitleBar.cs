/*
 * Shows a single caption and a logo picture in a title bar held at a height of 45 pixels.
 * SetTitleSize enforces that height, and while _isAutoLocation is true it pins the caption at (5,
 * 10) and the logo 10 pixels from the right edge. It runs on every SizeChanged and whenever
 * IsAutoLocation is set to true. The fixed-position setters apply only when auto location is off,
 * and a logo click is raised again through PicLogoClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using System.Resources;

namespace Norvabex.Com.UI
{
    [ToolboxItem(true)]
    [ToolboxItemFilter("Custom Control")]
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public partial class UserTitleBar : UserControl, System.ComponentModel.IContainer, IDisposable
    {
        /// <summary>
        /// 타이틀바 클릭 이벤트 처리 위한 EventHandler
        /// </summary>
        public event System.EventHandler PicLogoClick;

        /// <summary>
        /// 프로퍼티 필드 - IsAutoLocation
        /// </summary>
        private bool _isAutoLocation;

        public UserTitleBar()
        {
            InitializeComponent();
            // Set through the field after InitializeComponent, so the designer's positions stand
            // until the first size change or an IsAutoLocation assignment triggers SetTitleSize.
            // The designer attaches SizeChanged only after setting Size, so construction never
            // runs the layout.
            _isAutoLocation = true;
        }

        /// <summary>
        /// 타이틀 및 로고 위치를 컴포넌트 사이즈와 상관없이 자동으로 설정할지에 대한 여부
        /// </summary>
        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 및 로고 위치를 컴포넌트 사이즈와 상관없이 자동으로 설정할지에 대한 여부")]
        public bool IsAutoLocation
        {
            get
            {
                return _isAutoLocation;
            }
            set
            {
                // Stored before SetTitleSize runs so that the method takes the auto branch.
                // Setting false leaves the current layout untouched.
                _isAutoLocation = value;

                if (_isAutoLocation == true)
                {
                    SetTitleSize();
                }
            }
        }


        #region LogoVisible - Public Property (로고 표시 여부)
        /// <summary>
        /// 로고 표시 여부
        /// </summary>
        [Category("TitleBar Option")]
        [Description("로고 표시 여부")]
        [Bindable(true)]
        public bool LogoVisible
        {
            get
            {
                return picLogo.Visible;
            }
            set
            {
                picLogo.Visible = value;
            }
        }

        #endregion

        #region TitleText - Public Property (타이틀 텍스트 설정 및 값을 반환합니다.)
        /// <summary>
        /// 타이틀 텍스트 설정 및 값을 반환합니다.
        /// </summary>
        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 텍스트 설정 및 값을 반환합니다.")]
        public string TitleText
        {
            get
            {
                return lblTitle.Value.ToString();
            }
            set
            {
                lblTitle.Value = value;
            }
        }
        #endregion

        #region TitleWidth - Public Property (타이틀 라벨 가로 길이 설정 및 값 반환)
        /// <summary>
        /// 타이틀 라벨 가로 길이 설정 및 값 반환
        /// </summary>
        [Description("타이틀 라벨 가로 길이 설정 및 값 반환")]
        [Category("TitleBar Option")]
        [Bindable(true)]
        public int TitleWidth
        {
            get
            {
                return lblTitle.Width;
            }
            set
            {
                lblTitle.Width = value;
            }
        }
        #endregion

        #region TitleFont - Public Property (타이틀 글꼴 설정 및 값을 반환)
        /// <summary>
        /// 타이틀 글꼴 설정 및 값을 반환
        /// </summary>
        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 글꼴 설정 및 값을 반환")]
        public Font TitleFont
        {
            get
            {
                return lblTitle.Font;
            }
            set
            {
                lblTitle.Font = value;
            }
        }
        #endregion

        #region TitleForeColor - Public Property (타이틀 글꼴 색상 설정 및 반환)
        /// <summary>
        /// 타이틀 글꼴 색상 설정 및 반환
        /// </summary>
        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 글꼴 색상 설정 및 반환")]
        public Color TitleForeColor
        {
            get
            {
                return lblTitle.ForeColor;
            }
            set
            {
                lblTitle.ForeColor = value;
            }
        }
        #endregion

        #region TitleFixedLocation - Public Property (타이틀 위치 설정 및 값 반환)
        /// <summary>
        /// 타이틀 위치 설정 및 값 반환
        /// </summary>
        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 위치 설정 및 값 반환")]
        public Point TitleFixedLocation
        {
            get
            {
                return lblTitle.Location;
            }
            set
            {
                // Ignored while auto location is on, because the next SetTitleSize would move the
                // caption back to (5, 10) anyway.
                if (_isAutoLocation == false)
                {
                    lblTitle.Location = value;
                }
            }
        }
        #endregion

        #region TitleLogo - Public Property (타이틀 우측에 보여지게 로고 설정)
        /// <summary>
        /// 로고 이미지 설정 및 값 반환
        /// </summary>
        [Description("로고 이미지 설정 및 값 반환")]
        [Category("TitleBar Option")]
        [Bindable(true)]
        public Image TitleLogo
        {
            get
            {
                return picLogo.Image ?? picLogo.BackgroundImage;
            }
            set
            {
                picLogo.BackgroundImage = null;
                picLogo.Image = value;
            }
        }
        #endregion

        #region TitleLogoSize - Public Property ( )
        /// <summary>
        /// 로고 사이즈 및 값 반환함, 이미지 사이즈는 87x20 준수할것
        /// </summary>
        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("로고 사이즈 및 값 반환함, 이미지 사이즈는 87x20 준수할것")]
        public Size TitleLogoSize
        {
            get
            {
                return picLogo.Size;
            }
            set
            {
                //picLogo.Size 설정은 못하도록 막아야함, 고정
            }
        }
        #endregion

        #region TitleFixedLogoLocation - Public Property ( )
        /// <summary>
        /// 로고 이미지 위치 설정 및 값 반환
        /// </summary>
        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("로고 이미지 위치 설정 및 값 반환")]
        public Point TitleFixedLogoLocation
        {
            get
            {
                return picLogo.Location;
            }
            set
            {
                // Dropped in auto mode for the same reason: SetTitleSize recomputes the logo's X
                // on each resize.
                if (_isAutoLocation == false)
                {
                    picLogo.Location = value;
                }
            }
        }

        #endregion




        /// <summary>
        /// 컴포넌트 사이즈 변화 시 자동으로 타이틀 및 로고 위치 설정
        /// </summary>
        private void UserTitleBar_SizeChanged(object sender, EventArgs e)
        {
            // Every resize, including a width change from a docking parent, passes through here,
            // so the height clamp and the auto layout are reapplied each time.
            SetTitleSize();
        }

        private void SetTitleSize()
        {
            // Height is forced to 45 before the mode check, so even with auto location off the bar
            // cannot be made taller or shorter. When the height actually changes, this assignment
            // raises SizeChanged and re-enters once; the second pass finds the size unchanged, so
            // the recursion stops.
            this.Size = new Size(this.Size.Width, 45);
            
            if (_isAutoLocation == true)
            {
                lblTitle.Location = new Point(5, 10);
                // X keeps the logo 10 pixels inside the right edge, and Y is left as is. For
                // example, a width of 1012 and a logo width of 87 give X = 1012 - 87 - 10 = 915.
                picLogo.Location = new Point( this.Size.Width - picLogo.Width - 10 , picLogo.Location.Y);
            }
        }

        /// <summary>
        /// 로고 이미지 클릭
        /// </summary>
        private void picLogo_Click(object sender, EventArgs e)
        {
            // Passes the picture box as sender, and nothing is raised when no handler is attached.
            if (PicLogoClick != null)
            {
                PicLogoClick(sender, e);
            }
        }


        //Base Container Collection And Methods

        public void Add(IComponent component, string name) { }
        public void Add(IComponent component) { }
        public ComponentCollection Components
        {
            get
            {
                throw new System.NotSupportedException();
            }

        }
        public void Remove(IComponent component) { }
    }
}
