using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public partial class KSStatCalendar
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KSStatCalendar));
            this.gbLayout = new Norvabex.Com.UI.UserGroupBox();
            this.pnlWeek = new Norvabex.Com.UI.DoubleBufferPanel();
            this.pnlDays = new Norvabex.Com.UI.DoubleBufferPanel();
            this.gbHeader = new Norvabex.Com.UI.UserGroupBox();
            this.gbBtnNextYear = new Norvabex.Com.UI.UserGroupBox();
            this.gbBtnPrevYear = new Norvabex.Com.UI.UserGroupBox();
            this.gbBtnNextMonth = new Norvabex.Com.UI.UserGroupBox();
            this.gbBtnPrevMonth = new Norvabex.Com.UI.UserGroupBox();
            this.gbLayout.SuspendLayout();
            this.gbHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLayout
            // 
            this.gbLayout.BackColor = System.Drawing.Color.DarkGray;
            this.gbLayout.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TOP;
            this.gbLayout.Background.GradientColor1 = System.Drawing.Color.White;
            this.gbLayout.Background.GradientColor2 = System.Drawing.Color.WhiteSmoke;
            this.gbLayout.Background.InnerColor = System.Drawing.Color.DimGray;
            this.gbLayout.Background.IsButtonMode = false;
            this.gbLayout.Background.IsGlowShine = false;
            this.gbLayout.Background.IsPressed = false;
            this.gbLayout.Background.IsPressInnerShadow = false;
            this.gbLayout.Background.OpacityGlowValue = 1D;
            this.gbLayout.Background.OpacityShainValue = 200;
            this.gbLayout.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbLayout.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLayout.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLayout.Background.PressInnerColor = System.Drawing.Color.Black;
            this.gbLayout.Background.Round = 6;
            this.gbLayout.Background.ShainRate = 2F;
            this.gbLayout.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbLayout.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect")));
            this.gbLayout.Border.Color = System.Drawing.Color.Black;
            this.gbLayout.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TOP;
            this.gbLayout.Border.IsPressed = false;
            this.gbLayout.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbLayout.Border.Round = 6;
            this.gbLayout.Border.Visible = true;
            this.gbLayout.Border.Width = 1;
            this.gbLayout.Controls.Add(this.pnlWeek);
            this.gbLayout.Controls.Add(this.pnlDays);
            this.gbLayout.Label.Color = System.Drawing.Color.Black;
            this.gbLayout.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbLayout.Label.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbLayout.Label.FontDefaultSize = 14F;
            this.gbLayout.Label.IsPressed = false;
            this.gbLayout.Label.PressColor = System.Drawing.Color.Orange;
            this.gbLayout.Label.Text = "";
            this.gbLayout.Label.TextGap = new System.Drawing.Size(1, 1);
            this.gbLayout.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbLayout.Label.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbLayout.Label.Visible = true;
            this.gbLayout.Label2.Color = System.Drawing.Color.Black;
            this.gbLayout.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbLayout.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbLayout.Label2.FontDefaultSize = 14F;
            this.gbLayout.Label2.IsPressed = false;
            this.gbLayout.Label2.PressColor = System.Drawing.Color.Orange;
            this.gbLayout.Label2.Text = "";
            this.gbLayout.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbLayout.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbLayout.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbLayout.Label2.Visible = true;
            this.gbLayout.Location = new System.Drawing.Point(-1, 57);
            this.gbLayout.Name = "gbLayout";
            this.gbLayout.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLayout.Shadow.ColorOuter = System.Drawing.Color.Gray;
            this.gbLayout.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.TOP;
            this.gbLayout.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.Outer;
            this.gbLayout.Shadow.Round = 6;
            this.gbLayout.Shadow.WidthInner = 19;
            this.gbLayout.Shadow.WidthOuter = 4;
            this.gbLayout.Size = new System.Drawing.Size(844, 592);
            this.gbLayout.TabIndex = 471;
            // 
            // pnlWeek
            // 
            this.pnlWeek.BackColor = System.Drawing.Color.Transparent;
            this.pnlWeek.Location = new System.Drawing.Point(4, 3);
            this.pnlWeek.Name = "pnlWeek";
            this.pnlWeek.Size = new System.Drawing.Size(830, 36);
            this.pnlWeek.TabIndex = 470;
            // 
            // pnlDays
            // 
            this.pnlDays.BackColor = System.Drawing.Color.Transparent;
            this.pnlDays.Location = new System.Drawing.Point(7, 44);
            this.pnlDays.Name = "pnlDays";
            this.pnlDays.Size = new System.Drawing.Size(829, 532);
            this.pnlDays.TabIndex = 469;
            // 
            // gbHeader
            // 
            this.gbHeader.BackColor = System.Drawing.Color.DarkGray;
            this.gbHeader.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            this.gbHeader.Background.GradientColor1 = System.Drawing.Color.Gainsboro;
            this.gbHeader.Background.GradientColor2 = System.Drawing.Color.DarkGray;
            this.gbHeader.Background.InnerColor = System.Drawing.Color.DimGray;
            this.gbHeader.Background.IsButtonMode = false;
            this.gbHeader.Background.IsGlowShine = false;
            this.gbHeader.Background.IsPressed = false;
            this.gbHeader.Background.IsPressInnerShadow = false;
            this.gbHeader.Background.OpacityGlowValue = 0.7;
            this.gbHeader.Background.OpacityShainValue = 150;
            this.gbHeader.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbHeader.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbHeader.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbHeader.Background.PressInnerColor = System.Drawing.Color.Black;
            this.gbHeader.Background.Round = 4;
            this.gbHeader.Background.ShainRate = 2F;
            this.gbHeader.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbHeader.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect1")));
            this.gbHeader.Border.Color = System.Drawing.Color.Transparent;
            this.gbHeader.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            this.gbHeader.Border.IsPressed = false;
            this.gbHeader.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbHeader.Border.Round = 4;
            this.gbHeader.Border.Visible = true;
            this.gbHeader.Border.Width = 1;
            this.gbHeader.Controls.Add(this.gbBtnNextYear);
            this.gbHeader.Controls.Add(this.gbBtnPrevYear);
            this.gbHeader.Controls.Add(this.gbBtnNextMonth);
            this.gbHeader.Controls.Add(this.gbBtnPrevMonth);
            this.gbHeader.Label.Color = System.Drawing.Color.Black;
            this.gbHeader.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbHeader.Label.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.gbHeader.Label.FontDefaultSize = 14F;
            this.gbHeader.Label.IsPressed = false;
            this.gbHeader.Label.PressColor = System.Drawing.Color.Orange;
            this.gbHeader.Label.Text = "2012.10";
            this.gbHeader.Label.TextGap = new System.Drawing.Size(8, 1);
            this.gbHeader.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Chisel;
            this.gbHeader.Label.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbHeader.Label.Visible = true;
            this.gbHeader.Label2.Color = System.Drawing.Color.Black;
            this.gbHeader.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbHeader.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbHeader.Label2.FontDefaultSize = 14F;
            this.gbHeader.Label2.IsPressed = false;
            this.gbHeader.Label2.PressColor = System.Drawing.Color.Orange;
            this.gbHeader.Label2.Text = "";
            this.gbHeader.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbHeader.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbHeader.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbHeader.Label2.Visible = true;
            this.gbHeader.Location = new System.Drawing.Point(2, 4);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbHeader.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbHeader.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.BOTTOM;
            this.gbHeader.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbHeader.Shadow.Round = 4;
            this.gbHeader.Shadow.WidthInner = 10;
            this.gbHeader.Shadow.WidthOuter = 4;
            this.gbHeader.Size = new System.Drawing.Size(836, 56);
            this.gbHeader.TabIndex = 496;
            // 
            // gbBtnNextYear
            // 
            this.gbBtnNextYear.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnNextYear.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnNextYear.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnNextYear.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnNextYear.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnNextYear.Background.IsButtonMode = true;
            this.gbBtnNextYear.Background.IsGlowShine = true;
            this.gbBtnNextYear.Background.IsPressed = false;
            this.gbBtnNextYear.Background.IsPressInnerShadow = false;
            this.gbBtnNextYear.Background.OpacityGlowValue = 0D;
            this.gbBtnNextYear.Background.OpacityShainValue = 160;
            this.gbBtnNextYear.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnNextYear.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnNextYear.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnNextYear.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnNextYear.Background.Round = 6;
            this.gbBtnNextYear.Background.ShainRate = 2F;
            this.gbBtnNextYear.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnNextYear.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect2")));
            this.gbBtnNextYear.Border.Color = System.Drawing.Color.Transparent;
            this.gbBtnNextYear.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnNextYear.Border.IsPressed = false;
            this.gbBtnNextYear.Border.PressBorderColor = System.Drawing.Color.Silver;
            this.gbBtnNextYear.Border.Round = 6;
            this.gbBtnNextYear.Border.Visible = true;
            this.gbBtnNextYear.Border.Width = 1;
            this.gbBtnNextYear.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextYear.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnNextYear.Label.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbBtnNextYear.Label.FontDefaultSize = 14F;
            this.gbBtnNextYear.Label.IsPressed = false;
            this.gbBtnNextYear.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextYear.Label.Text = "▶▶";
            this.gbBtnNextYear.Label.TextGap = new System.Drawing.Size(2, 1);
            this.gbBtnNextYear.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnNextYear.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnNextYear.Label.Visible = true;
            this.gbBtnNextYear.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnNextYear.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnNextYear.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnNextYear.Label2.FontDefaultSize = 14F;
            this.gbBtnNextYear.Label2.IsPressed = false;
            this.gbBtnNextYear.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextYear.Label2.Text = "";
            this.gbBtnNextYear.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnNextYear.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnNextYear.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnNextYear.Label2.Visible = true;
            this.gbBtnNextYear.Location = new System.Drawing.Point(773, 4);
            this.gbBtnNextYear.Name = "gbBtnNextYear";
            this.gbBtnNextYear.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnNextYear.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnNextYear.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnNextYear.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnNextYear.Shadow.Round = 6;
            this.gbBtnNextYear.Shadow.WidthInner = 19;
            this.gbBtnNextYear.Shadow.WidthOuter = 4;
            this.gbBtnNextYear.Size = new System.Drawing.Size(53, 45);
            this.gbBtnNextYear.TabIndex = 386;
            this.gbBtnNextYear.Click += new System.EventHandler(this.gbBtnNextYear_Click);
            // 
            // gbBtnPrevYear
            // 
            this.gbBtnPrevYear.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnPrevYear.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnPrevYear.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnPrevYear.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnPrevYear.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnPrevYear.Background.IsButtonMode = true;
            this.gbBtnPrevYear.Background.IsGlowShine = true;
            this.gbBtnPrevYear.Background.IsPressed = false;
            this.gbBtnPrevYear.Background.IsPressInnerShadow = false;
            this.gbBtnPrevYear.Background.OpacityGlowValue = 0D;
            this.gbBtnPrevYear.Background.OpacityShainValue = 160;
            this.gbBtnPrevYear.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnPrevYear.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnPrevYear.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnPrevYear.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnPrevYear.Background.Round = 6;
            this.gbBtnPrevYear.Background.ShainRate = 2F;
            this.gbBtnPrevYear.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnPrevYear.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect3")));
            this.gbBtnPrevYear.Border.Color = System.Drawing.Color.Transparent;
            this.gbBtnPrevYear.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnPrevYear.Border.IsPressed = false;
            this.gbBtnPrevYear.Border.PressBorderColor = System.Drawing.Color.Silver;
            this.gbBtnPrevYear.Border.Round = 6;
            this.gbBtnPrevYear.Border.Visible = true;
            this.gbBtnPrevYear.Border.Width = 1;
            this.gbBtnPrevYear.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevYear.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnPrevYear.Label.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbBtnPrevYear.Label.FontDefaultSize = 14F;
            this.gbBtnPrevYear.Label.IsPressed = false;
            this.gbBtnPrevYear.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevYear.Label.Text = "◀◀";
            this.gbBtnPrevYear.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnPrevYear.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnPrevYear.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnPrevYear.Label.Visible = true;
            this.gbBtnPrevYear.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnPrevYear.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnPrevYear.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnPrevYear.Label2.FontDefaultSize = 14F;
            this.gbBtnPrevYear.Label2.IsPressed = false;
            this.gbBtnPrevYear.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevYear.Label2.Text = "";
            this.gbBtnPrevYear.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnPrevYear.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnPrevYear.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnPrevYear.Label2.Visible = true;
            this.gbBtnPrevYear.Location = new System.Drawing.Point(9, 4);
            this.gbBtnPrevYear.Name = "gbBtnPrevYear";
            this.gbBtnPrevYear.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnPrevYear.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnPrevYear.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnPrevYear.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnPrevYear.Shadow.Round = 6;
            this.gbBtnPrevYear.Shadow.WidthInner = 19;
            this.gbBtnPrevYear.Shadow.WidthOuter = 4;
            this.gbBtnPrevYear.Size = new System.Drawing.Size(53, 45);
            this.gbBtnPrevYear.TabIndex = 385;
            this.gbBtnPrevYear.Click += new System.EventHandler(this.gbBtnPrevYear_Click);
            // 
            // gbBtnNextMonth
            // 
            this.gbBtnNextMonth.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnNextMonth.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnNextMonth.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnNextMonth.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnNextMonth.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnNextMonth.Background.IsButtonMode = true;
            this.gbBtnNextMonth.Background.IsGlowShine = true;
            this.gbBtnNextMonth.Background.IsPressed = false;
            this.gbBtnNextMonth.Background.IsPressInnerShadow = false;
            this.gbBtnNextMonth.Background.OpacityGlowValue = 0D;
            this.gbBtnNextMonth.Background.OpacityShainValue = 160;
            this.gbBtnNextMonth.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnNextMonth.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnNextMonth.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnNextMonth.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnNextMonth.Background.Round = 6;
            this.gbBtnNextMonth.Background.ShainRate = 2F;
            this.gbBtnNextMonth.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnNextMonth.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect4")));
            this.gbBtnNextMonth.Border.Color = System.Drawing.Color.Transparent;
            this.gbBtnNextMonth.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnNextMonth.Border.IsPressed = false;
            this.gbBtnNextMonth.Border.PressBorderColor = System.Drawing.Color.Silver;
            this.gbBtnNextMonth.Border.Round = 6;
            this.gbBtnNextMonth.Border.Visible = true;
            this.gbBtnNextMonth.Border.Width = 1;
            this.gbBtnNextMonth.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextMonth.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnNextMonth.Label.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.gbBtnNextMonth.Label.FontDefaultSize = 14F;
            this.gbBtnNextMonth.Label.IsPressed = false;
            this.gbBtnNextMonth.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextMonth.Label.Text = "▶";
            this.gbBtnNextMonth.Label.TextGap = new System.Drawing.Size(2, 1);
            this.gbBtnNextMonth.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnNextMonth.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnNextMonth.Label.Visible = true;
            this.gbBtnNextMonth.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnNextMonth.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnNextMonth.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnNextMonth.Label2.FontDefaultSize = 14F;
            this.gbBtnNextMonth.Label2.IsPressed = false;
            this.gbBtnNextMonth.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnNextMonth.Label2.Text = "";
            this.gbBtnNextMonth.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnNextMonth.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnNextMonth.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnNextMonth.Label2.Visible = true;
            this.gbBtnNextMonth.Location = new System.Drawing.Point(717, 4);
            this.gbBtnNextMonth.Name = "gbBtnNextMonth";
            this.gbBtnNextMonth.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnNextMonth.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnNextMonth.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnNextMonth.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnNextMonth.Shadow.Round = 6;
            this.gbBtnNextMonth.Shadow.WidthInner = 19;
            this.gbBtnNextMonth.Shadow.WidthOuter = 4;
            this.gbBtnNextMonth.Size = new System.Drawing.Size(53, 45);
            this.gbBtnNextMonth.TabIndex = 388;
            this.gbBtnNextMonth.Click += new System.EventHandler(this.gbBtnNextMonth_Click);
            // 
            // gbBtnPrevMonth
            // 
            this.gbBtnPrevMonth.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnPrevMonth.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnPrevMonth.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(128)))), ((int)(((byte)(249)))));
            this.gbBtnPrevMonth.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(91)))), ((int)(((byte)(228)))));
            this.gbBtnPrevMonth.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnPrevMonth.Background.IsButtonMode = true;
            this.gbBtnPrevMonth.Background.IsGlowShine = true;
            this.gbBtnPrevMonth.Background.IsPressed = false;
            this.gbBtnPrevMonth.Background.IsPressInnerShadow = false;
            this.gbBtnPrevMonth.Background.OpacityGlowValue = 0D;
            this.gbBtnPrevMonth.Background.OpacityShainValue = 160;
            this.gbBtnPrevMonth.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.gbBtnPrevMonth.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnPrevMonth.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnPrevMonth.Background.PressInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gbBtnPrevMonth.Background.Round = 6;
            this.gbBtnPrevMonth.Background.ShainRate = 2F;
            this.gbBtnPrevMonth.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnPrevMonth.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect5")));
            this.gbBtnPrevMonth.Border.Color = System.Drawing.Color.Transparent;
            this.gbBtnPrevMonth.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnPrevMonth.Border.IsPressed = false;
            this.gbBtnPrevMonth.Border.PressBorderColor = System.Drawing.Color.Silver;
            this.gbBtnPrevMonth.Border.Round = 6;
            this.gbBtnPrevMonth.Border.Visible = true;
            this.gbBtnPrevMonth.Border.Width = 1;
            this.gbBtnPrevMonth.Label.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevMonth.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnPrevMonth.Label.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.gbBtnPrevMonth.Label.FontDefaultSize = 14F;
            this.gbBtnPrevMonth.Label.IsPressed = false;
            this.gbBtnPrevMonth.Label.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevMonth.Label.Text = "◀";
            this.gbBtnPrevMonth.Label.TextGap = new System.Drawing.Size(-2, 1);
            this.gbBtnPrevMonth.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.gbBtnPrevMonth.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.gbBtnPrevMonth.Label.Visible = true;
            this.gbBtnPrevMonth.Label2.Color = System.Drawing.Color.Black;
            this.gbBtnPrevMonth.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbBtnPrevMonth.Label2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            this.gbBtnPrevMonth.Label2.FontDefaultSize = 14F;
            this.gbBtnPrevMonth.Label2.IsPressed = false;
            this.gbBtnPrevMonth.Label2.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(38)))), ((int)(((byte)(82)))));
            this.gbBtnPrevMonth.Label2.Text = "";
            this.gbBtnPrevMonth.Label2.TextGap = new System.Drawing.Size(1, 1);
            this.gbBtnPrevMonth.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnPrevMonth.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnPrevMonth.Label2.Visible = true;
            this.gbBtnPrevMonth.Location = new System.Drawing.Point(65, 4);
            this.gbBtnPrevMonth.Name = "gbBtnPrevMonth";
            this.gbBtnPrevMonth.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnPrevMonth.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnPrevMonth.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnPrevMonth.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnPrevMonth.Shadow.Round = 6;
            this.gbBtnPrevMonth.Shadow.WidthInner = 19;
            this.gbBtnPrevMonth.Shadow.WidthOuter = 4;
            this.gbBtnPrevMonth.Size = new System.Drawing.Size(53, 45);
            this.gbBtnPrevMonth.TabIndex = 387;
            this.gbBtnPrevMonth.Click += new System.EventHandler(this.gbBtnPrevMonth_Click);
            // 
            // KSStatCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.gbLayout);
            this.Controls.Add(this.gbHeader);
            this.DoubleBuffered = true;
            this.Name = "KSStatCalendar";
            this.Size = new System.Drawing.Size(848, 660);
            this.gbLayout.ResumeLayout(false);
            this.gbHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private UserGroupBox gbBtnPrevYear;
        private UserGroupBox gbBtnPrevMonth;
        private UserGroupBox gbBtnNextYear;
        public DoubleBufferPanel pnlDays;
        private UserGroupBox gbLayout;
        public DoubleBufferPanel pnlWeek;
        private UserGroupBox gbBtnNextMonth;
        private UserGroupBox gbHeader;
    }
}
