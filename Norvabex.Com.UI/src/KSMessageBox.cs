/*
 * Shows a borderless modal message dialog and returns the button the user picked as a
 * DialogResult. Each static Show call builds a new form, shortens long messages, and hands off to
 * ShowMessageBox. ShowMessageBox resets all four button slots, fills them from a standard
 * KSButtons set or from pipe-separated titles and keys, styles the frame by KSIcon, then blocks in
 * ShowDialog. Each click handler stores its result in KSReturnButton and closes the form, and
 * ShowMessageBox returns that field once ShowDialog ends. Enter and Escape reach the buttons
 * through the controls named gbBtnOK and gbBtnCancelOrNO and the two stored delegates, and act
 * only on key release after a press has reached this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public partial class KSMessageBox : Form
    {
        /// <summary>
        /// Chooses the title bar image, the frame colours and the content icon in IconStatements;
        /// Custom gets the same look as Information.
        /// </summary>
        public enum KSIcon
        {
            Information,
            Warning,
            Error,
            Question,
            Stop,
            Custom
        }
        /// <summary>
        /// Standard button sets are laid out by ButtonStatements; UserDefine instead reads the
        /// titles and keys passed to the six-argument Show.
        /// </summary>
        public enum KSButtons
        {
            AbortRetryIgnore,
            OK,
            OKCancel,
            RetryCancel,
            YesNo,
            YesNoCancel,
            UserDefine
        }

        /// <summary>
        /// Win32 styles OR-ed into CreateParams: the class style gives the window a drop shadow,
        /// and the extended style has Windows paint the window and its children double-buffered.
        /// </summary>
        const int CS_DROPSHADOW = 0x00020000;
        const int WS_EX_COMPOSITED = 0x02000000;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                cp.ExStyle |= WS_EX_COMPOSITED;
                return cp;
            }
        }

        /// <summary>
        /// Shared form handed out by Instance; the Show methods never use it and build a new form
        /// on every call.
        /// </summary>
        private static KSMessageBox _instance;
        private static object _syncRoot = new Object();
        /// <summary>
        /// Choice returned by ShowMessageBox; only the click handlers set it, so it keeps its
        /// default of DialogResult.None if the form closes any other way.
        /// </summary>
        private System.Windows.Forms.DialogResult KSReturnButton;
        /// <summary>
        /// Set by any KeyDown on this form and checked in KeyUp, so a key release with no press
        /// seen here does nothing.
        /// </summary>
        private bool _isKeyDown = false;
        /// <summary>
        /// Handlers called by Enter and Escape; the OK/Yes and Cancel/No slot builders set them,
        /// and a null delegate turns that key off.
        /// </summary>
        private BtnEventDelegate _curOKDelegate;
        private BtnEventDelegate _curCancelDelegate;

        /// <summary>
        /// Places the form at the POS centre for its designer size, applies the dark background
        /// again and loads the title bar image that Question and Stop also use; IconStatements
        /// replaces that image later.
        /// </summary>
        private KSMessageBox()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            Location = Util2.GetPOSLocation(Util2.GetLocCenter(Size));
            FormBorderStyle = FormBorderStyle.None;

            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);

            userSmallTitleBar1.BackgroundImage = UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR1);
            userSmallTitleBar1.BackgroundImageLayout = ImageLayout.Stretch;

            userSmallTitleBar1.Width = this.Width;
            // Stretches the title text area to the right edge: with the designer's left of 36 and
            // a form width of 489, the rectangle is 453 wide and as tall as the bar.
            userSmallTitleBar1.TitleRectangle = new Rectangle(userSmallTitleBar1.TitleRectangle.Left, userSmallTitleBar1.TitleRectangle.Top, this.Width - userSmallTitleBar1.TitleRectangle.Left, userSmallTitleBar1.Height);
        }

        /// <summary>
        /// 받아온 창 크기에 대하여 POS 기준 중앙 좌표를 리턴한다.
        /// </summary>
        /// <returns></returns>
        public Point GetLocCenter()
        {
            // Centres the form on a 1024 by 768 area shifted by AppDefine.PosLeft and PosTop,
            // using integer division; for the 489 by 271 designer size this gives 268 and 249
            // before the offsets are added.
            int posLeft = 1024 / 2 - this.Width / 2 + AppDefine.PosLeft;
            int posTop = 768 / 2 - this.Height / 2 + AppDefine.PosTop;

            return new Point(posLeft, posTop);
        }

        public static KSMessageBox Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the form exists, and
                // the inner test stops two threads that both passed the outer one from building
                // two forms.
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new KSMessageBox();
                        }
                    }
                }
                // Every access undoes state left from an earlier use: OK, Yes, No and Cancel hide
                // the form with Opacity 0, and any key press sets _isKeyDown.
                _instance.Opacity = 1;
                _instance._isKeyDown = false;
                return _instance;
            }
        }

        /// <summary>
        /// Shares its signature with the click handlers, so they can be stored in _curOKDelegate
        /// and _curCancelDelegate and called from KeyUp.
        /// </summary>
        public delegate void BtnEventDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// Short form with no custom buttons; message must not be null, since its Length is read
        /// first. A 150-character message is cut to its first 100 characters plus three dots, 103
        /// characters in all.
        /// </summary>
        public static System.Windows.Forms.DialogResult Show(string message, string title, KSButtons buttons, KSIcon icon)
        {
            KSMessageBox kMsgBox = new KSMessageBox();

            if (message.Length > 100)
            {
                message = message.Substring(0, 100);
                message += "...";
            }
            System.Windows.Forms.DialogResult result = kMsgBox.ShowMessageBox(message, title, buttons, icon, "","");
            kMsgBox.Dispose();
            return result;
        }
        /// <summary>
        /// Same as the short form, but passes buttonTitleSet and buttonKeySet through; they are
        /// read only when buttons is UserDefine, and then neither may be null.
        /// </summary>
        public static System.Windows.Forms.DialogResult Show(string message, string title, KSButtons buttons, KSIcon icon,string buttonTitleSet,string buttonKeySet)
        {
            KSMessageBox kMsgBox = new KSMessageBox();

            if (message.Length > 100)
            {
                message = message.Substring(0, 100);
                message += "...";
            }
            System.Windows.Forms.DialogResult result = kMsgBox.ShowMessageBox(message, title, buttons, icon, buttonTitleSet, buttonKeySet);
            kMsgBox.Dispose();
            return result;
        }

        private System.Windows.Forms.DialogResult ShowMessageBox(string message, string title, KSButtons buttons, KSIcon icon, string buttonTitleSet, string buttonKeySet)
        {
            MethodInvoker mi = null;

            // From another thread, the same call runs on the form's thread through Invoke, which
            // blocks until the dialog closes; that inner call fills KSReturnButton on this same
            // object, so the outer return reads the user's choice.
            if (this.InvokeRequired)
            {
                Console.WriteLine("msgbox invoke required.");

                if (null == mi) mi = new MethodInvoker(
                    delegate
                    {
                        this.ShowMessageBox(message, title,buttons,icon,buttonTitleSet,buttonKeySet);    
                    }
                );

                this.Invoke(mi);
            }
            else
            {
                this.Text = title;
                gbContentBox.GroupBoxText = message;
                userSmallTitleBar1.TitleText = title;

                // Names are reset first, so only the slots that the OK/Yes and Cancel/No builders
                // rename below match the Controls.Find lookups in the key handlers.
                gbButton1.Name = "gbBtn1";
                gbButton2.Name = "gbBtn2";
                gbButton3.Name = "gbBtn3";
                gbButton4.Name = "gbBtn4";

                // All four slots start hidden and unpressed; only the slots filled by the chosen
                // set are shown again.
                this.gbButton1.Visible = false;
                this.gbButton2.Visible = false;
                this.gbButton3.Visible = false;
                this.gbButton4.Visible = false;

                SetStyleButtonClick(false, gbButton1);
                SetStyleButtonClick(false, gbButton2);
                SetStyleButtonClick(false, gbButton3);
                SetStyleButtonClick(false, gbButton4);

                // This branch never sets _curOKDelegate, so Enter does nothing here; Escape works
                // only when the last key is cancel.
                if (buttons == KSButtons.UserDefine)
                {
                    // Slot results: slot 1 returns Abort, slot 2 Ignore, slot 3 Retry and slot 4
                    // None. Every title needs a key at the same index, and at most four titles
                    // fit.
                    DialogResult[] dlgResult = { DialogResult.Abort, DialogResult.Ignore, DialogResult.Retry, DialogResult.None };
                    string[] btnTitles = buttonTitleSet.Split('|');
                    string[] btnKeys = buttonKeySet.Split('|');

                    for(int i=0;i<btnTitles.Length;i++)
                    {
                        // An empty title leaves its slot hidden but still uses it up:
                        // "Print||Close" shows slots 1 and 3, which return Abort and Retry.
                        if (btnTitles[i] == "") continue;

                        UserGroupBox gbButton = GetButton(i + 1);

                        gbButton.Visible = true;
                        gbButton.GroupBoxText = btnTitles[i];
                        gbButton.Tag = dlgResult[i];

                        gbButton.Click += new EventHandler(UserDefine_Click);

                        // Any key other than cancel removes the slot's image.
                        if (btnKeys[i] != "cancel")
                        {
                            gbButton.Image = null;
                        }

                        // Only the last entry gets special styling: a cancel key makes it the
                        // standard Cancel button, and any other key colours it gold; earlier
                        // entries are blue. For titles "Save|Close" with keys "x|cancel", slot 1
                        // is a blue Abort button and slot 2 is a Cancel button that Escape
                        // reaches.
                        if (btnTitles.Length == i+1)
                        {
                            if (btnKeys[i] == "cancel")
                            {
                                // ShowCancelButton replaces the title with its own label and adds
                                // btnCancel_Click after UserDefine_Click, so a click stores the
                                // slot's Tag and then Cancel, and Cancel is returned.
                                ShowCancelButton(i+1);
                            }
                            else
                            {
                                gbButton.GradientColor1 = System.Drawing.Color.Gold;
                                gbButton.GradientColor2 = System.Drawing.Color.Gold;
                            }
                        }
                        else
                        {
                            gbButton.GradientColor1 = System.Drawing.Color.DodgerBlue;
                            gbButton.GradientColor2 = System.Drawing.Color.DodgerBlue;
                        }
                    }
                }
                else
                {
                    ButtonStatements(buttons);
                }

                IconStatements(icon);
                // TopMost keeps the dialog above other windows. ShowDialog then blocks until a
                // handler closes the form, and any exception it throws is caught, so the stored
                // choice is still returned.
                this.TopMost = true;
                try
                {
                    this.ShowDialog();
                }
                catch (Exception)
                {

                }

            }
            return KSReturnButton;
        }

        private void IconStatements(KSIcon icon)
        {
            // Information is the fallback icon; a value outside the switch keeps it, along with
            // the title bar image and frame colours already set.
            BUTTON_ICON_TYPE type2 = BUTTON_ICON_TYPE.MSG48_INFORMATION;

            switch (icon)
            {
                case KSIcon.Error:
                    {
                        userSmallTitleBar1.BackgroundImage = UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR4);
                        gbContentBox.InnerColor = System.Drawing.Color.FromArgb(254, 43, 108);
                        gbContentBox.BorderColor = System.Drawing.Color.FromArgb(254, 43, 108);        
                        type2 = BUTTON_ICON_TYPE.MSG48_DELETE;
                        break;
                    }
                // Custom shares the Information look.
                case KSIcon.Information:
                case KSIcon.Custom:
                    {
                        userSmallTitleBar1.BackgroundImage = UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR3);
                        type2 = BUTTON_ICON_TYPE.MSG48_INFORMATION;
                        gbContentBox.InnerColor = System.Drawing.Color.FromArgb(119, 185, 0);
                        gbContentBox.BorderColor = System.Drawing.Color.FromArgb(119, 185, 0); 
                        break;
                    }
                case KSIcon.Question:
                    {
                        userSmallTitleBar1.BackgroundImage = UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR1);
                        type2 = BUTTON_ICON_TYPE.MSG48_HELP;
                        gbContentBox.InnerColor = System.Drawing.Color.DodgerBlue;
                        gbContentBox.BorderColor = System.Drawing.Color.DarkTurquoise;
                        break;
                    }
                // Stop differs from Question only in its content icon.
                case KSIcon.Stop:
                    {
                        userSmallTitleBar1.BackgroundImage = UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR1);
                        type2 = BUTTON_ICON_TYPE.MSG48_CANCEL;
                        gbContentBox.InnerColor = System.Drawing.Color.DodgerBlue;
                        gbContentBox.BorderColor = System.Drawing.Color.DarkTurquoise;
                        break;
                    }
                case KSIcon.Warning:
                    {
                        userSmallTitleBar1.BackgroundImage = UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR2);
                        type2 = BUTTON_ICON_TYPE.MSG48_ALERT;
                        gbContentBox.InnerColor = System.Drawing.Color.FromArgb(254, 223, 53);
                        gbContentBox.BorderColor = System.Drawing.Color.FromArgb(254, 223, 53);
                        break;
                    }
            }

            // The chosen icon is placed in the content box at point 24,34.
            UtilUserControl.SetImageAdd(gbContentBox, type2, new Point(24, 34));
        }

        /// <summary>
        /// Maps slots 1 to 4 onto the designer buttons. On screen, slot 4 sits at the far left (x
        /// 7) and slots 1, 2 and 3 run from x 225 to 400, so slot 3 is the rightmost. An index
        /// outside 1 to 4 throws IndexOutOfRangeException.
        /// </summary>
        private UserGroupBox GetButton(int idx)
        {
            UserGroupBox[] ugb = { gbButton1,gbButton2,gbButton3,gbButton4};
            return ugb[idx-1];
        }


        /// <summary>
        /// Makes a slot the Enter target: the key handlers find it by the gbBtnOK name, and Enter
        /// calls _curOKDelegate.
        /// </summary>
        private void ShowOKButton(int idx)
        {
            UserGroupBox ugb = GetButton(idx);
            ugb.Name = "gbBtnOK";
            ugb.Visible = true;
            ugb.GroupBoxText = "확인";
            ugb.GroupBoxText2 = "Enter";

            ugb.Click += new EventHandler(this.btnOK_Click);

            ugb.GradientColor1 = System.Drawing.Color.DodgerBlue;
            ugb.GradientColor2 = System.Drawing.Color.DodgerBlue;

            _curOKDelegate = new BtnEventDelegate(this.btnOK_Click);

            UtilUserControl.SetImageAdd(ugb, BUTTON_ICON_TYPE.MSG_CONFIRM, ContentAlignment.MiddleLeft);
        }

        /// <summary>
        /// Makes a slot the Escape target. In slot 4, which only YesNoCancel uses, it gets another
        /// icon and blue colouring, and slot 3, the No button, loses its Esc hint because the
        /// delegate stored here makes Escape return Cancel.
        /// </summary>
        private void ShowCancelButton(int idx)
        {
            UserGroupBox ugb = GetButton(idx);

            ugb.Visible = true;
            ugb.Name = "gbBtnCancelOrNO";
            ugb.GroupBoxText = "취소";
            ugb.GroupBoxText2 = "Esc";

            ugb.Click += new EventHandler(this.btnCancel_Click);

            ugb.GradientColor1 = System.Drawing.Color.Gold;
            ugb.GradientColor2 = System.Drawing.Color.Gold;

            _curCancelDelegate = new BtnEventDelegate(this.btnCancel_Click);

            if(idx == 4)
            {
                UtilUserControl.SetImageAdd(ugb, BUTTON_ICON_TYPE.DELETE, ContentAlignment.MiddleLeft);

                ugb.GradientColor1 = System.Drawing.Color.DodgerBlue;
                ugb.GradientColor2 = System.Drawing.Color.DodgerBlue;

                ugb = GetButton(3);
                ugb.GroupBoxText2 = "";

            }else{
                UtilUserControl.SetImageAdd(ugb, BUTTON_ICON_TYPE.MSG_CANCEL, ContentAlignment.MiddleLeft);
            }
        }

        /// <summary>
        /// Works like ShowOKButton, but Enter and clicks return Yes.
        /// </summary>
        private void ShowYesButton(int idx)
        {
            UserGroupBox ugb = GetButton(idx);

            ugb.Visible = true;
            ugb.Name = "gbBtnOK";
            ugb.GroupBoxText = "예";
            ugb.GroupBoxText2 = "Enter";

            ugb.Click += new EventHandler(this.btnYes_Click);

            ugb.GradientColor1 = System.Drawing.Color.DodgerBlue;
            ugb.GradientColor2 = System.Drawing.Color.DodgerBlue;

            _curOKDelegate = new BtnEventDelegate(this.btnYes_Click);

            UtilUserControl.SetImageAdd(ugb, BUTTON_ICON_TYPE.MSG_CONFIRM, ContentAlignment.MiddleLeft);
        }

        /// <summary>
        /// Returns No on click or Escape; in YesNoCancel the later ShowCancelButton call replaces
        /// the delegate, so Escape gives Cancel instead.
        /// </summary>
        private void ShowNoButton(int idx)
        {
            UserGroupBox ugb = GetButton(idx);


            ugb.Visible = true;
            ugb.Name = "gbBtnCancelOrNO";
            ugb.GroupBoxText = "아니오";
            ugb.GroupBoxText2 = "Esc";

            ugb.Click += new EventHandler(this.btnNo_Click);

            ugb.GradientColor1 = System.Drawing.Color.Gold;
            ugb.GradientColor2 = System.Drawing.Color.Gold;

            _curCancelDelegate = new BtnEventDelegate(this.btnNo_Click);

            UtilUserControl.SetImageAdd(ugb, BUTTON_ICON_TYPE.MSG_CANCEL, ContentAlignment.MiddleLeft);
        }

        /// <summary>
        /// Abort, Retry and Ignore set no name or delegate, so they answer only to clicks, and
        /// their handlers close the form without setting Opacity to 0.
        /// </summary>
        private void ShowAbortButton(int idx)
        {
            UserGroupBox ugb = GetButton(idx);

            ugb.Visible = true;
            ugb.GroupBoxText = "중지";
            ugb.GradientColor1 = System.Drawing.Color.OrangeRed;
            ugb.GradientColor2 = System.Drawing.Color.OrangeRed;

            ugb.Click += new EventHandler(this.btnAbort_Click);

            UtilUserControl.SetImageAdd(ugb, BUTTON_ICON_TYPE.MSG_STOP, ContentAlignment.MiddleLeft);
        }

        private void ShowRetryButton(int idx)
        {
            UserGroupBox ugb = GetButton(idx);

            ugb.Visible = true;
            ugb.GroupBoxText = "재시도";

            ugb.Click += new EventHandler(this.btnRetry_Click);

            ugb.GradientColor1 = System.Drawing.Color.DodgerBlue;
            ugb.GradientColor2 = System.Drawing.Color.DodgerBlue;

            UtilUserControl.SetImageAdd(ugb, BUTTON_ICON_TYPE.MSG_RELOAD, ContentAlignment.MiddleLeft);
        }

        private void ShowIgnoreButton(int idx)
        {
            UserGroupBox ugb = GetButton(idx);

            ugb.Visible = true;
            ugb.GroupBoxText = "무시";

            ugb.Click += new EventHandler(this.btnIgnore_Click);

            ugb.GradientColor1 = System.Drawing.Color.OrangeRed;
            ugb.GradientColor2 = System.Drawing.Color.OrangeRed;

            UtilUserControl.SetImageAdd(ugb, BUTTON_ICON_TYPE.MSG_ALERT, ContentAlignment.MiddleLeft);
        }

        /// <summary>
        /// Fills the slots from the right: OK alone goes in slot 3, the rightmost; pairs use slots
        /// 2 and 3; YesNoCancel puts Cancel in slot 4 at the far left. UserDefine has no case here.
        /// </summary>
        private void ButtonStatements(KSButtons kButtons)
        {

            switch (kButtons)
            {
                case KSButtons.AbortRetryIgnore:
                    ShowAbortButton(1);
                    ShowRetryButton(2);
                    ShowIgnoreButton(3);
                    break;

                case KSButtons.OK:
                    ShowOKButton(3);
                    break;

                case KSButtons.OKCancel:
                    ShowOKButton(2);
                    ShowCancelButton(3);
                    break;

                case KSButtons.RetryCancel:
                    ShowRetryButton(2);
                    ShowCancelButton(3);
                    break;

                case KSButtons.YesNo:
                    ShowYesButton(2);
                    ShowNoButton(3);
                    break;

                case KSButtons.YesNoCancel:
                    {
                        ShowYesButton(2);
                        ShowNoButton(3);
                        ShowCancelButton(4);
                        break;
                    }
            }
        }

        /// <summary>
        /// Opacity 0 hides the form at once, and the result is stored before Close, so it is in
        /// place when ShowDialog returns in ShowMessageBox.
        /// </summary>
        private void btnNo_Click(object sender, System.EventArgs e)
        {
            KSReturnButton = DialogResult.No;
            this.Opacity = 0;
            this.Close();
        }
        private void btnYes_Click(object sender, System.EventArgs e)
        {
            KSReturnButton = DialogResult.Yes;
            this.Opacity = 0;
            this.Close();
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            KSReturnButton = DialogResult.Cancel;
            this.Opacity = 0;
            this.Close();
        }
        private void btnIgnore_Click(object sender, System.EventArgs e)
        {
            KSReturnButton = DialogResult.Ignore;
            this.Close();
        }

        private void btnRetry_Click(object sender, System.EventArgs e)
        {
            KSReturnButton = DialogResult.Retry;
            this.Close();
        }

        private void btnAbort_Click(object sender, System.EventArgs e)
        {
            KSReturnButton = DialogResult.Abort;
            this.Close();
        }
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            KSReturnButton = DialogResult.OK;
            this.Opacity = 0;
            this.Close();
        }
        private void UserDefine_Click(object sender, System.EventArgs e)
        {
            // Returns the DialogResult that the UserDefine loop stored in the clicked slot's Tag;
            // the cast needs a sender that is a control whose Tag holds one.
            KSReturnButton = (DialogResult)((Control)sender).Tag;
            this.Close();
        }
        /// <summary>
        /// Clears to the form colour, then draws a one-pixel black frame that starts one pixel
        /// above the bottom of the title bar: with a 36-pixel bar it begins at y 35 and spans the
        /// client width less one, its bottom edge on the last row.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(System.Drawing.Color.FromArgb(64, 64, 64));
            using (Brush brush = new SolidBrush(Color.Black))
            {
                Rectangle posFrm = new Rectangle(new Point(0, userSmallTitleBar1.Size.Height - 1), new Size(this.ClientRectangle.Width - 1, this.ClientRectangle.Height - userSmallTitleBar1.Size.Height));
                UtilDraw.DrawBorder(e.Graphics, posFrm, brush, 1, 0, ShapesEnum.Rectangle);
                brush.Dispose();
            }
        }


        /// <summary>
        /// Key handlers are hooked on Load; KeyPreview, set in the designer, lets the form see keys
        /// before its child controls do.
        /// </summary>
        private void KSMessageBox_Load(object sender, EventArgs e)
        {
            this.KeyDown += new KeyEventHandler(_frmParent_KeyDown);
            this.KeyUp += new KeyEventHandler(KSMessageBox_KeyUp);
        }

        /// <summary>
        /// Enter or Escape runs the stored delegate with the named button as sender, which sets the
        /// result and closes the form; this happens on release, after KeyDown has drawn the button
        /// pressed.
        /// </summary>
        void KSMessageBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (_isKeyDown == false) return;

            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        if (_curOKDelegate != null)
                        {
                            // The search looks through child controls recursively by name; with no
                            // match nothing happens, even if a delegate is set.
                            System.Windows.Forms.Control[] ctrl = this.Controls.Find("gbBtnOK", true);
                            if (ctrl.Length > 0)
                            {
                                Norvabex.Com.UI.UserGroupBox btnOK = (Norvabex.Com.UI.UserGroupBox)ctrl[0];
                                _curOKDelegate(btnOK, new System.EventArgs());
                            }
                        }
                    }; break;

                case Keys.Escape:
                    {
                        if (_curCancelDelegate != null)
                        {
                            System.Windows.Forms.Control[] ctrl = this.Controls.Find("gbBtnCancelOrNO", true);
                            if (ctrl.Length > 0)
                            {
                                Norvabex.Com.UI.UserGroupBox gbBtnCancelOrNO = (Norvabex.Com.UI.UserGroupBox)ctrl[0];
                                _curCancelDelegate(gbBtnCancelOrNO, new System.EventArgs());
                            }
                        }
                    }; break;
            }
        }

        /// <summary>
        /// Any key marks a press as seen; Enter and Escape also draw the matching button pressed,
        /// but choose nothing yet.
        /// </summary>
        void _frmParent_KeyDown(object sender, KeyEventArgs e)
        {
            _isKeyDown = true;

            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        if (_curOKDelegate != null)
                        {
                            System.Windows.Forms.Control[] ctrl = this.Controls.Find("gbBtnOK", true);
                            if (ctrl.Length > 0)
                            {
                                Norvabex.Com.UI.UserGroupBox btnOK = (Norvabex.Com.UI.UserGroupBox)ctrl[0];
                                SetStyleButtonClick(true, btnOK);
                            }
                        }
                    }; break;

                case Keys.Escape:
                    {
                        if (_curCancelDelegate != null)
                        {
                            System.Windows.Forms.Control[] ctrl = this.Controls.Find("gbBtnCancelOrNO", true);
                            if (ctrl.Length > 0)
                            {
                                Norvabex.Com.UI.UserGroupBox gbBtnCancelOrNO = (Norvabex.Com.UI.UserGroupBox)ctrl[0];
                                SetStyleButtonClick(true, gbBtnCancelOrNO);
                            }
                        }
                    }; break;
            }
        }
        /// <summary>
        /// Sets the pressed look and repaints so it shows at once; ShowMessageBox calls this with
        /// false on every slot to clear looks left from before.
        /// </summary>
        private void SetStyleButtonClick(bool isPress, UserGroupBox gb)
        {
            gb.IsPressed = isPress;
            gb.Redraw();

        }
    }
}
