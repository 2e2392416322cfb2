using System;
using System.Windows.Forms;
using System.Drawing;

namespace Norvabex.Com.UI
{
	partial class PnlPopupInputNumeric
	{
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlPopupInputNumeric));
            this.gbLblTime = new Norvabex.Com.UI.UserGroupBox();
            this.userSmallTitleBar1 = new Norvabex.Com.UI.TitleBar.UserSmallTitleBar();
            this.gbBtnConfirm = new Norvabex.Com.UI.UserGroupBox();
            this.gbBtnCloseScreen = new Norvabex.Com.UI.UserGroupBox();
            this.userGroupBox1 = new Norvabex.Com.UI.UserGroupBox();
            this.keyPad = new Norvabex.Com.UI.UserKeyPad();
            this.userGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLblTime
            // 
            this.gbLblTime.BackColor = System.Drawing.Color.Silver;
            this.gbLblTime.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            this.gbLblTime.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbLblTime.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbLblTime.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbLblTime.Background.GradientColor1 = System.Drawing.Color.Gainsboro;
            this.gbLblTime.Background.GradientColor2 = System.Drawing.Color.DarkGray;
            this.gbLblTime.Background.InnerColor = System.Drawing.Color.DimGray;
            this.gbLblTime.Background.IsButtonMode = false;
            this.gbLblTime.Background.IsEnable = true;
            this.gbLblTime.Background.IsGlowShine = false;
            this.gbLblTime.Background.IsPressed = false;
            this.gbLblTime.Background.IsPressInnerShadow = false;
            this.gbLblTime.Background.OpacityGlowValue = 0.7D;
            this.gbLblTime.Background.OpacityShainValue = 150;
            this.gbLblTime.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbLblTime.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLblTime.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLblTime.Background.PressInnerColor = System.Drawing.Color.Black;
            this.gbLblTime.Background.Round = 4;
            this.gbLblTime.Background.ShainRate = 2F;
            this.gbLblTime.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbLblTime.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect")));
            this.gbLblTime.Border.Color = System.Drawing.Color.Transparent;
            this.gbLblTime.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            this.gbLblTime.Border.IsPressed = false;
            this.gbLblTime.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbLblTime.Border.Round = 4;
            this.gbLblTime.Border.Visible = true;
            this.gbLblTime.Border.Width = 1;
            this.gbLblTime.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(1)))), ((int)(((byte)(93)))));
            this.gbLblTime.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbLblTime.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbLblTime.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbLblTime.Label.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gbLblTime.Label.FontDefaultSize = 14F;
            this.gbLblTime.Label.IsEnable = true;
            this.gbLblTime.Label.IsPressed = false;
            this.gbLblTime.Label.PressColor = System.Drawing.Color.Orange;
            this.gbLblTime.Label.Text = "";
            this.gbLblTime.Label.TextGap = new System.Drawing.Size(1, 1);
            this.gbLblTime.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Chisel;
            this.gbLblTime.Label.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbLblTime.Label.Visible = true;
            this.gbLblTime.Label2.Color = System.Drawing.Color.Black;
            this.gbLblTime.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbLblTime.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbLblTime.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbLblTime.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbLblTime.Label2.FontDefaultSize = 14F;
            this.gbLblTime.Label2.IsEnable = true;
            this.gbLblTime.Label2.IsPressed = false;
            this.gbLblTime.Label2.PressColor = System.Drawing.Color.Orange;
            this.gbLblTime.Label2.Text = "";
            this.gbLblTime.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbLblTime.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbLblTime.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbLblTime.Label2.Visible = true;
            this.gbLblTime.Location = new System.Drawing.Point(11, 44);
            this.gbLblTime.Name = "gbLblTime";
            this.gbLblTime.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLblTime.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbLblTime.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            this.gbLblTime.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbLblTime.Shadow.Round = 4;
            this.gbLblTime.Shadow.WidthInner = 10;
            this.gbLblTime.Shadow.WidthOuter = 4;
            this.gbLblTime.Size = new System.Drawing.Size(230, 50);
            this.gbLblTime.TabIndex = 515;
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
            this.userSmallTitleBar1.Size = new System.Drawing.Size(250, 36);
            this.userSmallTitleBar1.TabIndex = 465;
            this.userSmallTitleBar1.TitleLogo = global::Norvabex.Com.UI.Properties.Resources.ico_24px_type3;
            this.userSmallTitleBar1.TitleRectangle = new System.Drawing.Rectangle(36, 5, 200, 35);
            this.userSmallTitleBar1.TitleRectangle2 = new System.Drawing.Rectangle(210, 5, 200, 35);
            this.userSmallTitleBar1.TitleText = "시간선택";
            this.userSmallTitleBar1.TitleText2 = "";
            this.userSmallTitleBar1.TitleTextBackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.TitleTextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            // 
            // gbBtnConfirm
            // 
            this.gbBtnConfirm.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnConfirm.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnConfirm.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnConfirm.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnConfirm.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnConfirm.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnConfirm.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnConfirm.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnConfirm.Background.IsButtonMode = true;
            this.gbBtnConfirm.Background.IsEnable = true;
            this.gbBtnConfirm.Background.IsGlowShine = true;
            this.gbBtnConfirm.Background.IsPressed = false;
            this.gbBtnConfirm.Background.IsPressInnerShadow = true;
            this.gbBtnConfirm.Background.OpacityGlowValue = 0D;
            this.gbBtnConfirm.Background.OpacityShainValue = 160;
            this.gbBtnConfirm.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnConfirm.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnConfirm.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnConfirm.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnConfirm.Background.Round = 6;
            this.gbBtnConfirm.Background.ShainRate = 2F;
            this.gbBtnConfirm.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnConfirm.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect1")));
            this.gbBtnConfirm.Border.Color = System.Drawing.Color.Silver;
            this.gbBtnConfirm.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnConfirm.Border.IsPressed = false;
            this.gbBtnConfirm.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbBtnConfirm.Border.Round = 6;
            this.gbBtnConfirm.Border.Visible = true;
            this.gbBtnConfirm.Border.Width = 1;
            this.gbBtnConfirm.Label.Color = System.Drawing.Color.Black;
            this.gbBtnConfirm.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbBtnConfirm.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnConfirm.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnConfirm.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbBtnConfirm.Label.FontDefaultSize = 14F;
            this.gbBtnConfirm.Label.IsEnable = true;
            this.gbBtnConfirm.Label.IsPressed = false;
            this.gbBtnConfirm.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnConfirm.Label.Text = "확인";
            this.gbBtnConfirm.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnConfirm.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnConfirm.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnConfirm.Label.Visible = true;
            this.gbBtnConfirm.Label2.Color = System.Drawing.Color.White;
            this.gbBtnConfirm.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbBtnConfirm.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnConfirm.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnConfirm.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbBtnConfirm.Label2.FontDefaultSize = 14F;
            this.gbBtnConfirm.Label2.IsEnable = true;
            this.gbBtnConfirm.Label2.IsPressed = false;
            this.gbBtnConfirm.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnConfirm.Label2.Text = "Enter";
            this.gbBtnConfirm.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbBtnConfirm.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnConfirm.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnConfirm.Label2.Visible = true;
            this.gbBtnConfirm.Location = new System.Drawing.Point(71, 346);
            this.gbBtnConfirm.Name = "gbBtnConfirm";
            this.gbBtnConfirm.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnConfirm.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnConfirm.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnConfirm.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnConfirm.Shadow.Round = 6;
            this.gbBtnConfirm.Shadow.WidthInner = 19;
            this.gbBtnConfirm.Shadow.WidthOuter = 4;
            this.gbBtnConfirm.Size = new System.Drawing.Size(82, 60);
            this.gbBtnConfirm.TabIndex = 464;
            this.gbBtnConfirm.Click += new System.EventHandler(this.gbBtnConfirm_Click);
            // 
            // gbBtnCloseScreen
            // 
            this.gbBtnCloseScreen.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnCloseScreen.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnCloseScreen.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnCloseScreen.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnCloseScreen.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnCloseScreen.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnCloseScreen.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnCloseScreen.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnCloseScreen.Background.IsButtonMode = true;
            this.gbBtnCloseScreen.Background.IsEnable = true;
            this.gbBtnCloseScreen.Background.IsGlowShine = true;
            this.gbBtnCloseScreen.Background.IsPressed = false;
            this.gbBtnCloseScreen.Background.IsPressInnerShadow = true;
            this.gbBtnCloseScreen.Background.OpacityGlowValue = 0D;
            this.gbBtnCloseScreen.Background.OpacityShainValue = 160;
            this.gbBtnCloseScreen.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnCloseScreen.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnCloseScreen.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnCloseScreen.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnCloseScreen.Background.Round = 6;
            this.gbBtnCloseScreen.Background.ShainRate = 2F;
            this.gbBtnCloseScreen.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnCloseScreen.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect2")));
            this.gbBtnCloseScreen.Border.Color = System.Drawing.Color.Silver;
            this.gbBtnCloseScreen.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnCloseScreen.Border.IsPressed = false;
            this.gbBtnCloseScreen.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbBtnCloseScreen.Border.Round = 6;
            this.gbBtnCloseScreen.Border.Visible = true;
            this.gbBtnCloseScreen.Border.Width = 1;
            this.gbBtnCloseScreen.Label.Color = System.Drawing.Color.Black;
            this.gbBtnCloseScreen.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.gbBtnCloseScreen.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnCloseScreen.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.gbBtnCloseScreen.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbBtnCloseScreen.Label.FontDefaultSize = 14F;
            this.gbBtnCloseScreen.Label.IsEnable = true;
            this.gbBtnCloseScreen.Label.IsPressed = false;
            this.gbBtnCloseScreen.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnCloseScreen.Label.Text = "취소";
            this.gbBtnCloseScreen.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnCloseScreen.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnCloseScreen.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnCloseScreen.Label.Visible = true;
            this.gbBtnCloseScreen.Label2.Color = System.Drawing.Color.White;
            this.gbBtnCloseScreen.Label2.ContentAlignText = System.Drawing.ContentAlignment.TopLeft;
            this.gbBtnCloseScreen.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.gbBtnCloseScreen.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnCloseScreen.Label2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.gbBtnCloseScreen.Label2.FontDefaultSize = 14F;
            this.gbBtnCloseScreen.Label2.IsEnable = true;
            this.gbBtnCloseScreen.Label2.IsPressed = false;
            this.gbBtnCloseScreen.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnCloseScreen.Label2.Text = "Esc";
            this.gbBtnCloseScreen.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbBtnCloseScreen.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnCloseScreen.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnCloseScreen.Label2.Visible = true;
            this.gbBtnCloseScreen.Location = new System.Drawing.Point(159, 346);
            this.gbBtnCloseScreen.Name = "gbBtnCloseScreen";
            this.gbBtnCloseScreen.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnCloseScreen.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnCloseScreen.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnCloseScreen.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnCloseScreen.Shadow.Round = 6;
            this.gbBtnCloseScreen.Shadow.WidthInner = 19;
            this.gbBtnCloseScreen.Shadow.WidthOuter = 4;
            this.gbBtnCloseScreen.Size = new System.Drawing.Size(82, 60);
            this.gbBtnCloseScreen.TabIndex = 463;
            this.gbBtnCloseScreen.Click += new System.EventHandler(this.gbBtnCloseScreen_Click);
            // 
            // userGroupBox1
            // 
            this.userGroupBox1.BackColor = System.Drawing.Color.Silver;
            this.userGroupBox1.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TOP;
            this.userGroupBox1.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.userGroupBox1.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.userGroupBox1.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.userGroupBox1.Background.GradientColor1 = System.Drawing.Color.White;
            this.userGroupBox1.Background.GradientColor2 = System.Drawing.Color.Gainsboro;
            this.userGroupBox1.Background.InnerColor = System.Drawing.Color.DimGray;
            this.userGroupBox1.Background.IsButtonMode = false;
            this.userGroupBox1.Background.IsEnable = true;
            this.userGroupBox1.Background.IsGlowShine = false;
            this.userGroupBox1.Background.IsPressed = false;
            this.userGroupBox1.Background.IsPressInnerShadow = false;
            this.userGroupBox1.Background.OpacityGlowValue = 0.7D;
            this.userGroupBox1.Background.OpacityShainValue = 150;
            this.userGroupBox1.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.userGroupBox1.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.userGroupBox1.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.userGroupBox1.Background.PressInnerColor = System.Drawing.Color.Black;
            this.userGroupBox1.Background.Round = 8;
            this.userGroupBox1.Background.ShainRate = 2F;
            this.userGroupBox1.Background.SolidColor = System.Drawing.Color.Empty;
            this.userGroupBox1.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect3")));
            this.userGroupBox1.Border.Color = System.Drawing.Color.Black;
            this.userGroupBox1.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TOP;
            this.userGroupBox1.Border.IsPressed = false;
            this.userGroupBox1.Border.PressBorderColor = System.Drawing.Color.White;
            this.userGroupBox1.Border.Round = 8;
            this.userGroupBox1.Border.Visible = true;
            this.userGroupBox1.Border.Width = 1;
            this.userGroupBox1.Controls.Add(this.keyPad);
            this.userGroupBox1.Label.Color = System.Drawing.Color.Black;
            this.userGroupBox1.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.userGroupBox1.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.userGroupBox1.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.userGroupBox1.Label.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.userGroupBox1.Label.FontDefaultSize = 14F;
            this.userGroupBox1.Label.IsEnable = true;
            this.userGroupBox1.Label.IsPressed = false;
            this.userGroupBox1.Label.PressColor = System.Drawing.Color.Orange;
            this.userGroupBox1.Label.Text = "";
            this.userGroupBox1.Label.TextGap = new System.Drawing.Size(1, 1);
            this.userGroupBox1.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.userGroupBox1.Label.TextStyleBackColor = System.Drawing.Color.Black;
            this.userGroupBox1.Label.Visible = true;
            this.userGroupBox1.Label2.Color = System.Drawing.Color.Black;
            this.userGroupBox1.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.userGroupBox1.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.userGroupBox1.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.userGroupBox1.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.userGroupBox1.Label2.FontDefaultSize = 14F;
            this.userGroupBox1.Label2.IsEnable = true;
            this.userGroupBox1.Label2.IsPressed = false;
            this.userGroupBox1.Label2.PressColor = System.Drawing.Color.Orange;
            this.userGroupBox1.Label2.Text = "";
            this.userGroupBox1.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.userGroupBox1.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.userGroupBox1.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.userGroupBox1.Label2.Visible = true;
            this.userGroupBox1.Location = new System.Drawing.Point(8, 93);
            this.userGroupBox1.Name = "userGroupBox1";
            this.userGroupBox1.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.userGroupBox1.Shadow.ColorOuter = System.Drawing.Color.Gray;
            this.userGroupBox1.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TOP;
            this.userGroupBox1.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.Outer;
            this.userGroupBox1.Shadow.Round = 8;
            this.userGroupBox1.Shadow.WidthInner = 19;
            this.userGroupBox1.Shadow.WidthOuter = 4;
            this.userGroupBox1.Size = new System.Drawing.Size(237, 251);
            this.userGroupBox1.TabIndex = 462;
            // 
            // keyPad
            // 
            this.keyPad.BackColor = System.Drawing.Color.Transparent;
            this.keyPad.CurrFocusKey = "";
            this.keyPad.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.keyPad.IsAmountType = false;
            this.keyPad.KEYPAD_DATA = null;
            this.keyPad.KEYPAD_MATA_KSTEXTBOX = null;
            this.keyPad.SYSARO_BUTTON_COLS = 3;
            this.keyPad.SYSARO_BUTTON_SIZE = new System.Drawing.Size(70, 45);
            this.keyPad.SYSARO_PAD_STYLE = Norvabex.Com.UI.UserKeyPad.PAD_STYLE.NUMBER_TIME;
            this.keyPad.Location = new System.Drawing.Point(13, 9);
            this.keyPad.Name = "keyPad";
            this.keyPad.RESULT_TEXT = "";
            this.keyPad.ResultAutoMode = true;
            this.keyPad.Size = new System.Drawing.Size(210, 235);
            this.keyPad.TabIndex = 499;
            this.keyPad.OnKeyPadClick += new Norvabex.Com.UI.Handler(this.keyPad_OnKeyPadClick);
            // 
            // PnlPopupInputNumeric
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.gbLblTime);
            this.Controls.Add(this.userSmallTitleBar1);
            this.Controls.Add(this.gbBtnConfirm);
            this.Controls.Add(this.gbBtnCloseScreen);
            this.Controls.Add(this.userGroupBox1);
            this.DoubleBuffered = true;
            this.Name = "PnlPopupInputNumeric";
            this.Size = new System.Drawing.Size(250, 416);
            this.Load += new System.EventHandler(this.PnlPopupInputNumeric_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlPopupInputNumeric_Paint);
            this.userGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
		private UserGroupBox gbBtnConfirm;
		private UserGroupBox gbBtnCloseScreen;
		private UserKeyPad keyPad;
		private UserGroupBox userGroupBox1;
        private Norvabex.Com.UI.TitleBar.UserSmallTitleBar userSmallTitleBar1;
        private Norvabex.Com.UI.UserGroupBox gbLblTime;

	}
}
