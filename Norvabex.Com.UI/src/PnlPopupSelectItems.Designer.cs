using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Norvabex.Com.UI.TitleBar;
using Norvabex.Com.UI;
using Norvabex.Com.UI.Properties;
namespace Norvabex.Com.UI 
{
    public class PnlPopupSelectItems : UserControl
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
        #region 컴포넌트 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlPopupSelectItems));
            this.userSmallTitleBar1 = new Norvabex.Com.UI.TitleBar.UserSmallTitleBar();
            this.gbLayout = new Norvabex.Com.UI.UserGroupBox();
            this.gbBtnClose = new Norvabex.Com.UI.UserGroupBox();
            this.gbBtnConfirm = new Norvabex.Com.UI.UserGroupBox();
            this.ksCheckBox1 = new Norvabex.Com.UI.KSCheckBox();
            this.SuspendLayout();
            // 
            // ksCheckBox1
            // 
            this.ksCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.ksCheckBox1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ksCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(106)))), ((int)(((byte)(129)))));
            this.ksCheckBox1.KsColor = System.Drawing.Color.White;
            this.ksCheckBox1.Location = new System.Drawing.Point(14, 247);
            this.ksCheckBox1.Name = "ksCheckBox1";
            this.ksCheckBox1.Padding = new System.Windows.Forms.Padding(1000, 0, 0, 0);
            this.ksCheckBox1.Size = new System.Drawing.Size(216, 28);
            this.ksCheckBox1.TabIndex = 461;
            this.ksCheckBox1.Text = "항목별 커팅";
            this.ksCheckBox1.UseVisualStyleBackColor = false;
            this.ksCheckBox1.Visible = false;
            this.ksCheckBox1.CheckedChanged += new System.EventHandler(this.ksCheckBox1_CheckedChanged);
            // 
            // gbBtnConfirm
            // 
            this.gbBtnConfirm.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnConfirm.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnConfirm.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnConfirm.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnConfirm.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnConfirm.Background.GradientColor1 = System.Drawing.Color.DodgerBlue;
            this.gbBtnConfirm.Background.GradientColor2 = System.Drawing.Color.DodgerBlue;
            this.gbBtnConfirm.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnConfirm.Background.IsButtonMode = true;
            this.gbBtnConfirm.Background.IsEnable = true;
            this.gbBtnConfirm.Background.IsGlowShine = true;
            this.gbBtnConfirm.Background.IsPressed = false;
            this.gbBtnConfirm.Background.IsPressInnerShadow = true;
            this.gbBtnConfirm.Background.OpacityGlowValue = 0D;
            this.gbBtnConfirm.Background.OpacityShainValue = 170;
            this.gbBtnConfirm.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbBtnConfirm.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnConfirm.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnConfirm.Background.PressInnerColor = System.Drawing.Color.Transparent;
            this.gbBtnConfirm.Background.Round = 6;
            this.gbBtnConfirm.Background.ShainRate = 2F;
            this.gbBtnConfirm.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnConfirm.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect")));
            this.gbBtnConfirm.Border.Color = System.Drawing.Color.Black;
            this.gbBtnConfirm.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnConfirm.Border.IsPressed = false;
            this.gbBtnConfirm.Border.PressBorderColor = System.Drawing.Color.Black;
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
            this.gbBtnConfirm.Label2.Text = "enter";
            this.gbBtnConfirm.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbBtnConfirm.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnConfirm.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnConfirm.Label2.Visible = true;
            this.gbBtnConfirm.Location = new System.Drawing.Point(240, 240);
            this.gbBtnConfirm.Name = "gbBtnConfirm";
            this.gbBtnConfirm.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnConfirm.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnConfirm.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnConfirm.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnConfirm.Shadow.Round = 6;
            this.gbBtnConfirm.Shadow.WidthInner = 19;
            this.gbBtnConfirm.Shadow.WidthOuter = 4;
            this.gbBtnConfirm.Size = new System.Drawing.Size(82, 60);
            this.gbBtnConfirm.TabIndex = 460;
            this.gbBtnConfirm.Click += new System.EventHandler(this.gbBtnConfirm_Click);
            // 
            // gbBtnClose
            // 
            this.gbBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.gbBtnClose.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnClose.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.gbBtnClose.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.gbBtnClose.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.gbBtnClose.Background.GradientColor1 = System.Drawing.Color.DodgerBlue;
            this.gbBtnClose.Background.GradientColor2 = System.Drawing.Color.DodgerBlue;
            this.gbBtnClose.Background.InnerColor = System.Drawing.Color.Black;
            this.gbBtnClose.Background.IsButtonMode = true;
            this.gbBtnClose.Background.IsEnable = true;
            this.gbBtnClose.Background.IsGlowShine = true;
            this.gbBtnClose.Background.IsPressed = false;
            this.gbBtnClose.Background.IsPressInnerShadow = true;
            this.gbBtnClose.Background.OpacityGlowValue = 0D;
            this.gbBtnClose.Background.OpacityShainValue = 170;
            this.gbBtnClose.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbBtnClose.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbBtnClose.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(208)))), ((int)(((byte)(72)))));
            this.gbBtnClose.Background.PressInnerColor = System.Drawing.Color.Transparent;
            this.gbBtnClose.Background.Round = 6;
            this.gbBtnClose.Background.ShainRate = 2F;
            this.gbBtnClose.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbBtnClose.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect1")));
            this.gbBtnClose.Border.Color = System.Drawing.Color.Black;
            this.gbBtnClose.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnClose.Border.IsPressed = false;
            this.gbBtnClose.Border.PressBorderColor = System.Drawing.Color.Black;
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
            this.gbBtnClose.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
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
            this.gbBtnClose.Label2.Text = "esc";
            this.gbBtnClose.Label2.TextGap = new System.Drawing.Size(5, 1);
            this.gbBtnClose.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbBtnClose.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbBtnClose.Label2.Visible = true;
            this.gbBtnClose.Location = new System.Drawing.Point(328, 240);
            this.gbBtnClose.Name = "gbBtnClose";
            this.gbBtnClose.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbBtnClose.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbBtnClose.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbBtnClose.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbBtnClose.Shadow.Round = 6;
            this.gbBtnClose.Shadow.WidthInner = 19;
            this.gbBtnClose.Shadow.WidthOuter = 4;
            this.gbBtnClose.Size = new System.Drawing.Size(82, 60);
            this.gbBtnClose.TabIndex = 459;
            this.gbBtnClose.Click += new System.EventHandler(this.gbBtnClose_Click);
            // 
            // userSmallTitleBar1
            // 
            this.userSmallTitleBar1.BackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.BackgroundImage = global::Norvabex.Com.UI.Properties.Resources.titleBar1;
            this.userSmallTitleBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userSmallTitleBar1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.userSmallTitleBar1.IsAutoLocation = true;
            this.userSmallTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.userSmallTitleBar1.Name = "userSmallTitleBar1";
            this.userSmallTitleBar1.Size = new System.Drawing.Size(418, 36);
            this.userSmallTitleBar1.TabIndex = 424;
            this.userSmallTitleBar1.TitleLogo = global::Norvabex.Com.UI.Properties.Resources.ico_24px_type13;
            this.userSmallTitleBar1.TitleRectangle = new System.Drawing.Rectangle(36, 5, 200, 35);
            this.userSmallTitleBar1.TitleRectangle2 = new System.Drawing.Rectangle(210, 5, 200, 35);
            this.userSmallTitleBar1.TitleText = "항목을 선택하세요.";
            this.userSmallTitleBar1.TitleText2 = "";
            this.userSmallTitleBar1.TitleTextBackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.TitleTextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            // 
            // gbLayout
            // 
            this.gbLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(106)))), ((int)(((byte)(129)))));
            this.gbLayout.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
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
            this.gbLayout.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.SolidColor;
            this.gbLayout.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLayout.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLayout.Background.PressInnerColor = System.Drawing.Color.Black;
            this.gbLayout.Background.Round = 6;
            this.gbLayout.Background.ShainRate = 2F;
            this.gbLayout.Background.SolidColor = System.Drawing.Color.Empty;
            this.gbLayout.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect2")));
            this.gbLayout.Border.Color = System.Drawing.Color.DeepSkyBlue;
            this.gbLayout.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbLayout.Border.IsPressed = false;
            this.gbLayout.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbLayout.Border.Round = 6;
            this.gbLayout.Border.Visible = true;
            this.gbLayout.Border.Width = 8;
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
            this.gbLayout.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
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
            this.gbLayout.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.gbLayout.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.gbLayout.Label2.Visible = true;
            this.gbLayout.Location = new System.Drawing.Point(5, 43);
            this.gbLayout.Name = "gbLayout";
            this.gbLayout.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbLayout.Shadow.ColorOuter = System.Drawing.Color.Black;
            this.gbLayout.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbLayout.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.Outer;
            this.gbLayout.Shadow.Round = 6;
            this.gbLayout.Shadow.WidthInner = 8;
            this.gbLayout.Shadow.WidthOuter = 4;
            this.gbLayout.Size = new System.Drawing.Size(409, 196);
            this.gbLayout.TabIndex = 421;
            // 
            // PnlPopupSelectItems
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(106)))), ((int)(((byte)(129)))));
            this.Controls.Add(this.ksCheckBox1);
            this.Controls.Add(this.gbBtnConfirm);
            this.Controls.Add(this.gbBtnClose);
            this.Controls.Add(this.userSmallTitleBar1);
            this.Controls.Add(this.gbLayout);
            this.DoubleBuffered = true;
            this.Name = "PnlPopupSelectItems";
            this.Size = new System.Drawing.Size(417, 308);
            this.Load += new System.EventHandler(this.PnlPopupSelectItems_Load);
            this.ResumeLayout(false);

        }

        #endregion
        List<CodeNameStruct> _items = new List<CodeNameStruct>();

        /// <summary>
        /// 항목을 추가하는 메서드
        /// </summary>
        /// <param name="item">추가할 항목</param>
        public void AddItem(CodeNameStruct item)
        {
            _items.Add(item);
        }

        /// <summary>
        /// 항목을 초기화 하는 메서드
        /// </summary>

        public void ClearItems()
        {
            _items.Clear();
        }

        public void SetCutting(bool check)
        {
            if (check)
            {
                this.ksCheckBox1.Checked = true;
                Check = true;
            }
            else
            {
                this.ksCheckBox1.Checked = false;
                Check = false;
            }

        }

        public bool Cutting
        {
            get { return Check; }
            set { Check = value; }
        }

        public List<string> CheckedItems = new List<string>();
        private bool _isRadio;
        private KSCheckBox[] _check;
        private KSRadioButton[] _radio;
        UserSmallTitleBar userSmallTitleBar1;
        UserGroupBox gbLayout;
        UserGroupBox gbBtnClose;
        UserGroupBox gbBtnConfirm;
        Form _frmParent;
        private bool Check;
        public KSCheckBox ksCheckBox1;

        public PnlPopupSelectItems()
        {
            InitScreen();
        }

        public PnlPopupSelectItems(List<CodeNameStruct> items, bool isRadio)
        {
            InitScreen();
            _items = items;
            _isRadio = isRadio;
        }
        public PnlPopupSelectItems(List<CodeNameStruct> items, bool isRadio,bool ischeck)
        {
            InitScreen();
            _items = items;
            _isRadio = isRadio;
            ksCheckBox1.Visible = ischeck;
        }

        public void SetExtraItem(string name, bool isChecked)
        {
            ksCheckBox1.Visible = true;
            ksCheckBox1.Checked = isChecked;
            ksCheckBox1.Text = name;
        }

        public bool ExtraItemChecked
        {
            get { return ksCheckBox1.Checked; }
        }
        public string Title
        {
            set { userSmallTitleBar1.TitleText = value; }
        }

        private void InitScreen()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            InitializeComponent();

            userSmallTitleBar1.Width = Width;
            userSmallTitleBar1.TitleRectangle = new System.Drawing.Rectangle(userSmallTitleBar1.TitleRectangle.Left, userSmallTitleBar1.TitleRectangle.Top, this.Width - userSmallTitleBar1.TitleRectangle.Left - 30, userSmallTitleBar1.Height);

            UtilUserControl.SetImageAdd(gbBtnConfirm, BUTTON_ICON_TYPE.MSG_CONFIRM, ContentAlignment.MiddleLeft);
            UtilUserControl.SetImageAdd(gbBtnClose, BUTTON_ICON_TYPE.MSG_CANCEL, ContentAlignment.MiddleLeft);
        }

        private void CloseThis(DialogResult result)
        {
            ((Form)this.Parent).DialogResult = result;
            ((Form)this.Parent).Close();
        }
        private void PnlPopupSelectItems_Load(object sender, EventArgs e)
        {
            _frmParent = (Form)this.Parent;
            _frmParent.KeyPreview = true;
            _frmParent.KeyDown += new KeyEventHandler(_frmParent_KeyDown);
            _frmParent.KeyUp += new KeyEventHandler(_frmParent_KeyUp);
            _frmParent.Shown += new EventHandler(_frmParent_Shown);
            if (_items == null || _items.Count == 0)
                return;
            Point position = new Point(17, 13);
            int i;

            if (_isRadio)
            {
                _radio = new KSRadioButton[_items.Count];
                for (i = 0; i < _items.Count; i++)
                {
                    _radio[i] = new KSRadioButton();
                    _radio[i].Size = new Size(this.Width - 10, 40);
                    _radio[i].BackColor = Color.Transparent;
                    _radio[i].Font = new Font("맑은 고딕", 10.5f, FontStyle.Regular);
                    _radio[i].KsColor = Color.FromArgb(21, 38, 82);
                    _radio[i].Text = _items[i].Name[0];
                    _radio[i].Checked = _items[i].Name[1]== "Y"; 
                    this.Controls.Add(_radio[i]);
                    _radio[i].Parent = gbLayout;
                    _radio[i].Location = position;
                    _radio[i].Visible = true;
                    _radio[i].BringToFront();

                    if (i == 3)
                        position = new Point((gbLayout.Width / 2) + 17, 13);
                    else
                        position.Offset(0, _radio[i].Size.Height + 4);
                }
            }
            else
            {
                _check = new KSCheckBox[_items.Count];
                for (i = 0; i < _items.Count; i++)
                {
                    _check[i] = new KSCheckBox();
                    _check[i].Size = new Size(this.Width - 10, 40);
                    _check[i].BackColor = Color.Transparent;
                    _check[i].Font = new Font("맑은 고딕", 10.5f, FontStyle.Regular);
                    _check[i].KsColor = Color.FromArgb(21, 38, 82);
                    _check[i].Text = _items[i].Name[0];
                    _check[i].Checked = _items[i].Name[1] == "Y";
                    this.Controls.Add(_check[i]);
                    _check[i].Parent = gbLayout;
                    _check[i].Location = position;
                    _check[i].Visible = true;
                    _check[i].BringToFront();

                    if (i == 3)
                        position = new Point((gbLayout.Width / 2)+17, 13);
                    else
                        position.Offset(0, _check[i].Size.Height + 4);
                }
            }
        }

        void _frmParent_Shown(object sender, EventArgs e)
        {
            _frmParent.Focus();
        }

        void _frmParent_KeyUp(object sender, KeyEventArgs e)
        {
            UserGroupBox gbBtn = null;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    gbBtn = gbBtnConfirm;
                    gbBtnConfirm_Click(null, null);        //확인
                    break;
                case Keys.Escape:
                    gbBtn = gbBtnClose;
                    gbBtnClose_Click(null, null);          //닫기
                    break;
            }
            if (gbBtn != null)
                UtilUserControl.StyleButtonClick(false, gbBtn);
        }

        void _frmParent_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    UtilUserControl.StyleButtonClick(true, gbBtnConfirm);//확인
                    break;
                case Keys.Escape:
                    UtilUserControl.StyleButtonClick(true, gbBtnClose);//닫기
                    break;
            }
        }

        private void PnlPopupSelectItems_Paint(object sender, PaintEventArgs e)
        {
            using (Brush blackBrush = new SolidBrush(Color.Black))
            {
                Rectangle rectangle = new Rectangle(new Point(0, userSmallTitleBar1.Size.Height - 1), new Size(this.ClientSize.Width - 1, this.ClientSize.Height - userSmallTitleBar1.Size.Height));
                UtilDraw.DrawBorder(e.Graphics, rectangle, blackBrush, 1, 0, ShapesEnum.Rectangle);
                blackBrush.Dispose();
            }
        }

        private void gbBtnConfirm_Click(object sender, EventArgs e)
        {
            if (_isRadio)
            {
                for (int i = 0; _items != null && i < _items.Count; i++)
                {
                    if (_radio[i].Checked == true)
                    {
                        CheckedItems.Add(_items[i].Code);
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; _items != null && i < _items.Count; i++)
                {
                    if (_check[i].Checked == true)
                        CheckedItems.Add(_items[i].Code);
                }
            }
            CloseThis(DialogResult.OK);
        }

        private void gbBtnClose_Click(object sender, EventArgs e)
        {
            CloseThis(DialogResult.Cancel);
        }

        private void ksCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            Check = ksCheckBox1.Checked;
        }
    }
}
