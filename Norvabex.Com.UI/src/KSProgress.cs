/*
 * Shows one shared pop-up with a message, an optional percentage bar and a close button, driven
 * only through the static SetProgress overloads. Each overload stores its arguments in static
 * fields and then calls ShowICProgress on the single instance. ShowICProgress moves to the form's
 * thread if needed, lays out the controls from those fields, arms an auto-close timer and shows
 * the form modal or modeless. A null title closes the form instead. The timer fills the bar with
 * elapsed time and presses the close button when time runs out, and FormClosing clears the
 * instance so the next call builds a fresh form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Norvabex.Com.UI.TitleBar;
using Norvabex.Com;

namespace Norvabex.Com.UI
{
    public class KSProgress : Form
    {
        /// <summary>
        /// Window class and extended style bits that CreateParams adds to every handle this form
        /// creates.
        /// </summary>
        private const int CS_DROPSHADOW = 131072; 
        private const int WS_EX_COMPOSITED = 33554432;       // Anti flicker, WS_EX_COMPOSITED does magic with top level windows, their children and siblings! 

        Container components;

        C1.Win.C1InputPanel.C1InputPanel progress;
        C1.Win.C1Input.C1Label lblPercent;
        C1.Win.C1Input.C1Label c1Label1;
        UserGroupBox gbContentBox;
        UserGroupBox gbButton1;
        Timer timer1;
        C1.Win.C1InputPanel.InputProgressBar pgBar;
        C1.Win.C1Input.C1Label lblMsg;

        private TitleBar.UserSmallTitleBar userSmallTitleBar1;

        /// <summary>
        /// The one shared form: Instance replaces it when it is null or disposed, and FormClosing
        /// sets it back to null.
        /// </summary>
        private static KSProgress _instance;
        /// <summary>
        /// These static fields hold the latest SetProgress arguments, and each call overwrites
        /// them. ShowICProgress lays out from them rather than from its own parameters, except for
        /// the null-title check.
        /// </summary>
        private static string _title;
        private static string _msg;
        private static int _prog;
        /// <summary>
        /// In milliseconds; zero or less turns the auto-close timer off.
        /// </summary>
        private static int _terminateTime;
        /// <summary>
        /// Holds the length of the auto-close countdown, not a start moment; timer1_Tick compares
        /// the stopwatch against it.
        /// </summary>
        private TimeSpan _queryStart;

        private static Font _font;
        private static readonly Font _defaultFont = new Font("맑은 고딕", 12, FontStyle.Bold);
        private static Color _color;
        private static Color _backColor1;
        private static Color _backColor2;
        private static Color _btnColor;
        private static Color _borderColor1;
        private static Color _borderColor2;

        private static Object _syncRoot = new Object();         // thread sync

        /// <summary>
        /// When true, both the close button and the timeout raise OnProgressClose before closing.
        /// </summary>
        private static bool _getEvent = false;
        private System.Diagnostics.Stopwatch _stopWatch;

        /// <summary>
        /// Set only when Show throws in ShowICProgress; a later close with a null title aborts it.
        /// </summary>
        private System.Threading.Thread _safeThread = null;

        /// <summary>
        /// Re-enables the owner because ShowICProgress disables it when flag is true; without this
        /// the parent would stay locked after the pop-up is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.Owner != null)
            {
                this.Owner.Enabled = true;
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KSProgress));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gbButton1 = new UserGroupBox();
            this.gbContentBox = new UserGroupBox();
            this.lblMsg = new C1.Win.C1Input.C1Label();
            this.progress = new C1.Win.C1InputPanel.C1InputPanel();
            this.pgBar = new C1.Win.C1InputPanel.InputProgressBar();
            this.c1Label1 = new C1.Win.C1Input.C1Label();
            this.lblPercent = new C1.Win.C1Input.C1Label();
            this.userSmallTitleBar1 = new Norvabex.Com.UI.TitleBar.UserSmallTitleBar();
            this.gbContentBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.gbButton1.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect")));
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
            this.gbButton1.Label.Text = "닫기";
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
            this.gbButton1.Location = new System.Drawing.Point(400, 202);
            this.gbButton1.Name = "gbButton1";
            this.gbButton1.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbButton1.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.gbButton1.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbButton1.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.gbButton1.Shadow.Round = 6;
            this.gbButton1.Shadow.WidthInner = 19;
            this.gbButton1.Shadow.WidthOuter = 4;
            this.gbButton1.Size = new System.Drawing.Size(82, 60);
            this.gbButton1.TabIndex = 463;
            this.gbButton1.Click += new System.EventHandler(this.gbButton1_Click);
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
            this.gbContentBox.Background.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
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
            this.gbContentBox.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(185)))), ((int)(((byte)(0)))));
            this.gbContentBox.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.gbContentBox.Border.IsPressed = false;
            this.gbContentBox.Border.PressBorderColor = System.Drawing.Color.White;
            this.gbContentBox.Border.Round = 4;
            this.gbContentBox.Border.Visible = true;
            this.gbContentBox.Border.Width = 8;
            this.gbContentBox.Controls.Add(this.lblMsg);
            this.gbContentBox.Controls.Add(this.progress);
            this.gbContentBox.Controls.Add(this.c1Label1);
            this.gbContentBox.Controls.Add(this.lblPercent);
            this.gbContentBox.Label.Color = System.Drawing.Color.Black;
            this.gbContentBox.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbContentBox.Label.DisableColor = System.Drawing.Color.Empty;
            this.gbContentBox.Label.DisableTextStyleBackColor = System.Drawing.Color.Empty;
            this.gbContentBox.Label.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.gbContentBox.Label.FontDefaultSize = 14F;
            this.gbContentBox.Label.IsEnable = true;
            this.gbContentBox.Label.IsPressed = false;
            this.gbContentBox.Label.PressColor = System.Drawing.Color.LimeGreen;
            this.gbContentBox.Label.Text = "";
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
            this.gbContentBox.Label2.PressColor = System.Drawing.Color.LimeGreen;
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
            this.gbContentBox.TabIndex = 462;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMsg.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(21, 14);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(440, 90);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Tag = null;
            this.lblMsg.Text = "IC 거래중";
            this.lblMsg.TextDetached = true;
            // 
            // progress
            // 
            this.progress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.progress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.progress.ChildSpacing = new System.Drawing.Size(0, 0);
            this.progress.Font = new System.Drawing.Font("굴림", 9F);
            this.progress.GroupIndent = 0;
            this.progress.Items.Add(this.pgBar);
            this.progress.Location = new System.Drawing.Point(21, 114);
            this.progress.Margin = new System.Windows.Forms.Padding(0);
            this.progress.MouseWheelEdit = false;
            this.progress.Name = "progress";
            this.progress.Padding = new System.Windows.Forms.Padding(0);
            this.progress.Size = new System.Drawing.Size(380, 18);
            this.progress.TabIndex = 2;
            this.progress.VisualStyle = C1.Win.C1InputPanel.VisualStyle.Office2007Silver;
            // 
            // pgBar
            // 
            this.pgBar.Height = 18;
            this.pgBar.HorizontalAlign = C1.Win.C1InputPanel.InputContentAlignment.Fit;
            this.pgBar.Name = "pgBar";
            this.pgBar.Padding = new System.Windows.Forms.Padding(0);
            this.pgBar.Value = 80;
            this.pgBar.VerticalAlign = C1.Win.C1InputPanel.InputContentAlignment.Fit;
            this.pgBar.Width = 379;
            this.pgBar.ValueChanged += new System.EventHandler(this.pgBar_ValueChanged);
            // 
            // c1Label1
            // 
            this.c1Label1.BackColor = System.Drawing.Color.Transparent;
            this.c1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.c1Label1.ForeColor = System.Drawing.Color.White;
            this.c1Label1.Location = new System.Drawing.Point(444, 112);
            this.c1Label1.Name = "c1Label1";
            this.c1Label1.Size = new System.Drawing.Size(20, 19);
            this.c1Label1.TabIndex = 6;
            this.c1Label1.Tag = null;
            this.c1Label1.Text = "%";
            this.c1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1Label1.TextDetached = true;
            // 
            // lblPercent
            // 
            this.lblPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblPercent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPercent.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPercent.ForeColor = System.Drawing.Color.White;
            this.lblPercent.Location = new System.Drawing.Point(402, 112);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(45, 19);
            this.lblPercent.TabIndex = 5;
            this.lblPercent.Tag = null;
            this.lblPercent.Text = "10";
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPercent.TextDetached = true;
            // 
            // userSmallTitleBar1
            // 
            this.userSmallTitleBar1.BackColor = System.Drawing.Color.Black;
            this.userSmallTitleBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userSmallTitleBar1.BackgroundImage")));
            this.userSmallTitleBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.userSmallTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userSmallTitleBar1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.userSmallTitleBar1.IsAutoLocation = true;
            this.userSmallTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.userSmallTitleBar1.Name = "userSmallTitleBar1";
            this.userSmallTitleBar1.Size = new System.Drawing.Size(489, 36);
            this.userSmallTitleBar1.TabIndex = 461;
            this.userSmallTitleBar1.TitleLogo = ((System.Drawing.Image)(resources.GetObject("userSmallTitleBar1.TitleLogo")));
            this.userSmallTitleBar1.TitleRectangle = new System.Drawing.Rectangle(36, 5, 200, 35);
            this.userSmallTitleBar1.TitleRectangle2 = new System.Drawing.Rectangle(210, 5, 200, 35);
            this.userSmallTitleBar1.TitleText = "IC 거래 진행 상황";
            this.userSmallTitleBar1.TitleText2 = "";
            this.userSmallTitleBar1.TitleTextBackColor = System.Drawing.Color.White;
            this.userSmallTitleBar1.TitleTextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            // 
            // KSProgress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(489, 271);
            this.Controls.Add(this.gbButton1);
            this.Controls.Add(this.gbContentBox);
            this.Controls.Add(this.userSmallTitleBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KSProgress";
            this.ShowInTaskbar = false;
            this.Text = "KSProgress";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KSProgress_FormClosing);
            this.gbContentBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercent)).EndInit();
            this.ResumeLayout(false);

        }

        public delegate void OnProgessCloseEventHandler(object sender, EventArgs e);
        public event OnProgessCloseEventHandler OnProgressClose;

        /// <summary>
        /// Runs each time Windows Forms builds the handle, adding the drop shadow class style and
        /// composited painting.
        /// </summary>
        protected override CreateParams CreateParams
        { get { CreateParams cp = base.CreateParams; cp.ClassStyle |= CS_DROPSHADOW; cp.ExStyle |= WS_EX_COMPOSITED; return cp; } } 
       
        /// <summary>
        /// Builds the controls, turns on double-buffered user painting, and places the form from
        /// its size through Util2. StartPosition Manual keeps Windows from moving it.
        /// </summary>
        public KSProgress()
        {
            this.InitializeComponent();

            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            this.StartPosition = FormStartPosition.Manual;
            this.Location = Util2.GetPOSLocation(Util2.GetLocCenter(this.Size));
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);

            // 타이틀 길이 조정
            this.userSmallTitleBar1.Width = this.Width;
            // Stretches the title text area from its left offset to the form's right edge and to
            // the bar's full height; e.g. a 489-wide form with left 36 gives width 453.
            this.userSmallTitleBar1.TitleRectangle = new Rectangle(this.userSmallTitleBar1.TitleRectangle.Left,
                this.userSmallTitleBar1.TitleRectangle.Top,
                this.Width - this.userSmallTitleBar1.TitleRectangle.Left,
                this.userSmallTitleBar1.Height
                );
        }

        public static KSProgress Instance
        {
            get
            {
                // A disposed form cannot be shown again, so it is replaced just like a missing
                // one.
                if (_instance == null || _instance.IsDisposed == true)
                {
                    _instance = new KSProgress();
                }

                // Opacity is reset to fully opaque on every access.
                _instance.Opacity = 1;

                return _instance;
            }
        }

        public static KSProgress GetInstance()
        {
            return KSProgress.Instance;
        }

        // 살아있는가?
        public static bool CheckVisible()
        {
            // Reports only whether a shared form exists; FormClosing clears it, so true means it
            // has not been closed yet.
            if (KSProgress._instance == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// With flag true, the given parent is disabled until the pop-up is disposed. This overload
        /// keeps the previous font, colours and getEvent values and always shows modeless.
        /// </summary>
        public static void SetProgress(System.Windows.Forms.Form formName, bool flag, string title, string msg, int prog, int terminateTime)
        {
            KSProgress kp = KSProgress.Instance;

            _title = title;
            _msg = msg;
            _prog = prog;
            _terminateTime = terminateTime;

            kp.ShowICProgress(formName, flag, title, false);

            // Pumps pending messages so the new text and bar paint before control returns to the
            // caller.
            Application.DoEvents();
        }

        public static void SetProgress(string title, string msg, int prog, int terminateTime)
        {
            SetProgress(title, msg, prog, terminateTime, false);
        }

        public static void SetProgress(string title, string msg, int prog, int terminateTime,
            Font font, Color foreColor, Color backColor1, Color backColor2)
        {
            SetProgress(title, msg, prog, terminateTime, false, font, foreColor, backColor1, backColor2, null);
        }

        public static void SetProgress(string title, string msg, int prog, int terminateTime, bool getEvent)
        {
            SetProgress(title, msg, prog, terminateTime, getEvent, false);
        }

        /// <summary>
        /// Resets the font, text colour, border, inner and button colours to fixed values; the
        /// background gradient colours keep whatever the last call set.
        /// </summary>
        public static void SetProgress(string title, string msg, int prog, int terminateTime, bool getEvent, bool modal)
        {
            KSProgress kp = KSProgress.Instance;

            _title = title;
            _msg = msg;
            _prog = prog;
            _terminateTime = terminateTime;
            _getEvent = getEvent;
            _font = _defaultFont;
            _color = Color.White;
            _borderColor1 = Color.FromArgb(119, 185, 0);
            _borderColor2 = Color.FromArgb(0, 192, 0);
            _btnColor = Color.DodgerBlue;

            // With modal true, ShowDialog blocks here until the form closes.
            kp.ShowICProgress(null, false, title, modal);

            Application.DoEvents();
        }

        public static void SetProgress(string title, string msg, int prog, int terminateTime, bool getEvent,
            Font font, Color foreColor, Color borderColor1, Color borderColor2, Form parent)
        {
            // Fills in the default gray gradient for the background.
            SetProgress(title, msg, prog, terminateTime, getEvent,
                font, foreColor, borderColor1, borderColor2,
                Color.FromArgb(102, 103, 108), Color.FromArgb(54, 55, 59), parent);
        }

        public static void SetProgress(string title, string msg, int prog, int terminateTime, bool getEvent,
            Font font, Color foreColor, Color borderColor1, Color borderColor2, Color backColor1, Color backColor2, Form parent)
        {
            KSProgress kp = KSProgress.Instance;

            _title = title;
            _msg = msg;
            _prog = prog;
            _terminateTime = terminateTime;
            _getEvent = getEvent;
            _font = font;
            _color = foreColor;
            _backColor1 = backColor1;
            _backColor2 = backColor2;
            _borderColor1 = borderColor1;
            _borderColor2 = borderColor2;
            // The close button takes the same colour as the outer border.
            _btnColor = borderColor1;

            kp.ShowICProgress(parent, false, title, false);

            Application.DoEvents();
        }

        /// <summary>
        /// Invoke reruns the whole method on the form's thread and waits, so a worker-thread caller
        /// is blocked until layout and Show finish. With modal true, that wait lasts until the
        /// dialog closes.
        /// </summary>
        private void ShowICProgress(Form formName, bool flag, string title, bool modal)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    ShowICProgress(formName, flag, title, modal);
                });

                this.Invoke(mi);
                return;
            }

            // A null title is the close request: abort any helper thread, then Close, which also
            // clears _instance through FormClosing.
            if (title == null)
            {
                if (_safeThread != null)
                {
                    try
                    {
                        _safeThread.Abort();
                        _safeThread = null;
                    }
                    catch (Exception ) { }
                }

                this.Close();
                return;
            }


            /*  
            타이틀바
            */
            if (_title == "none" || _title == "none2") 
            {
                // For "none" the title bar is hidden and the content box grows by the button
                // height plus 6; "none2" also hides the button, and the box shrinks by 6. With the
                // 60-high button, "none" gives a 262-high box and a 186-high message; "none2"
                // gives 190 and 114.
                int h1 = (_title == "none" ? this.gbButton1.Height + 6 : -6);

                this.userSmallTitleBar1.Visible = false;
                this.gbContentBox.Height = 196 + h1;
                this.gbContentBox.Top = 6;
                this.progress.Top = 150;
                this.lblPercent.Top = 148;
                this.c1Label1.Top = 148;
                this.lblMsg.Height = 120 + h1;
                this.gbButton1.Visible = (_title != "none");
            }
            else 
            {
                // Restores the positions from InitializeComponent, because the same instance may
                // earlier have been laid out for "none".
                this.userSmallTitleBar1.Visible = true;
                this.userSmallTitleBar1.TitleText = _title;
                this.gbContentBox.Height = 160;
                this.gbContentBox.Top = 42;
                this.progress.Top = 114;
                this.lblPercent.Top = 112;
                this.c1Label1.Top = 112;
                this.lblMsg.Height = 90;
                this.gbButton1.Visible = true;
                // Whenever the title bar shows, the inner colour is forced back to green,
                // overriding borderColor2.
                _borderColor2 = Color.FromArgb(0, 192, 0);
            }

            this.lblMsg.Text = _msg;
            this.lblMsg.Font = _font;
            this.lblMsg.ForeColor = _color;

            // A negative prog hides the bar and both percent labels; zero and above show them, and
            // the value reaches the label through pgBar_ValueChanged.
            if (_prog >= 0)
            {
                this.progress.Visible = true;
                this.lblPercent.Visible = true;
                this.c1Label1.Visible = true;
                this.pgBar.Value = _prog;
            }
            else
            {
                this.progress.Visible = false;
                this.lblPercent.Visible = false;
                this.c1Label1.Visible = false;
            }

            this.gbContentBox.BorderColor = _borderColor1;
            this.gbContentBox.InnerColor = _borderColor2;
            this.gbContentBox.GradientColor1 = _backColor1;
            this.gbContentBox.GradientColor2 = _backColor2;
            this.gbContentBox.BackColor = _backColor2;

            this.gbButton1.GradientColor1 = _btnColor;
            this.gbButton1.GradientColor2 = _btnColor;
            this.gbButton1.CornerRoundMode = CornerRoundMode.All;

            // The owner is not reset afterwards, so later calls with a null form leave the pop-up
            // attached to it.
            if (formName != null)
            {
                this.Owner = formName;
                if (flag && this.Owner != null) this.Owner.Enabled = false;
            }

            //취소 시간 설정
            if (_terminateTime > 0)
            {
                // A 10 ms tick moves the bar smoothly; e.g. 5000 gives a five-second countdown.
                _queryStart = TimeSpan.FromMilliseconds(_terminateTime);
                this.timer1.Interval = 10;
                this.timer1.Enabled = true;
                _stopWatch = System.Diagnostics.Stopwatch.StartNew();
            }
            else
            {
                this.timer1.Enabled = false;
                _queryStart = TimeSpan.Zero;
                if (_stopWatch != null) _stopWatch.Stop();
            }

            if (modal)
            {
                // Passes the owner only when a form was given; otherwise ShowDialog is called with
                // no explicit owner.
                this.ShowDialog(formName == null ? null : this.Owner);
                this.Dispose();
            }
            else
            {
                try
                {
                    this.Show();
                }
                catch (Exception)  //Thread 처리상의 문제일때.
                {
                    // If Show throws, a new thread retries through ThreadProcUnsafe, which sends
                    // Show back to the form's thread when InvokeRequired is true.
                    _safeThread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcUnsafe));
                    _safeThread.Start();
                }
            }
        }

        private void ThreadProcUnsafe()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    this.Show();
                });

                this.Invoke(mi);
                return;
            }

            this.Show();
        }

        /// <summary>
        /// Changes only the bar value, from any thread. Invoke blocks the caller until the form's
        /// thread applies it and needs the window handle to exist.
        /// </summary>
        public void SetProgressOnly(int prog)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                this.pgBar.Value = prog;
            }));
        }

        private void pgBar_ValueChanged(object sender, EventArgs e)
        {
            // Copies the bar value into the percent label on every change, whether it comes from
            // SetProgress, SetProgressOnly or the timer.
            this.lblPercent.Text = this.pgBar.Value.ToString();
            if (pgBar.Value == 100)
            {
                this.lblPercent.Text = this.pgBar.Value.ToString();
            }
        }

        private void gbButton1_Click(object sender, EventArgs e)
        {
            if (_stopWatch != null) _stopWatch.Stop();
            this.timer1.Enabled = false;

            // This handler serves both the button and the timeout; when _getEvent is set,
            // subscribers hear of the close before the form closes.
            if (_getEvent && this.OnProgressClose != null)
            {
                this.OnProgressClose(this, e);
            }

            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks before any countdown was armed do nothing.
            if (_stopWatch == null) return;

            if (_queryStart.TotalMilliseconds > 0)
            {
                // The elapsed share of the timeout as a whole percent, capped at 100; e.g. 2500 ms
                // into a 5000 ms timeout gives 50.
                int rate = (int)(_stopWatch.Elapsed.TotalMilliseconds * 100 / _queryStart.TotalMilliseconds);
                this.pgBar.Value = rate > 100 ? 100 : rate;
            }

            // Once elapsed time passes the timeout, the button's click path runs, so
            // OnProgressClose fires just as for a user press.
            if (_stopWatch.Elapsed > _queryStart)
            {
                gbButton1_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// Fills the whole form with the first background colour. Only when the title bar shows, it
        /// then draws a one-pixel black frame from just under the bar to the bottom of the clip
        /// area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(_backColor1);

            if (!this.userSmallTitleBar1.Visible) return;

            using (Brush bd = new SolidBrush(Color.Black))
            {
                Rectangle rectBorder;

                if (this.userSmallTitleBar1.Visible)
                {
                    rectBorder = new Rectangle(new Point(0, this.userSmallTitleBar1.Size.Height - 1), new Size(this.ClientSize.Width - 1, this.ClientSize.Height - this.userSmallTitleBar1.Size.Height));
                }
                else
                {
                    rectBorder = new Rectangle(new Point(0, 0), new Size(this.ClientSize.Width - 1, this.ClientSize.Height - 1));
                }
                UtilDraw.DrawBorder(e.Graphics, rectBorder, bd, 1, 0, ShapesEnum.Rectangle);  
            }
        }

        private void KSProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the shared field makes the next Instance access build a new form and makes
            // CheckVisible return false.
            KSProgress._instance = null;
        }
    }
}
