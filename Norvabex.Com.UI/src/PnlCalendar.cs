/*
 * Shows a calendar filling this control and closes the hosting form on OK or Close. Both
 * constructors set the starting date and wire the same handlers. With the text-box constructor, OK
 * also writes the chosen date into that box. Every close path casts the direct parent to Form, so
 * this control must sit directly on a form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    /// <summary>
    /// 커스텀 된 새로운 캘린더 생성
    /// </summary>
    public class PnlCalendar : UserControl
    {
        /// <summary>
        /// This is null when built with the popup constructor. In that case OK only closes the
        /// form.
        /// </summary>
        KSTextBox _userDateBox = null;
        private System.ComponentModel.IContainer components = null;
        private UserCalendar userCalendar;

        /// <summary>
        /// 달력창 생년월일 입력
        /// </summary>
        /// <param name="date"></param>
        /// <param name="uDateBox"></param>
        public PnlCalendar(string date, KSTextBox uDateBox)
        {
            InitializeComponent();
            _userDateBox = uDateBox;

            
            // A null or empty date starts on today. Otherwise Convert.ToDateTime parses with the
            // current culture and throws on unreadable text. Either way, the designer's fixed date
            // is replaced.
            this.userCalendar.ActiveDate = (string.IsNullOrEmpty(date)) ? DateTime.Now : Convert.ToDateTime(date);
            this.userCalendar.OnCloseClick += new Handler(userCalendar_OnCloseClick);
            this.userCalendar.OnDayClick += new Handler(userCalendar_OnDayClick);
            this.userCalendar.OnOKClick += new Handler(userCalendar_OnOKClick);

        }

        /// <summary>
        /// 팝업용
        /// </summary>
        /// <param name="date"></param>
        public PnlCalendar(string date)
        {
            InitializeComponent();
            _userDateBox = null;

            this.userCalendar.ActiveDate = (string.IsNullOrEmpty(date)) ? DateTime.Now : Convert.ToDateTime(date);
            this.userCalendar.OnCloseClick += new Handler(userCalendar_OnCloseClick);
            this.userCalendar.OnDayClick += new Handler(userCalendar_OnDayClick);
            this.userCalendar.OnOKClick += new Handler(userCalendar_OnOKClick);

        }

        void userCalendar_OnOKClick(object sender, EventArgs e)
        {
            if (_userDateBox != null)
            {
                // ToShortDateString uses the current culture's short date pattern, so the box
                // receives only the date.
                _userDateBox.KSText = this.userCalendar.ActiveDate.ToShortDateString();
            }

            // The cast requires the direct parent to be a Form. Any other parent throws here
            // before anything closes.
            Form pform = (Form)this.Parent;
            pform.Close();
        }

        void userCalendar_OnDayClick(object sender, EventArgs e)
        {
        }

        void userCalendar_OnCloseClick(object sender, EventArgs e)
        {
            Form pform = (Form)this.Parent;
            pform.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.userCalendar = new UserCalendar();
            this.SuspendLayout();
            // 
            // userCalendar
            // 
            this.userCalendar.ActiveDate = new System.DateTime(2011, 6, 13, 0, 0, 0, 0);
            this.userCalendar.BackColor = System.Drawing.Color.Silver;
            this.userCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userCalendar.IsUseMemoridays = true;
            this.userCalendar.Location = new System.Drawing.Point(0, 0);
            this.userCalendar.Name = "userCalendar";
            this.userCalendar.Size = new System.Drawing.Size(451, 578);
            this.userCalendar.TabIndex = 1;
            // 
            // PnlCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Controls.Add(this.userCalendar);
            this.DoubleBuffered = true;
            this.Name = "PnlCalendar";
            this.Size = new System.Drawing.Size(451, 578);
            this.ResumeLayout(false);
        }
    }
}
