/*
 * Wraps two title labels and a logo picture into a compact title bar. Its designer-visible
 * properties pass straight through to those child controls. The position setters for the first
 * title and the logo take effect only while _isAutoLocation is false, but the rectangle setters
 * move and resize the labels in either mode. A click on the logo is relayed to whoever subscribed
 * to OnPicLogoClick, and the constructor turns on double-buffered user painting once the child
 * controls exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using System.Resources;

using Norvabex.Com.DAL;
using Norvabex.Util;
using Norvabex.Com.Models;
using Norvabex.Com.UI.TitleBar;

namespace Norvabex.Com.UI.TitleBar
{
    [ToolboxItem(true)]
    [ToolboxItemFilter("Custom Control")]
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public partial class UserSmallTitleBar : UserControl, System.ComponentModel.IContainer, IDisposable
    {
        public UserSmallTitleBar()
        {
            // Styles are applied after InitializeComponent and committed by UpdateStyles.
            // DoubleBuffer with AllPaintingInWmPaint paints off-screen and skips background
            // erasing, which keeps redraws from flickering.
            InitializeComponent();
            // The field is written directly rather than through IsAutoLocation, so SetTitleSize is
            // not run during construction.
            _isAutoLocation = true;
            _useBackgroundImage = false;
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
        }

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
                // The flag is stored before the check, so SetTitleSize sees the new value. Setting
                // false leaves the current positions as they are and only lets later
                // fixed-position assignments apply.
                _isAutoLocation = value;
                if (_isAutoLocation == true)
                {
                    SetTitleSize();
                }
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀1 텍스트 설정 및 값을 반환합니다.")]
        public string TitleText
        {
            get
            {
                // Value holds an object, so the getter turns it into text with ToString, and the
                // setter stores the string as given.
                return lblTitle.Value.ToString();
            }
            set
            {
                lblTitle.Value = value;
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀2 텍스트 설정 및 값을 반환합니다.")]
        public string TitleText2
        {
            get
            {
                return lblTitle2.Value.ToString();
            }
            set
            {
                lblTitle2.Value = value;
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀1 라벨 가로 길이 설정 및 값 반환")]
        public int TitleWidth
        {
            get
            {
                return lblTitle.Width;
            }
            set
            {
                // Changes only the width. TitleRectangle also sets the width, so whichever is
                // assigned last wins.
                lblTitle.Width = value;
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀2 라벨 가로 길이 설정 및 값 반환")]
        public int TitleWidth2
        {
            get
            {
                return lblTitle2.Width;
            }
            set
            {
                lblTitle2.Width = value;
            }
        }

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

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀2 글꼴 색상 설정 및 반환")]
        public Color TitleForeColor2
        {
            get
            {
                return lblTitle2.ForeColor;
            }
            set
            {
                lblTitle2.ForeColor = value;
            }
        }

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
                // While auto location is on, the assignment is silently dropped, yet the getter
                // still reports the label's real position. A read after a dropped write therefore
                // returns the old point.
                if (_isAutoLocation == false)
                {
                    lblTitle.Location = value;
                }
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("로고 이미지 설정 및 값 반환")]
        public Image TitleLogo
        {
            get
            {
                return picLogo.Image;
            }
            set
            {
                picLogo.Image = value;
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("로고 사이즈 및 값 반환함, 이미지 사이즈는 60 * 30 비율로 할것")]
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
                // Same rule as TitleFixedLocation: the logo moves only when _isAutoLocation is
                // false.
                if (_isAutoLocation == false)
                {
                    picLogo.Location = value;
                }
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("로고 표시 여부")]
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

        [Description("타이틀 배경색 설정 및 값 반환")]
        [Category("TitleBar Option")]
        [Bindable(true)]
        public Color TitleTextBackColor
        {
            get
            {
                // The colour is carried by the label's BackColor2, not its BackColor.
                return lblTitle.BackColor2;
            }
            set
            {
                lblTitle.BackColor2 = value;
            }
        }

        [Description("타이틀2 배경색 설정 및 값 반환")]
        [Category("TitleBar Option")]
        [Bindable(true)]
        public Color TitleTextBackColor2
        {
            get
            {
                return lblTitle2.BackColor2;
            }
            set
            {
                lblTitle2.BackColor2 = value;
            }
        }

        [Description("타이틀 글씨 영역 및 값 반환")]
        [Category("TitleBar Option")]
        [Bindable(true)]
        public Rectangle TitleRectangle
        {
            get
            {
                // Built from the label's current location and size; for example, location (36, 5)
                // and size (200, 35) give Rectangle(36, 5, 200, 35).
                return new Rectangle(this.lblTitle.Location, this.lblTitle.Size);
            }
            set
            {
                // Unlike TitleFixedLocation, this ignores _isAutoLocation and moves and resizes
                // the label in any mode. That is how the popup calendar places its caption at (36,
                // 5) while auto location is on.
                this.lblTitle.Location = value.Location;
                this.lblTitle.Size = value.Size;
            }
        }

        [Description("타이틀 글씨 영역 및 값 반환")]
        [Category("TitleBar Option")]
        [Bindable(true)]
        public Rectangle TitleRectangle2
        {
            get
            {
                return new Rectangle(this.lblTitle2.Location, this.lblTitle2.Size);
            }
            set
            {
                // Same as TitleRectangle but for the second label. The two can overlap: with (36,
                // 5, 200, 35) and (210, 5, 200, 35) the first spans x 36 to 236, so the second
                // starts 26 pixels inside it.
                this.lblTitle2.Location = value.Location;
                this.lblTitle2.Size = value.Size;
            }
        }

        [Description("타이틀애니 글씨 외각 기능 설정 및 값 반환, 마우스 오버 시 라벨 끝에 붙는 순차로 붙는 물결무늬 애니메이션")]
        [Category("TitleBar Option")]
        [Bindable(true)]
        public TextStylesEnum TitleTextStyle
        {
            get
            {
                return lblTitle.TextStyle;
            }
            set
            {
                // Only the first label's TextStyle is exposed here, and the second label keeps its
                // own.
                lblTitle.TextStyle = value;
            }
        }

        private void SetTitleSize()
        {
            if (_isAutoLocation == true)
            {
            }
        }

        private void picLogo_Click(object sender, EventArgs e)
        {
            // Relays the click with the picture box as sender, not this title bar. The null check
            // skips the call when no handler is attached.
            if (OnPicLogoClick != null)
            {
                OnPicLogoClick(sender, e);
            }
        }
    }
}
