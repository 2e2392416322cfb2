namespace Norvabex.Com.UI
{
    partial class KSMessageBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KSMessageBox));
            this.gbButton4 = new Norvabex.Com.UI.UserGroupBox();
            this.userSmallTitleBar1 = new Norvabex.Com.UI.TitleBar.UserSmallTitleBar();
            this.gbContentBox = new Norvabex.Com.UI.UserGroupBox();
            this.gbButton1 = new Norvabex.Com.UI.UserGroupBox();
            this.gbButton3 = new Norvabex.Com.UI.UserGroupBox();
            this.gbButton2 = new Norvabex.Com.UI.UserGroupBox();
            this.SuspendLayout();
            // 
            // gbButton4
            // 
            this.gbButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbButton4.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton4.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbButton4.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbButton4.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbButton4.Background.GradientColor1 = System.Drawing.Color.DodgerBlue;
            this.gbButton4.Background.GradientColor2 = System.Drawing.Color.DodgerBlue;
            this.gbButton4.Background.InnerColor = System.Drawing.Color.Black;
            this.gbButton4.Background.IsButtonMode = true;
            this.gbButton4.Background.IsEnable = true;
            this.gbButton4.Background.IsGlowShine = true;
            this.gbButton4.Background.IsPressed = false;
            this.gbButton4.Background.IsPressInnerShadow = true;
            this.gbButton4.Background.OpacityGlowValue = 0D;
            this.gbButton4.Background.OpacityShainValue = 170;
            this.gbButton4.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbButton4.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbButton4.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbButton4.Background.PressInnerColor = System.Drawing.Color.Transparent;
            this.gbButton4.Background.Round = 6;
            this.gbButton4.Background.ShainRate = 2F;
            this.gbButton4.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbButton4.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect")));
            this.gbButton4.Border.Color = System.Drawing.Color.Transparent;
            this.gbButton4.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton4.Border.IsPressed = false;
            this.gbButton4.Border.PressBorderColor = System.Drawing.Color.Black;
            this.gbButton4.Border.Round = 6;
            this.gbButton4.Border.Visible = true;
            this.gbButton4.Border.Width = 1;
            this.gbButton4.Label.Color = System.Drawing.Color.Black;
            this.gbButton4.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbButton4.Label.DisableColor = System.Drawing.Color.Empty;
            this.gbButton4.Label.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbButton4.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbButton4.Label.FontDefaultSize = 14F;
            this.gbButton4.Label.IsEnable = true;
            this.gbButton4.Label.IsPressed = false;
            this.gbButton4.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbButton4.Label.Text = "버튼4";
            this.gbButton4.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbButton4.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbButton4.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbButton4.Label.Visible = true;
            this.gbButton4.Label2.Color = System.Drawing.Color.White;
            this.gbButton4.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbButton4.Label2.DisableColor = System.Drawing.Color.Empty;
            this.gbButton4.Label2.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbButton4.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbButton4.Label2.FontDefaultSize = 14F;
            this.gbButton4.Label2.IsEnable = true;
            this.gbButton4.Label2.IsPressed = false;
            this.gbButton4.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbButton4.Label2.Text = "";
            this.gbButton4.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbButton4.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbButton4.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbButton4.Label2.Visible = true;
            this.gbButton4.Location = new System.Drawing.Point(7, 202);
            this.gbButton4.Name = "gbButton4";
            this.gbButton4.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbButton4.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbButton4.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton4.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbButton4.Shadow.Round = 6;
            this.gbButton4.Shadow.WidthInner = 19;
            this.gbButton4.Shadow.WidthOuter = 4;
            this.gbButton4.Size = new System.Drawing.Size(82, 60);
            this.gbButton4.TabIndex = 461;
            this.gbButton4.Visible = false;
            // 
            // userSmallTitleBar1
            // 
            this.userSmallTitleBar1.BackColor = System.Drawing.Color.Black;
            this.userSmallTitleBar1.BackgroundImage = global::Norvabex.Com.UI.Properties.Resources.titleBar4;
            this.userSmallTitleBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userSmallTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userSmallTitleBar1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.userSmallTitleBar1.IsAutoLocation = true;
            this.userSmallTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.userSmallTitleBar1.Name = "userSmallTitleBar1";
            this.userSmallTitleBar1.Size = new System.Drawing.Size(489, 36);
            this.userSmallTitleBar1.TabIndex = 460;
            this.userSmallTitleBar1.TitleLogo = global::Norvabex.Com.UI.Properties.Resources.ico_24px_type2;
            this.userSmallTitleBar1.TitleRectangle = new System.Drawing.Rectangle(36, 5, 200, 35);
            this.userSmallTitleBar1.TitleRectangle2 = new System.Drawing.Rectangle(210, 5, 200, 35);
            this.userSmallTitleBar1.TitleText = "타이틀 제목";
            this.userSmallTitleBar1.TitleText2 = "";
            this.userSmallTitleBar1.TitleTextBackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.TitleTextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            // 
            // gbContentBox
            // 
            this.gbContentBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbContentBox.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbContentBox.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbContentBox.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbContentBox.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbContentBox.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(103)))), ((int)(((byte)(108)))));
            this.gbContentBox.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(55)))), ((int)(((byte)(59)))));
            this.gbContentBox.Background.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(43)))), ((int)(((byte)(108)))));
            this.gbContentBox.Background.IsButtonMode = false;
            this.gbContentBox.Background.IsEnable = true;
            this.gbContentBox.Background.IsGlowShine = false;
            this.gbContentBox.Background.IsPressed = false;
            this.gbContentBox.Background.IsPressInnerShadow = false;
            this.gbContentBox.Background.OpacityGlowValue = 0.4D;
            this.gbContentBox.Background.OpacityShainValue = 200;
            this.gbContentBox.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbContentBox.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbContentBox.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbContentBox.Background.PressInnerColor = System.Drawing.Color.Black;
            this.gbContentBox.Background.Round = 4;
            this.gbContentBox.Background.ShainRate = 8F;
            this.gbContentBox.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbContentBox.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect1")));
            this.gbContentBox.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(43)))), ((int)(((byte)(108)))));
            this.gbContentBox.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbContentBox.Border.IsPressed = false;
            this.gbContentBox.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbContentBox.Border.Round = 4;
            this.gbContentBox.Border.Visible = true;
            this.gbContentBox.Border.Width = 8;
            this.gbContentBox.Label.Color = System.Drawing.Color.Black;
            this.gbContentBox.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbContentBox.Label.DisableColor = System.Drawing.Color.Empty;
            this.gbContentBox.Label.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbContentBox.Label.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.gbContentBox.Label.FontDefaultSize = 14F;
            this.gbContentBox.Label.IsEnable = true;
            this.gbContentBox.Label.IsPressed = false;
            this.gbContentBox.Label.PressColor = System.Drawing.Color.Orange;
            this.gbContentBox.Label.Text = "\'NORVERIX 고객\' 님을 정말로 삭제하시겠습니까?\r\nNORVERIX 개발1팀 홍길동";
            this.gbContentBox.Label.TextGap = new System.Drawing.Size(80, -20);
            this.gbContentBox.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbContentBox.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbContentBox.Label.Visible = true;
            this.gbContentBox.Label2.Color = System.Drawing.Color.Black;
            this.gbContentBox.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbContentBox.Label2.DisableColor = System.Drawing.Color.Empty;
            this.gbContentBox.Label2.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbContentBox.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbContentBox.Label2.FontDefaultSize = 14F;
            this.gbContentBox.Label2.IsEnable = true;
            this.gbContentBox.Label2.IsPressed = false;
            this.gbContentBox.Label2.PressColor = System.Drawing.Color.Orange;
            this.gbContentBox.Label2.Text = "";
            this.gbContentBox.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbContentBox.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbContentBox.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbContentBox.Label2.Visible = true;
            this.gbContentBox.Location = new System.Drawing.Point(4, 42);
            this.gbContentBox.Name = "gbContentBox";
            this.gbContentBox.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbContentBox.Shadow.ColorOuter = System.Drawing.Color.Black;
            this.gbContentBox.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbContentBox.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.Outer;
            this.gbContentBox.Shadow.Round = 4;
            this.gbContentBox.Shadow.WidthInner = 19;
            this.gbContentBox.Shadow.WidthOuter = 4;
            this.gbContentBox.Size = new System.Drawing.Size(482, 160);
            this.gbContentBox.TabIndex = 459;
            // 
            // gbButton1
            // 
            this.gbButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbButton1.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton1.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbButton1.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbButton1.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbButton1.Background.GradientColor1 = System.Drawing.Color.DodgerBlue;
            this.gbButton1.Background.GradientColor2 = System.Drawing.Color.DodgerBlue;
            this.gbButton1.Background.InnerColor = System.Drawing.Color.Black;
            this.gbButton1.Background.IsButtonMode = true;
            this.gbButton1.Background.IsEnable = true;
            this.gbButton1.Background.IsGlowShine = true;
            this.gbButton1.Background.IsPressed = false;
            this.gbButton1.Background.IsPressInnerShadow = true;
            this.gbButton1.Background.OpacityGlowValue = 0D;
            this.gbButton1.Background.OpacityShainValue = 170;
            this.gbButton1.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbButton1.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbButton1.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbButton1.Background.PressInnerColor = System.Drawing.Color.Transparent;
            this.gbButton1.Background.Round = 6;
            this.gbButton1.Background.ShainRate = 2F;
            this.gbButton1.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbButton1.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect2")));
            this.gbButton1.Border.Color = System.Drawing.Color.Transparent;
            this.gbButton1.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton1.Border.IsPressed = false;
            this.gbButton1.Border.PressBorderColor = System.Drawing.Color.Black;
            this.gbButton1.Border.Round = 6;
            this.gbButton1.Border.Visible = true;
            this.gbButton1.Border.Width = 1;
            this.gbButton1.Label.Color = System.Drawing.Color.Black;
            this.gbButton1.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbButton1.Label.DisableColor = System.Drawing.Color.Empty;
            this.gbButton1.Label.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbButton1.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbButton1.Label.FontDefaultSize = 14F;
            this.gbButton1.Label.IsEnable = true;
            this.gbButton1.Label.IsPressed = false;
            this.gbButton1.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbButton1.Label.Text = "버튼1";
            this.gbButton1.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbButton1.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbButton1.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbButton1.Label.Visible = true;
            this.gbButton1.Label2.Color = System.Drawing.Color.White;
            this.gbButton1.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbButton1.Label2.DisableColor = System.Drawing.Color.Empty;
            this.gbButton1.Label2.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbButton1.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbButton1.Label2.FontDefaultSize = 14F;
            this.gbButton1.Label2.IsEnable = true;
            this.gbButton1.Label2.IsPressed = false;
            this.gbButton1.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbButton1.Label2.Text = "";
            this.gbButton1.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbButton1.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbButton1.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbButton1.Label2.Visible = true;
            this.gbButton1.Location = new System.Drawing.Point(225, 202);
            this.gbButton1.Name = "gbButton1";
            this.gbButton1.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbButton1.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbButton1.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton1.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbButton1.Shadow.Round = 6;
            this.gbButton1.Shadow.WidthInner = 19;
            this.gbButton1.Shadow.WidthOuter = 4;
            this.gbButton1.Size = new System.Drawing.Size(82, 60);
            this.gbButton1.TabIndex = 458;
            this.gbButton1.Visible = false;
            // 
            // gbButton3
            // 
            this.gbButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbButton3.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton3.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbButton3.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbButton3.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbButton3.Background.GradientColor1 = System.Drawing.Color.DodgerBlue;
            this.gbButton3.Background.GradientColor2 = System.Drawing.Color.DodgerBlue;
            this.gbButton3.Background.InnerColor = System.Drawing.Color.Black;
            this.gbButton3.Background.IsButtonMode = true;
            this.gbButton3.Background.IsEnable = true;
            this.gbButton3.Background.IsGlowShine = true;
            this.gbButton3.Background.IsPressed = false;
            this.gbButton3.Background.IsPressInnerShadow = true;
            this.gbButton3.Background.OpacityGlowValue = 0D;
            this.gbButton3.Background.OpacityShainValue = 170;
            this.gbButton3.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbButton3.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbButton3.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbButton3.Background.PressInnerColor = System.Drawing.Color.Transparent;
            this.gbButton3.Background.Round = 6;
            this.gbButton3.Background.ShainRate = 2F;
            this.gbButton3.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbButton3.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect3")));
            this.gbButton3.Border.Color = System.Drawing.Color.Transparent;
            this.gbButton3.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton3.Border.IsPressed = false;
            this.gbButton3.Border.PressBorderColor = System.Drawing.Color.Black;
            this.gbButton3.Border.Round = 6;
            this.gbButton3.Border.Visible = true;
            this.gbButton3.Border.Width = 1;
            this.gbButton3.Label.Color = System.Drawing.Color.Black;
            this.gbButton3.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbButton3.Label.DisableColor = System.Drawing.Color.Empty;
            this.gbButton3.Label.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbButton3.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbButton3.Label.FontDefaultSize = 14F;
            this.gbButton3.Label.IsEnable = true;
            this.gbButton3.Label.IsPressed = false;
            this.gbButton3.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbButton3.Label.Text = "버튼3";
            this.gbButton3.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbButton3.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbButton3.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbButton3.Label.Visible = true;
            this.gbButton3.Label2.Color = System.Drawing.Color.White;
            this.gbButton3.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbButton3.Label2.DisableColor = System.Drawing.Color.Empty;
            this.gbButton3.Label2.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbButton3.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbButton3.Label2.FontDefaultSize = 14F;
            this.gbButton3.Label2.IsEnable = true;
            this.gbButton3.Label2.IsPressed = false;
            this.gbButton3.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbButton3.Label2.Text = "";
            this.gbButton3.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbButton3.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbButton3.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbButton3.Label2.Visible = true;
            this.gbButton3.Location = new System.Drawing.Point(400, 202);
            this.gbButton3.Name = "gbButton3";
            this.gbButton3.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbButton3.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbButton3.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton3.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbButton3.Shadow.Round = 6;
            this.gbButton3.Shadow.WidthInner = 19;
            this.gbButton3.Shadow.WidthOuter = 4;
            this.gbButton3.Size = new System.Drawing.Size(82, 60);
            this.gbButton3.TabIndex = 457;
            this.gbButton3.Visible = false;
            // 
            // gbButton2
            // 
            this.gbButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbButton2.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton2.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbButton2.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbButton2.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbButton2.Background.GradientColor1 = System.Drawing.Color.DodgerBlue;
            this.gbButton2.Background.GradientColor2 = System.Drawing.Color.DodgerBlue;
            this.gbButton2.Background.InnerColor = System.Drawing.Color.Black;
            this.gbButton2.Background.IsButtonMode = true;
            this.gbButton2.Background.IsEnable = true;
            this.gbButton2.Background.IsGlowShine = true;
            this.gbButton2.Background.IsPressed = false;
            this.gbButton2.Background.IsPressInnerShadow = true;
            this.gbButton2.Background.OpacityGlowValue = 0D;
            this.gbButton2.Background.OpacityShainValue = 170;
            this.gbButton2.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbButton2.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbButton2.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbButton2.Background.PressInnerColor = System.Drawing.Color.Transparent;
            this.gbButton2.Background.Round = 6;
            this.gbButton2.Background.ShainRate = 2F;
            this.gbButton2.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbButton2.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect4")));
            this.gbButton2.Border.Color = System.Drawing.Color.Transparent;
            this.gbButton2.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton2.Border.IsPressed = false;
            this.gbButton2.Border.PressBorderColor = System.Drawing.Color.Black;
            this.gbButton2.Border.Round = 6;
            this.gbButton2.Border.Visible = true;
            this.gbButton2.Border.Width = 1;
            this.gbButton2.Label.Color = System.Drawing.Color.Black;
            this.gbButton2.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbButton2.Label.DisableColor = System.Drawing.Color.Empty;
            this.gbButton2.Label.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbButton2.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbButton2.Label.FontDefaultSize = 14F;
            this.gbButton2.Label.IsEnable = true;
            this.gbButton2.Label.IsPressed = false;
            this.gbButton2.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbButton2.Label.Text = "버튼2";
            this.gbButton2.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbButton2.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbButton2.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbButton2.Label.Visible = true;
            this.gbButton2.Label2.Color = System.Drawing.Color.White;
            this.gbButton2.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbButton2.Label2.DisableColor = System.Drawing.Color.Empty;
            this.gbButton2.Label2.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbButton2.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbButton2.Label2.FontDefaultSize = 14F;
            this.gbButton2.Label2.IsEnable = true;
            this.gbButton2.Label2.IsPressed = false;
            this.gbButton2.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbButton2.Label2.Text = "";
            this.gbButton2.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbButton2.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbButton2.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbButton2.Label2.Visible = true;
            this.gbButton2.Location = new System.Drawing.Point(313, 202);
            this.gbButton2.Name = "gbButton2";
            this.gbButton2.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbButton2.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbButton2.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton2.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbButton2.Shadow.Round = 6;
            this.gbButton2.Shadow.WidthInner = 19;
            this.gbButton2.Shadow.WidthOuter = 4;
            this.gbButton2.Size = new System.Drawing.Size(82, 60);
            this.gbButton2.TabIndex = 456;
            this.gbButton2.Visible = false;
            // 
            // KSMessageBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(489, 271);
            this.Controls.Add(this.gbButton4);
            this.Controls.Add(this.userSmallTitleBar1);
            this.Controls.Add(this.gbContentBox);
            this.Controls.Add(this.gbButton1);
            this.Controls.Add(this.gbButton3);
            this.Controls.Add(this.gbButton2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "KSMessageBox";
            this.ShowInTaskbar = false;
            this.Text = "알림";
            this.Load += new System.EventHandler(this.KSMessageBox_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UserGroupBox gbButton1;
        private UserGroupBox gbButton3;
        private UserGroupBox gbButton2;
        private UserGroupBox gbContentBox;
        private Norvabex.Com.UI.TitleBar.UserSmallTitleBar userSmallTitleBar1;
        private UserGroupBox gbButton4;

    }
}
