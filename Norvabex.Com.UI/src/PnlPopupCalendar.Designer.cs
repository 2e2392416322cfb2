namespace Norvabex.Com.UI
{
    partial class PnlPopupCalendar
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlPopupCalendar));
            this.gbBtnClose = new UserGroupBox();
            this.gbBtnSelectToday = new UserGroupBox();
            this.userSmallTitleBar1 = new Norvabex.Com.UI.TitleBar.UserSmallTitleBar();
            this.popupCalendar = new UserSmallCalendar();
            this.SuspendLayout();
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
            this.gbBtnClose.Background.OpacityGlowValue = 0D;
            this.gbBtnClose.Background.OpacityShainValue = 160;
            this.gbBtnClose.Background.PaintingMode = CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnClose.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnClose.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnClose.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnClose.Background.Round = 6;
            this.gbBtnClose.Background.ShainRate = 2F;
            this.gbBtnClose.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnClose.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect")));
            this.gbBtnClose.Border.Color = System.Drawing.Color.White;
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
            this.gbBtnClose.Label.TextStyle = TextStylesEnum.Outline;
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
            this.gbBtnClose.Label2.TextStyle = TextStylesEnum.Default;
            this.gbBtnClose.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnClose.Label2.Visible = true;
            this.gbBtnClose.Location = new System.Drawing.Point(273, 428);
            this.gbBtnClose.Name = "gbBtnClose";
            this.gbBtnClose.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnClose.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnClose.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnClose.Shadow.Mode = CShadowProperty.Modes.None;
            this.gbBtnClose.Shadow.Round = 6;
            this.gbBtnClose.Shadow.WidthInner = 19;
            this.gbBtnClose.Shadow.WidthOuter = 4;
            this.gbBtnClose.Size = new System.Drawing.Size(82, 60);
            this.gbBtnClose.TabIndex = 395;
            this.gbBtnClose.Click += new System.EventHandler(this.gbBtnClose_Click);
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
            this.gbBtnSelectToday.Background.OpacityGlowValue = 0D;
            this.gbBtnSelectToday.Background.OpacityShainValue = 160;
            this.gbBtnSelectToday.Background.PaintingMode = CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnSelectToday.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnSelectToday.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnSelectToday.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnSelectToday.Background.Round = 6;
            this.gbBtnSelectToday.Background.ShainRate = 2F;
            this.gbBtnSelectToday.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnSelectToday.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect1")));
            this.gbBtnSelectToday.Border.Color = System.Drawing.Color.White;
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
            this.gbBtnSelectToday.Label.TextStyle = TextStylesEnum.Outline;
            this.gbBtnSelectToday.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnSelectToday.Label.Visible = true;
            this.gbBtnSelectToday.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnSelectToday.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnSelectToday.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnSelectToday.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnSelectToday.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnSelectToday.Label2.FontDefaultSize = 14F;
            this.gbBtnSelectToday.Label2.IsEnable = true;
            this.gbBtnSelectToday.Label2.IsPressed = false;
            this.gbBtnSelectToday.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnSelectToday.Label2.Text = "";
            this.gbBtnSelectToday.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnSelectToday.Label2.TextStyle = TextStylesEnum.Default;
            this.gbBtnSelectToday.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnSelectToday.Label2.Visible = true;
            this.gbBtnSelectToday.Location = new System.Drawing.Point(10, 428);
            this.gbBtnSelectToday.Name = "gbBtnSelectToday";
            this.gbBtnSelectToday.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnSelectToday.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnSelectToday.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbBtnSelectToday.Shadow.Mode = CShadowProperty.Modes.None;
            this.gbBtnSelectToday.Shadow.Round = 6;
            this.gbBtnSelectToday.Shadow.WidthInner = 19;
            this.gbBtnSelectToday.Shadow.WidthOuter = 4;
            this.gbBtnSelectToday.Size = new System.Drawing.Size(82, 60);
            this.gbBtnSelectToday.TabIndex = 394;
            this.gbBtnSelectToday.Click += new System.EventHandler(this.gbBtnSelectToday_Click);
            // 
            // userSmallTitleBar1
            // 
            this.userSmallTitleBar1.BackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.BackgroundImage = global::Norvabex.Com.UI.Properties.Resources.titleBar1;
            this.userSmallTitleBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userSmallTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userSmallTitleBar1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.userSmallTitleBar1.IsAutoLocation = true;
            this.userSmallTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.userSmallTitleBar1.Name = "userSmallTitleBar1";
            this.userSmallTitleBar1.Size = new System.Drawing.Size(363, 36);
            this.userSmallTitleBar1.TabIndex = 2;
            this.userSmallTitleBar1.TitleLogo = global::Norvabex.Com.UI.Properties.Resources.ico_24px_type5;
            this.userSmallTitleBar1.TitleRectangle = new System.Drawing.Rectangle(36, 5, 200, 35);
            this.userSmallTitleBar1.TitleRectangle2 = new System.Drawing.Rectangle(210, 5, 200, 35);
            this.userSmallTitleBar1.TitleText = "일자선택";
            this.userSmallTitleBar1.TitleText2 = "";
            this.userSmallTitleBar1.TitleTextBackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.TitleTextStyle = TextStylesEnum.Outline;
            // 
            // popupCalendar
            // 
            this.popupCalendar.ActiveDate = new System.DateTime(2012, 3, 6, 0, 0, 0, 0);
            this.popupCalendar.BackColor = System.Drawing.Color.Silver;
            this.popupCalendar.GetViewDate = new System.DateTime(2012, 8, 20, 0, 0, 0, 0);
            this.popupCalendar.IsBtnCloseHide = false;
            this.popupCalendar.IsUseViewDate = true;
            this.popupCalendar.Location = new System.Drawing.Point(7, 42);
            this.popupCalendar.Name = "popupCalendar";
            this.popupCalendar.Size = new System.Drawing.Size(353, 384);
            this.popupCalendar.TabIndex = 1;
            this.popupCalendar.OnCloseClick += new Handler(this.popupCalendar_OnCloseClick);
            this.popupCalendar.OnTodayClick += new Handler(this.popupCalendar_OnTodayClick);
            this.popupCalendar.OnDayClick += new Handler(this.popupCalendar_OnDayClick);
            // 
            // PnlPopupCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.gbBtnClose);
            this.Controls.Add(this.gbBtnSelectToday);
            this.Controls.Add(this.userSmallTitleBar1);
            this.Controls.Add(this.popupCalendar);
            this.DoubleBuffered = true;
            this.Name = "PnlPopupCalendar";
            this.Size = new System.Drawing.Size(363, 497);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPopupCalendar_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        private UserSmallCalendar popupCalendar;
        private Norvabex.Com.UI.TitleBar.UserSmallTitleBar userSmallTitleBar1;
        private UserGroupBox gbBtnClose;
        private UserGroupBox gbBtnSelectToday;
    }
}
