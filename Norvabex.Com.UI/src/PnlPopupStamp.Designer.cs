namespace Norvabex.Com.UI
{
    partial class PnlPopupStamp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupButton(UserGroupBox button, string name, string text, string keyText,
                                 System.Drawing.RectangleF boundRect, System.Drawing.Point location, int tabIndex)
        {
            button.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            button.Background.CornerRoundMode = CornerRoundMode.All;
            button.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            button.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            button.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            button.Background.GradientColor1 = System.Drawing.Color.DodgerBlue;
            button.Background.GradientColor2 = System.Drawing.Color.DodgerBlue;
            button.Background.InnerColor = System.Drawing.Color.Black;
            button.Background.IsButtonMode = true;
            button.Background.IsEnable = true;
            button.Background.IsGlowShine = true;
            button.Background.IsPressed = false;
            button.Background.IsPressInnerShadow = true;
            button.Background.OpacityGlowValue = 0d;
            button.Background.OpacityShainValue = 170;
            button.Background.PaintingMode = CBackgroundProperty.PaintingModes.SolidColor;
            button.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(255, 255, 192);
            button.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(253, 208, 72);
            button.Background.PressInnerColor = System.Drawing.Color.Transparent;
            button.Background.Round = 6;
            button.Background.ShainRate = 2F;
            button.Background.SolidColor = System.Drawing.Color.Empty;
            button.Border.BoundRect = boundRect;
            button.Border.Color = System.Drawing.Color.Black;
            button.Border.CornerRoundMode = CornerRoundMode.All;
            button.Border.IsPressed = false;
            button.Border.PressBorderColor = System.Drawing.Color.Black;
            button.Border.Round = 6;
            button.Border.Visible = true;
            button.Border.Width = 1;
            button.Label.Color = System.Drawing.Color.Black;
            button.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            button.Label.DisableColor = System.Drawing.Color.Gainsboro;
            button.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            button.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            button.Label.FontDefaultSize = 14F;
            button.Label.IsEnable = true;
            button.Label.IsPressed = false;
            button.Label.PressColor = System.Drawing.Color.FromArgb(21, 38, 82);
            button.Label.Text = text;
            button.Label.TextGap = new System.Drawing.Size(-2, 1);
            button.Label.TextStyle = TextStylesEnum.Outline;
            button.Label.TextStyleBackColor = System.Drawing.Color.White;
            button.Label.Visible = true;
            button.Label2.Color = System.Drawing.Color.White;
            button.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            button.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            button.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            button.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            button.Label2.FontDefaultSize = 14F;
            button.Label2.IsEnable = true;
            button.Label2.IsPressed = false;
            button.Label2.PressColor = System.Drawing.Color.FromArgb(21, 38, 82);
            button.Label2.Text = keyText;
            button.Label2.TextGap = new System.Drawing.Size(5, 1);
            button.Label2.TextStyle = TextStylesEnum.Default;
            button.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            button.Label2.Visible = true;
            button.Location = location;
            button.Name = name;
            button.Shadow.ColorInner = System.Drawing.Color.FromArgb(100, 0, 0, 0);
            button.Shadow.ColorOuter = System.Drawing.Color.FromArgb(204, 204, 204);
            button.Shadow.CornerRoundMode = CornerRoundMode.All;
            button.Shadow.Mode = CShadowProperty.Modes.None;
            button.Shadow.Round = 6;
            button.Shadow.WidthInner = 19;
            button.Shadow.WidthOuter = 4;
            button.Size = new System.Drawing.Size(82, 60);
            button.TabIndex = tabIndex;
        }

        private void SetupStamp(UserGroupBox stamp, string name, System.Drawing.RectangleF boundRect,
                                System.Drawing.Point location, int tabIndex)
        {
            stamp.BackColor = System.Drawing.Color.Transparent;
            stamp.Background.CornerRoundMode = CornerRoundMode.All;
            stamp.Background.DisableGradientColor1 = System.Drawing.Color.Transparent;
            stamp.Background.DisableGradientColor2 = System.Drawing.Color.Transparent;
            stamp.Background.DisableInnerColor = System.Drawing.Color.White;
            stamp.Background.GradientColor1 = System.Drawing.Color.White;
            stamp.Background.GradientColor2 = System.Drawing.Color.White;
            stamp.Background.InnerColor = System.Drawing.Color.Black;
            stamp.Background.IsButtonMode = false;
            stamp.Background.IsEnable = true;
            stamp.Background.IsGlowShine = true;
            stamp.Background.IsPressed = false;
            stamp.Background.IsPressInnerShadow = false;
            stamp.Background.OpacityGlowValue = 0.7D;
            stamp.Background.OpacityShainValue = 150;
            stamp.Background.PaintingMode = CBackgroundProperty.PaintingModes.LinearGradient;
            stamp.Background.PressGradientColor1 = System.Drawing.Color.White;
            stamp.Background.PressGradientColor2 = System.Drawing.Color.White;
            stamp.Background.PressInnerColor = System.Drawing.Color.Transparent;
            stamp.Background.Round = 20;
            stamp.Background.ShainRate = 2F;
            stamp.Background.SolidColor = System.Drawing.Color.Empty;
            stamp.Border.BoundRect = boundRect;
            stamp.Border.Color = System.Drawing.Color.White;
            stamp.Border.CornerRoundMode = CornerRoundMode.All;
            stamp.Border.IsPressed = false;
            stamp.Border.PressBorderColor = System.Drawing.Color.DeepSkyBlue;
            stamp.Border.Round = 20;
            stamp.Border.Visible = true;
            stamp.Border.Width = 1;
            stamp.Label.Color = System.Drawing.Color.Transparent;
            stamp.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            stamp.Label.DisableColor = System.Drawing.Color.Gainsboro;
            stamp.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            stamp.Label.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            stamp.Label.FontDefaultSize = 14F;
            stamp.Label.IsEnable = true;
            stamp.Label.IsPressed = false;
            stamp.Label.PressColor = System.Drawing.Color.Orange;
            stamp.Label.Text = "";
            stamp.Label.TextGap = new System.Drawing.Size(1, 1);
            stamp.Label.TextStyle = TextStylesEnum.Default;
            stamp.Label.TextStyleBackColor = System.Drawing.Color.Transparent;
            stamp.Label.Visible = true;
            stamp.Label2.Color = System.Drawing.Color.Transparent;
            stamp.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            stamp.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            stamp.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            stamp.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            stamp.Label2.FontDefaultSize = 14F;
            stamp.Label2.IsEnable = true;
            stamp.Label2.IsPressed = false;
            stamp.Label2.PressColor = System.Drawing.Color.Orange;
            stamp.Label2.Text = "";
            stamp.Label2.TextGap = new System.Drawing.Size(1, 1);
            stamp.Label2.TextStyle = TextStylesEnum.Default;
            stamp.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            stamp.Label2.Visible = true;
            stamp.Location = location;
            stamp.Name = name;
            stamp.Shadow.ColorInner = System.Drawing.Color.FromArgb(100, 0, 0, 0);
            stamp.Shadow.ColorOuter = System.Drawing.Color.FromArgb(204, 204, 204);
            stamp.Shadow.CornerRoundMode = CornerRoundMode.All;
            stamp.Shadow.Mode = CShadowProperty.Modes.Outer;
            stamp.Shadow.Round = 20;
            stamp.Shadow.WidthInner = 19;
            stamp.Shadow.WidthOuter = 4;
            stamp.Size = new System.Drawing.Size(50, 50);
            stamp.TabIndex = tabIndex;
            stamp.Click += new System.EventHandler(this.toggle_Click);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlPopupStamp));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ksTextBox1 = new KSTextBox();
            this.gbBtnUse = new UserGroupBox();
            this.btnRefresh = new UserGroupBox();
            this.gbBtnClose = new UserGroupBox();
            this.gbBtnConfirm = new UserGroupBox();
            this.userSmallTitleBar1 = new Norvabex.Com.UI.TitleBar.UserSmallTitleBar();
            this.gbLayout = new UserGroupBox();
            this.stamp20 = new UserGroupBox();
            this.stamp10 = new UserGroupBox();
            this.stamp19 = new UserGroupBox();
            this.stamp9 = new UserGroupBox();
            this.stamp18 = new UserGroupBox();
            this.stamp8 = new UserGroupBox();
            this.stamp17 = new UserGroupBox();
            this.stamp7 = new UserGroupBox();
            this.stamp16 = new UserGroupBox();
            this.stamp6 = new UserGroupBox();
            this.stamp15 = new UserGroupBox();
            this.stamp5 = new UserGroupBox();
            this.stamp14 = new UserGroupBox();
            this.stamp4 = new UserGroupBox();
            this.stamp13 = new UserGroupBox();
            this.stamp3 = new UserGroupBox();
            this.stamp12 = new UserGroupBox();
            this.stamp2 = new UserGroupBox();
            this.stamp11 = new UserGroupBox();
            this.stamp1 = new UserGroupBox();
            this.gbLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "stamp2.png");
            this.imageList1.Images.SetKeyName(1, "1.JPG");
            // 
            // ksTextBox1
            // 
            this.ksTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.ksTextBox1.KSDateType = KSTextBox.DateType.Default;
            this.ksTextBox1.KSDefBorderColor = System.Drawing.Color.DarkGray;
            this.ksTextBox1.KSEnable = true;
            this.ksTextBox1.KSFont = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ksTextBox1.KSForeColor = System.Drawing.SystemColors.WindowText;
            this.ksTextBox1.KSFoucsBorderColor = System.Drawing.Color.OrangeRed;
            this.ksTextBox1.KSInnerShadowColor = System.Drawing.Color.LightGray;
            this.ksTextBox1.KSMaxLength = 32767;
            this.ksTextBox1.KSMultiline = false;
            this.ksTextBox1.KSPasswordChar = '\0';
            this.ksTextBox1.KSSelectionStart = 0;
            this.ksTextBox1.KSText = "";
            this.ksTextBox1.KSTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ksTextBox1.KSVerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.ksTextBox1.KSWordWrap = true;
            this.ksTextBox1.Location = new System.Drawing.Point(248, 256);
            this.ksTextBox1.Name = "ksTextBox1";
            this.ksTextBox1.Size = new System.Drawing.Size(88, 41);
            this.ksTextBox1.TabIndex = 466;
            // 
            // gbBtnUse
            // 
            this.SetupButton(this.gbBtnUse, "gbBtnUse", "사용", "F5",
                ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect"))),
                new System.Drawing.Point(341, 238), 465);
            this.gbBtnUse.Visible = false;
            this.gbBtnUse.Click += new System.EventHandler(this.gbBtnUse_Click);
            // 
            // btnRefresh
            // 
            this.SetupButton(this.btnRefresh, "btnRefresh", "되돌리기", "F5",
                ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect1"))),
                new System.Drawing.Point(7, 239), 464);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gbBtnClose
            // 
            this.SetupButton(this.gbBtnClose, "gbBtnClose", "취소", "esc",
                ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect2"))),
                new System.Drawing.Point(514, 238), 463);
            this.gbBtnClose.Click += new System.EventHandler(this.gbBtnClose_Click);
            // 
            // gbBtnConfirm
            // 
            this.SetupButton(this.gbBtnConfirm, "gbBtnConfirm", "확인", "enter",
                ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect3"))),
                new System.Drawing.Point(428, 238), 462);
            this.gbBtnConfirm.Click += new System.EventHandler(this.gbBtnConfirm_Click);
            // 
            // userSmallTitleBar1
            // 
            this.userSmallTitleBar1.BackColor = System.Drawing.Color.Black;
            this.userSmallTitleBar1.BackgroundImage = Norvabex.Com.UI.Properties.Resources.titleBar4;
            this.userSmallTitleBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userSmallTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userSmallTitleBar1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.userSmallTitleBar1.IsAutoLocation = true;
            this.userSmallTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.userSmallTitleBar1.Name = "userSmallTitleBar1";
            this.userSmallTitleBar1.Size = new System.Drawing.Size(603, 36);
            this.userSmallTitleBar1.TabIndex = 461;
            this.userSmallTitleBar1.TitleLogo = Norvabex.Com.UI.Properties.Resources.ico_24px_type2;
            this.userSmallTitleBar1.TitleRectangle = new System.Drawing.Rectangle(36, 5, 200, 35);
            this.userSmallTitleBar1.TitleRectangle2 = new System.Drawing.Rectangle(210, 5, 200, 35);
            this.userSmallTitleBar1.TitleText = "스탬프";
            this.userSmallTitleBar1.TitleText2 = "";
            this.userSmallTitleBar1.TitleTextBackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.TitleTextStyle = TextStylesEnum.Outline;
            // 
            // gbLayout
            // 
            this.gbLayout.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.gbLayout.Background.CornerRoundMode = CornerRoundMode.All;
            this.gbLayout.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbLayout.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbLayout.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbLayout.Background.GradientColor1 = System.Drawing.Color.White;
            this.gbLayout.Background.GradientColor2 = System.Drawing.Color.Gainsboro;
            this.gbLayout.Background.InnerColor = System.Drawing.Color.SteelBlue;
            this.gbLayout.Background.IsButtonMode = false;
            this.gbLayout.Background.IsEnable = true;
            this.gbLayout.Background.IsGlowShine = true;
            this.gbLayout.Background.IsPressed = false;
            this.gbLayout.Background.IsPressInnerShadow = false;
            this.gbLayout.Background.OpacityGlowValue = 0.9D;
            this.gbLayout.Background.OpacityShainValue = 180;
            this.gbLayout.Background.PaintingMode = CBackgroundProperty.PaintingModes.SolidColor;
            this.gbLayout.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gbLayout.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gbLayout.Background.PressInnerColor = System.Drawing.Color.Black;
            this.gbLayout.Background.Round = 6;
            this.gbLayout.Background.ShainRate = 2F;
            this.gbLayout.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbLayout.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect4")));
            this.gbLayout.Border.Color = System.Drawing.Color.DeepSkyBlue;
            this.gbLayout.Border.CornerRoundMode = CornerRoundMode.All;
            this.gbLayout.Border.IsPressed = false;
            this.gbLayout.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbLayout.Border.Round = 6;
            this.gbLayout.Border.Visible = true;
            this.gbLayout.Border.Width = 8;
            this.gbLayout.Controls.Add(this.stamp20);
            this.gbLayout.Controls.Add(this.stamp10);
            this.gbLayout.Controls.Add(this.stamp19);
            this.gbLayout.Controls.Add(this.stamp9);
            this.gbLayout.Controls.Add(this.stamp18);
            this.gbLayout.Controls.Add(this.stamp8);
            this.gbLayout.Controls.Add(this.stamp17);
            this.gbLayout.Controls.Add(this.stamp7);
            this.gbLayout.Controls.Add(this.stamp16);
            this.gbLayout.Controls.Add(this.stamp6);
            this.gbLayout.Controls.Add(this.stamp15);
            this.gbLayout.Controls.Add(this.stamp5);
            this.gbLayout.Controls.Add(this.stamp14);
            this.gbLayout.Controls.Add(this.stamp4);
            this.gbLayout.Controls.Add(this.stamp13);
            this.gbLayout.Controls.Add(this.stamp3);
            this.gbLayout.Controls.Add(this.stamp12);
            this.gbLayout.Controls.Add(this.stamp2);
            this.gbLayout.Controls.Add(this.stamp11);
            this.gbLayout.Controls.Add(this.stamp1);
            this.gbLayout.Label.Color = System.Drawing.Color.Black;
            this.gbLayout.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbLayout.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbLayout.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbLayout.Label.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbLayout.Label.FontDefaultSize = 14F;
            this.gbLayout.Label.IsEnable = true;
            this.gbLayout.Label.IsPressed = false;
            this.gbLayout.Label.PressColor = System.Drawing.Color.Orange;
            this.gbLayout.Label.Text = "";
            this.gbLayout.Label.TextGap = new System.Drawing.Size(1, 1);
            this.gbLayout.Label.TextStyle = TextStylesEnum.Default;
            this.gbLayout.Label.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbLayout.Label.Visible = true;
            this.gbLayout.Label2.Color = System.Drawing.Color.Black;
            this.gbLayout.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbLayout.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbLayout.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbLayout.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbLayout.Label2.FontDefaultSize = 14F;
            this.gbLayout.Label2.IsEnable = true;
            this.gbLayout.Label2.IsPressed = false;
            this.gbLayout.Label2.PressColor = System.Drawing.Color.Orange;
            this.gbLayout.Label2.Text = "";
            this.gbLayout.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbLayout.Label2.TextStyle = TextStylesEnum.Default;
            this.gbLayout.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbLayout.Label2.Visible = true;
            this.gbLayout.Location = new System.Drawing.Point(4, 44);
            this.gbLayout.Name = "gbLayout";
            this.gbLayout.Shadow.ColorInner = System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.gbLayout.Shadow.ColorOuter = System.Drawing.Color.Black;
            this.gbLayout.Shadow.CornerRoundMode = CornerRoundMode.All;
            this.gbLayout.Shadow.Mode = CShadowProperty.Modes.Outer;
            this.gbLayout.Shadow.Round = 6;
            this.gbLayout.Shadow.WidthInner = 8;
            this.gbLayout.Shadow.WidthOuter = 4;
            this.gbLayout.Size = new System.Drawing.Size(595, 195);
            this.gbLayout.TabIndex = 422;
            // 
            // stamps
            // 
            this.SetupStamp(this.stamp20, "stamp20", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect5"))), new System.Drawing.Point(526, 111), 19);
            this.SetupStamp(this.stamp10, "stamp10", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect6"))), new System.Drawing.Point(526, 29), 9);
            this.SetupStamp(this.stamp19, "stamp19", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect7"))), new System.Drawing.Point(470, 111), 18);
            this.SetupStamp(this.stamp9, "stamp9", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect8"))), new System.Drawing.Point(470, 29), 8);
            this.SetupStamp(this.stamp18, "stamp18", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect9"))), new System.Drawing.Point(414, 111), 17);
            this.SetupStamp(this.stamp8, "stamp8", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect10"))), new System.Drawing.Point(414, 29), 7);
            this.SetupStamp(this.stamp17, "stamp17", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect11"))), new System.Drawing.Point(358, 111), 16);
            this.SetupStamp(this.stamp7, "stamp7", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect12"))), new System.Drawing.Point(358, 29), 6);
            this.SetupStamp(this.stamp16, "stamp16", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect13"))), new System.Drawing.Point(302, 111), 15);
            this.SetupStamp(this.stamp6, "stamp6", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect14"))), new System.Drawing.Point(302, 29), 5);
            this.SetupStamp(this.stamp15, "stamp15", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect15"))), new System.Drawing.Point(246, 111), 14);
            this.SetupStamp(this.stamp5, "stamp5", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect16"))), new System.Drawing.Point(246, 29), 4);
            this.SetupStamp(this.stamp14, "stamp14", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect17"))), new System.Drawing.Point(190, 111), 13);
            this.SetupStamp(this.stamp4, "stamp4", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect18"))), new System.Drawing.Point(190, 29), 3);
            this.SetupStamp(this.stamp13, "stamp13", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect19"))), new System.Drawing.Point(134, 111), 12);
            this.SetupStamp(this.stamp3, "stamp3", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect20"))), new System.Drawing.Point(134, 29), 2);
            this.SetupStamp(this.stamp12, "stamp12", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect21"))), new System.Drawing.Point(78, 111), 11);
            this.SetupStamp(this.stamp2, "stamp2", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect22"))), new System.Drawing.Point(78, 29), 1);
            this.SetupStamp(this.stamp11, "stamp11", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect23"))), new System.Drawing.Point(22, 111), 10);
            this.SetupStamp(this.stamp1, "stamp1", ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect24"))), new System.Drawing.Point(22, 29), 0);
            // 
            // PnlPopupStamp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.ksTextBox1);
            this.Controls.Add(this.gbBtnUse);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gbBtnClose);
            this.Controls.Add(this.gbBtnConfirm);
            this.Controls.Add(this.userSmallTitleBar1);
            this.Controls.Add(this.gbLayout);
            this.Name = "PnlPopupStamp";
            this.Size = new System.Drawing.Size(603, 304);
            this.Load += new System.EventHandler(this.PnlPopupStamp_Load);
            this.gbLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UserGroupBox gbLayout;
        private Norvabex.Com.UI.TitleBar.UserSmallTitleBar userSmallTitleBar1;
        private UserGroupBox gbBtnConfirm;
        private UserGroupBox gbBtnClose;
        private UserGroupBox stamp1;
        private UserGroupBox stamp20;
        private UserGroupBox stamp10;
        private UserGroupBox stamp19;
        private UserGroupBox stamp9;
        private UserGroupBox stamp18;
        private UserGroupBox stamp8;
        private UserGroupBox stamp17;
        private UserGroupBox stamp7;
        private UserGroupBox stamp16;
        private UserGroupBox stamp6;
        private UserGroupBox stamp15;
        private UserGroupBox stamp5;
        private UserGroupBox stamp14;
        private UserGroupBox stamp4;
        private UserGroupBox stamp13;
        private UserGroupBox stamp3;
        private UserGroupBox stamp12;
        private UserGroupBox stamp2;
        private UserGroupBox stamp11;
        private System.Windows.Forms.ImageList imageList1;
        private UserGroupBox btnRefresh;
        private UserGroupBox gbBtnUse;
        private KSTextBox ksTextBox1;
    }
}
