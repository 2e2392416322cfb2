/*
 * Lets the user choose a date in a popup. A calendar day click, the calendar's today action or the
 * 오늘 button reports the calendar's ActiveDate as a short date string, while the calendar's close
 * action or the 취소 button closes the parent form with DialogResult.Cancel. A chosen date goes to
 * OnNotifyParent subscribers if there are any. Otherwise the panel keeps the first 10 characters
 * in SelectedDate and closes its parent with DialogResult.Yes. The panel must sit directly in a
 * Form, since both paths cast Parent to Form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using System.Resources;

using Norvabex.Com.UI;
using Norvabex.Com.UI.TitleBar;

namespace Norvabex.Com.UI
{
    public partial class PnlPopupCalendar : UserControl
    {
        public PnlPopupCalendar()
        {
            // 깜빡임 방지 Double Buffering Style 코드
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            // Unlike the title bars, double buffering is set before InitializeComponent here. The
            // icons and the title bar background below need the child controls, so they come after
            // it.
            InitializeComponent();

            UtilUserControl.SetImageAdd(this.gbBtnSelectToday, BUTTON_ICON_TYPE.DATE2, ContentAlignment.MiddleLeft);
            UtilUserControl.SetImageAdd(this.gbBtnClose, BUTTON_ICON_TYPE.MSG_CANCEL, ContentAlignment.MiddleLeft );
            
            // Replaces, at run time, the background image the designer assigned to the title bar
            // with the TITLE_BAR1 icon.
            this.userSmallTitleBar1.BackgroundImage = UtilUserControl.GetButtonIcon(BUTTON_ICON_TYPE.TITLE_BAR1);
            userSmallTitleBar1.BackgroundImageLayout = ImageLayout.Stretch;
        }

        public event PopupDateEventHandler OnNotifyParent = null;
        
        public void SetDate(string date)
        {
            try
            {
                // Convert.ToDateTime parses under the current culture, and a null string yields
                // DateTime.MinValue. Any exception is swallowed, leaving the calendar's ActiveDate
                // as it was.
                this.popupCalendar.ActiveDate = Convert.ToDateTime(date);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stays empty until a date is picked while OnNotifyParent has no subscriber.
        /// </summary>
        private string _selectedDate = "";
        public string SelectedDate
        {
            get
            {
                return this._selectedDate;
            }
        }


        #region Protected Override Event Method (NotifyParent)
        protected virtual void NotifyParent(PopupDateEventArgs e)
        {
            if (OnNotifyParent == null)
            {
                // Keeps at most the first 10 characters of the message. With a yyyy-MM-dd short date
                // pattern, 6 March 2012 becomes "2012-03-06", exactly 10 characters, so the cut
                // keeps all of it.
                _selectedDate = e.Message.Substring(0, Math.Min(10, e.Message.Length));

                ((Form)this.Parent).DialogResult = DialogResult.Yes;
                ((Form)this.Parent).Close();
            }
            else
            {
                // With a subscriber, the panel neither stores the date nor closes the form, and
                // the handler is left to do both.
                OnNotifyParent(this, e);
            }
        }
        #endregion

        private void popupCalendar_OnDayClick(object sender, EventArgs e)
        {
            string message = this.popupCalendar.ActiveDate.ToString("d");
            PopupDateEventArgs e2 = new PopupDateEventArgs(message);
            NotifyParent(e2);
        }

        private void popupCalendar_OnTodayClick(object sender, EventArgs e)
        {
            string message = this.popupCalendar.ActiveDate.ToString("d");
            PopupDateEventArgs e2 = new PopupDateEventArgs(message);
            NotifyParent(e2);
        }

        private void PnlPopupCalendar_Paint(object sender, PaintEventArgs e)
        {
            //윤곽선 그리기
            Brush brush1 = new SolidBrush(Color.Black);
            // The border starts one pixel above the title bar's bottom and takes its size from the
            // client area. A panel of 363 by 497 with a 36-high bar gives a rectangle at
            // (0, 35) sized 362 by 461, so its bottom edge is the last row.
            Rectangle rect1 = new Rectangle(new Point(0, this.userSmallTitleBar1.Size.Height - 1), new Size(this.ClientSize.Width - 1, this.ClientSize.Height - this.userSmallTitleBar1.Size.Height));
            UtilDraw.DrawBorder(e.Graphics, rect1, brush1, 1f, 0f, ShapesEnum.Rectangle);

            brush1.Dispose();
        }

        private void popupCalendar_OnCloseClick(object sender, EventArgs e)
        {
            Form pForm1 = ((Form)this.Parent);
            pForm1.DialogResult = DialogResult.Cancel;
            pForm1.Close();

        }

        private void gbBtnClose_Click(object sender, EventArgs e)
        {
            // Reuses the calendar's cancel path, and that handler reads neither argument.
            popupCalendar_OnCloseClick(null, null);
        }

        private void gbBtnSelectToday_Click(object sender, EventArgs e)
        {
            // ActiveDate must be set first because the today handler formats whatever ActiveDate
            // holds. DateTime.Now carries the time of day, which the short date format drops.
            this.popupCalendar.ActiveDate = DateTime.Now;
            popupCalendar_OnTodayClick(null, null);
        }

        
    }
}
