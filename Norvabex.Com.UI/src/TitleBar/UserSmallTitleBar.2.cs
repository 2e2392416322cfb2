/*
 * A fixed-height title strip draws a one-pixel black frame, an icon picture box and two captions,
 * each in its own rectangle. The caption settings are kept in private fields that the paint
 * handler reads, and every setter that changes them calls Invalidate so the next paint shows the
 * change. SetTitleSize runs on every size change: it pins the height at 36 pixels, keeps the
 * width, and moves the icon to (6,6) when auto location is on. The class presents itself as a
 * component container but holds no components.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace Norvabex.Com.UI.TitleBar
{
    [ToolboxItemFilter("Custom Control")]
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    [ToolboxItem(true)]
    public class UserSmallTitleBar : UserControl, IContainer
    {
        private System.ComponentModel.IContainer components = null;        
        private PictureBox picIcon;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager ssf = new ComponentResourceManager(typeof(UserSmallTitleBar));
            this.picIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();

            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.Transparent;
            this.picIcon.BackgroundImage = ((System.Drawing.Image)(ssf.GetObject("picIcon.BackgroundImage")));
            this.picIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picIcon.Location = new System.Drawing.Point(7, 5);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(24, 24);
            this.picIcon.TabIndex = 358;
            this.picIcon.TabStop = false;

            // 
            // UserSmallTitleBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.picIcon);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "UserSmallTitleBar";
            this.Size = new System.Drawing.Size(299, 36);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UserSmallTitleBar_Paint);
            this.SizeChanged += new System.EventHandler(this.UserSmallTitleBar_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);

        }

        public UserSmallTitleBar()
        {
            // InitializeComponent runs first, so the font, texts, rectangles and colours set below
            // replace its values. The styles turn on user painting into a back buffer with
            // transparent back colours allowed.
            InitializeComponent();                        

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            this.Font = new Font("맑은 고딕", 11.0F, FontStyle.Regular);                       
            _isAutoLocation = true;
            _textValue = "여기에 제목을 설정하세요!";
            _textValue2 = "";

            // Default caption areas: the first starts right of the 24-pixel icon at x=36, and the
            // second at x=210. Both are 200 wide.
            _rect = new Rectangle(36, 5, 200, 35);
            _rect2 = new Rectangle(210, 5, 200, 35);

            _foreBackColor = Color.Black;
            _txtStyle = TextStylesEnum.Chisel;        
        }


        #region Internal Property

        /// <summary>
        /// Backing fields for the TitleBar Option properties; only the paint handler and
        /// SetTitleSize read them.
        /// </summary>
        private bool _isAutoLocation;
        private string _textValue;
        private string _textValue2;
        private Rectangle _rect;
        private Rectangle _rect2;
        private Color _foreBackColor;
        private TextStylesEnum _txtStyle;

       
        [Category("TitleBar Option")]
        [Description("타이틀 텍스트 스타일")]        
        [Bindable(true)]
        public TextStylesEnum TitleTextStyle
        {
            get { return _txtStyle; }
            set 
            { 
                _txtStyle = value;
                Invalidate();
            }
        }

        [Bindable(true)]
        [Category("TitleBar Option")]
        [Description("타이틀 텍스트 배경 색상")]
        public Color TitleTextBackColor
        {
            get { return _foreBackColor; }
            set
            {
                _foreBackColor = value;
                Invalidate();
            }
        }

        [Description("타이틀 라벨 가로 길이 설정 및 값 반환")]        
        [Category("TitleBar Option")]        
        [Bindable(true)]
        public Rectangle TitleRectangle
        {
            get { return _rect; }
            set 
            { 
                _rect = value;
                Invalidate();
            }
        }

        [Description("타이틀2 라벨 가로 길이 설정 및 값 반환")]
        [Category("TitleBar Option")]
        [Bindable(true)]
        public Rectangle TitleRectangle2
        {
            get { return _rect2; }
            set
            {
                _rect2 = value;
                Invalidate();
            }
        }

        [Bindable(true)]
        [Description("타이틀 텍스트 설정 및 값을 반환합니다.")]
        [Category("TitleBar Option")]        
        public string TitleText
        {            
            get { return _textValue; }
            set 
            {
                _textValue = value;                
                Invalidate();
            }
        }

        [Description("타이틀2 텍스트 설정 및 값을 반환합니다.")]
        [Bindable(true)]
        [Category("TitleBar Option")]
        public string TitleText2
        {
            get { return _textValue2; }
            set
            {
                _textValue2 = value;
                Invalidate();
            }
        }
        
        [Bindable(true)]
        [Description("타이틀 및 로고 위치를 컴포넌트 사이즈와 상관없이 자동으로 설정할지에 대한 여부")]
        [Category("TitleBar Option")]        
        public bool IsAutoLocation
        {
            get {return _isAutoLocation;}
            set 
            {
                // Turning the flag on moves the icon at once. Turning it off leaves the icon where
                // it is and does not repaint.
                _isAutoLocation = value;
                if (_isAutoLocation)
                {
                    SetTitleSize();
                }
            }
        }

        [Description("로고 이미지 설정 및 값 반환 아이콘은 16x16 또는 24x24로 권장")]
        [Bindable(true)]
        [Category("TitleBar Option")]        
        public Image TitleLogo
        {
            // The logo is the picture box's background image. With layout None it is drawn
            // unscaled from the top-left, so anything beyond the 24x24 box is cut off.
            get { return picIcon.BackgroundImage; }
            set 
            { 
                picIcon.BackgroundImage = null;
                picIcon.BackgroundImage = value;
            }
        }

        private void SetTitleSize()
        {
            // Height is forced to 36 even when auto location is off; only the icon move depends on
            // the flag. Resizing to 299x50 sets 299x36, and the SizeChanged that follows sets that
            // same size again, which raises no further event.
            this.Size = new Size(this.Size.Width, 36);

            if (_isAutoLocation)
            {   
                this.picIcon.Location = new Point(6,6);
            }           
        }

        #endregion

        #region IContainer 멤버

        /// <summary>
        /// Add and Remove ignore what they are given. Components returns a new empty collection on
        /// each read, so nothing is tracked here.
        /// </summary>
        public void Add(IComponent component, string name)
        {
            
        }

        public void Add(IComponent component)
        {
            
        }



        public ComponentCollection Components
        {
            get { return new ComponentCollection(new IComponent[0]); }
        }

        public void Remove(IComponent component)
        {
            
        }
        #endregion

        #region Event

        private void UserSmallTitleBar_Paint(object sender, PaintEventArgs e)
        {
            // The frame is drawn before the captions so the text paints over it.
            using (Brush oBur = new SolidBrush(Color.Black))
            {
                Rectangle rect = new Rectangle(new Point(0, 0),
                                                new Size(this.Width - 1, this.Height));

                UtilDraw.DrawBorder(e.Graphics, rect, oBur, 1F, 0, ShapesEnum.Rectangle);

                oBur.Dispose();
            }

            // Both captions share one TextProperty: this control's font and ForeColor, top-left
            // alignment and the chosen text style, with TitleTextBackColor as the style's back
            // colour.
            TextProperty txtProperty = new TextProperty();
            txtProperty.Font = this.Font;
            txtProperty.TextAlignment = ContentAlignment.TopLeft;
            txtProperty.Color = this.ForeColor;
            txtProperty.TextStyle = this._txtStyle;

            UtilDraw.DrawText(e.Graphics, this._rect, txtProperty,this._foreBackColor,_textValue);
            UtilDraw.DrawText(e.Graphics, this._rect2, txtProperty,this._foreBackColor,_textValue2);
        }

        private void UserSmallTitleBar_SizeChanged(object sender, EventArgs e)
        {
            // Every resize, including the designer's, goes through SetTitleSize, which snaps the
            // height back to 36.
            SetTitleSize();
        }

       

        #endregion
    }
}
