/*
 * Lets the cashier enter a time on a keypad inside a popup form; the control assumes its Parent is
 * that Form. Each keypad press copies the keypad's text to the display box. Confirm checks the
 * text, raises OnNotifyParent with it and hides the form. Cancel hides and closes the form. Load
 * routes the parent form's Enter and Esc keys to the same two actions: key-down shows the button
 * as pressed, key-up runs the action and restores the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI;

namespace Norvabex.Com.UI
{
	/// <summary>
	/// Popup을 띄워주는 Class입니다.
	/// </summary>
    public partial class PnlPopupInputNumeric : System.Windows.Forms.UserControl
	{
        #region Data Members
        /// <summary>
        /// Set in Load, then used by the key handlers and the Shown handler.
        /// </summary>
        private Form _frmParent;
        #endregion

        #region Constructor
        public PnlPopupInputNumeric()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();

            InitializeComponent();

			this.userSmallTitleBar1.BackgroundImage = UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR1);
			this.userSmallTitleBar1.BackgroundImageLayout = ImageLayout.Stretch;

			UtilUserControl.SetImageAdd(gbBtnConfirm, BUTTON_ICON_TYPE.MSG_CONFIRM, ContentAlignment.MiddleLeft);
			UtilUserControl.SetImageAdd(gbBtnCloseScreen, BUTTON_ICON_TYPE.MSG_CANCEL, ContentAlignment.MiddleLeft);
            // The display stays blank until SetTime or a keypad press fills it.
            gbLblTime.GroupBoxText = "";
        }

        public void SetTime(string time)
        {
            gbLblTime.GroupBoxText = time;
            // Seeding the keypad too means later key presses edit this value rather than start
            // from empty.
            keyPad.RESULT_TEXT = time;
        }
        #endregion

        public event PopupTimeEventHandler OnNotifyParent;

        protected virtual void NotifyParent(PopupTimeEventArgs e)
        {
            // With no subscriber, Confirm still hides the form but the time goes nowhere.
            if (OnNotifyParent != null)
                OnNotifyParent(this, e );
        }

        private void keyPad_OnKeyPadClick(object sender, EventArgs e)
        {
            gbLblTime.GroupBoxText = keyPad.RESULT_TEXT;
        }

        private void gbBtnConfirm_Click(object sender, EventArgs e)
        {
            string settedTime = keyPad.RESULT_TEXT;
            // "09:30" passes, but "0930" (length 4) becomes empty. Only the length and the
            // presence of a colon are checked.
            if (settedTime.Length != 5 || settedTime.IndexOf(":") < 0)
                settedTime = string.Empty;

            PopupTimeEventArgs popupEvt = new PopupTimeEventArgs(settedTime);
            // The event is raised before the form is hidden. Opacity 0 hides the form without
            // closing it.
            NotifyParent(popupEvt);
			((Form)this.Parent).Opacity = 0d;
        }

        private void gbBtnCloseScreen_Click(object sender, EventArgs e)
        {
            ((Form)this.Parent).Opacity = 0d;
            ((Form)this.Parent).Close();
        }

		#region Window procedure
		private void PnlPopupInputNumeric_Paint(object sender, PaintEventArgs e)
		{
			using (Brush lineBrush = new SolidBrush(Color.Black)) {
				// The border starts one pixel above the title bar's bottom edge, so the frame
				// meets the bar.
				Rectangle borderRect = new Rectangle(new Point(0, this.userSmallTitleBar1.Size.Height-1), new Size(this.ClientSize.Width-1, this.ClientSize.Height - this.userSmallTitleBar1.Size.Height) );
				UtilDraw.DrawBorder(e.Graphics, borderRect, lineBrush, 1f, 0f, ShapesEnum.Rectangle);
			}
		}

        private void PnlPopupInputNumeric_Load(object sender, EventArgs e)
        {
            // Key Event를 Pop up화면으로 연결
            _frmParent = (Form)this.Parent;
            // KeyPreview makes the form see keys before the focused child control does.
            _frmParent.KeyPreview = true;
            _frmParent.Shown += new EventHandler(_frmParent_Shown);
            _frmParent.KeyDown += new KeyEventHandler(_frmParent_KeyDown);
            _frmParent.KeyUp += new KeyEventHandler(_frmParent_KeyUp);
        }

        private void _frmParent_Shown(object sender, EventArgs e)
        {
            // Gives the form focus when it is shown, so Enter and Esc reach it.
            _frmParent.Focus();
        }

        private void _frmParent_KeyUp(object sender, KeyEventArgs e)
        {
            UserGroupBox btnOriginColor = null;
            // Keys other than Enter and Esc are ignored.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    btnOriginColor = gbBtnConfirm;
                    gbBtnConfirm_Click(null, null);
                    break;
                case Keys.Escape:
                    btnOriginColor = gbBtnCloseScreen;
                    gbBtnCloseScreen_Click(null, null);
                    break;

            }
            if (btnOriginColor != null)
                UtilUserControl.StyleButtonClick(false, btnOriginColor);
        }

        private void _frmParent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                UtilUserControl.StyleButtonClick(true, gbBtnConfirm);
            else if (e.KeyCode == Keys.Escape)
                UtilUserControl.StyleButtonClick(true, gbBtnCloseScreen);
        }
        #endregion

    }
}
