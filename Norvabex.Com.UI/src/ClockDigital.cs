/*
 * A rounded group box shows the current date and Korean weekday on its first caption and the hour
 * and minute on its second, refreshed by a one-second timer. The constructor fills the date
 * caption once. After that, each tick rebuilds the date through GetDate, flips toggle and rebuilds
 * the time through GetTime, so the colon between hour and minute shows on every other second.
 * GetDayOfWeeK turns the date into a Korean weekday name, which both date paths place after a line
 * break.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Norvabex.Com.UI
{
    public class ClockDigital : UserGroupBox
    {
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Flipped on every tick: GetTime prints a colon while it is true and a space while it is
        /// false. Each instance keeps its own value.
        /// </summary>
        bool toggle;

        public ClockDigital()
        {
            InitializeComponent();

            int year, month, day;
            string date, week;

            // Year, month and day are formatted and parsed back to numbers so the same values can
            // also build the DateTime in GetDayOfWeeK.
            year = Util.ToInteger(DateTime.Now.ToString("yyyy"));
            month = Util.ToInteger(DateTime.Now.ToString("MM"));
            day = Util.ToInteger(DateTime.Now.ToString("dd"));

            date = Util.ToString(year) + "." + 
                   Util.ToString(month) + "." + 
                   Util.ToString(day);
            week = GetDayOfWeeK(year, month, day);

            GroupBoxText = date + "\n" + week; 

            timer1.Interval = 1000;         
            timer1.Start();
            timer1.Tick+=new EventHandler(timer1_Tick);
        }



        private void timer1_Tick(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(1);
            // Only the component's own timer updates the captions; any other sender is ignored.
            if (sender == timer1)
            {
                GroupBoxText = GetDate();
                                
                toggle = !toggle;

                GroupBoxText2 = GetTime();                
                // Invalidate forces a repaint so the new captions and colon state show at once.
                this.Invalidate();
            }
        }

        private string GetTime()
        {
            string time = string.Empty;

            int hour, minute;

            hour = DateTime.Now.Hour;
            minute = DateTime.Now.Minute;

            // Hour and minute are zero-padded to two digits by hand: 9:05 gives "09:05" while
            // toggle is true and "09 05" while it is false.
            time = hour <10 ? "0"+Util.ToString(hour):Util.ToString(hour);
            time +=  toggle? ":" :" ";

            time +=  minute <10 ? "0"+Util.ToString(minute):Util.ToString(minute);
            
            return time;
        }

        private string GetDate()
        {
            int year, month, day;
            string date, week ,rtn;

            year = Util.ToInteger(DateTime.Now.ToString("yyyy"));
            month = Util.ToInteger(DateTime.Now.ToString("MM"));
            day = Util.ToInteger(DateTime.Now.ToString("dd"));

            date = Util.ToString(year) + "." +
                   Util.ToString(month) + "." +
                   Util.ToString(day);
            week = GetDayOfWeeK(year, month, day);
            rtn = date + "\n" + week;
            return rtn;
        }

        private string GetDayOfWeeK(int year, int month, int day)
        {
            DateTime d1 = new DateTime(year, month, day);
            
            String time = String.Empty;

            // All seven DayOfWeek values are covered, so the empty initial string is never
            // returned for a valid date.
            switch (d1.DayOfWeek)
            {
                case DayOfWeek.Sunday :
                    time = "일요일";
                    break;
                case DayOfWeek.Monday:
                    time = "월요일";
                    break;
                case DayOfWeek.Tuesday:
                    time = "화요일";
                    break;
                case DayOfWeek.Wednesday:
                    time = "수요일";
                    break;
                case DayOfWeek.Thursday:
                    time = "목요일";
                    break;
                case DayOfWeek.Friday:
                    time = "금요일";
                    break;
                case DayOfWeek.Saturday:
                    time = "토요일";
                    break;
            }
            return time ;
        }

        protected override void Dispose(bool disposing)
        {
            // timer1 was created inside components, so disposing the container also disposes the
            // timer and no more ticks arrive.
            if (disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designner

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClockDigital));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ClockDigital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Background.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.Background.DisableGradientColor1 = System.Drawing.Color.Gray;
            this.Background.DisableGradientColor2 = System.Drawing.Color.Gray;
            this.Background.DisableInnerColor = System.Drawing.Color.DimGray;
            this.Background.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Background.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Background.InnerColor = System.Drawing.Color.Transparent;
            this.Background.IsButtonMode = false;
            this.Background.IsEnable = true;
            this.Background.IsGlowShine = true;
            this.Background.IsPressed = false;
            this.Background.IsPressInnerShadow = true;
            this.Background.OpacityGlowValue = 0;
            this.Background.OpacityShainValue = 100;
            this.Background.PaintingMode = Norvabex.Com.UI.CBackgroundProperty.PaintingModes.LinearGradient;
            this.Background.PressGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Background.PressGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Background.PressInnerColor = System.Drawing.Color.Black;
            this.Background.Round = 5;
            this.Background.ShainRate = 2F;
            this.Background.SolidColor = System.Drawing.Color.Empty;
            this.Border.BoundRect = ((System.Drawing.RectangleF)(resources.GetObject("resource.BoundRect")));
            this.Border.Color = System.Drawing.Color.Black;
            this.Border.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.Border.IsPressed = false;
            this.Border.PressBorderColor = System.Drawing.Color.White;
            this.Border.Round = 5;
            this.Border.Visible = true;
            this.Border.Width = 1;
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label.Color = System.Drawing.Color.Black;
            this.Label.ContentAlignText = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label.DisableColor = System.Drawing.Color.Gainsboro;
            this.Label.DisableTextStyleBackColor = System.Drawing.Color.DimGray;
            this.Label.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.Label.FontDefaultSize = 14F;
            this.Label.IsEnable = true;
            this.Label.IsPressed = false;
            this.Label.PressColor = System.Drawing.Color.Orange;
            this.Label.Text = "2016.10.14";
            this.Label.TextGap = new System.Drawing.Size(4, 0);
            this.Label.TextStyle = Norvabex.Com.UI.TextStylesEnum.Outline;
            this.Label.TextStyleBackColor = System.Drawing.Color.White;
            this.Label.Visible = true;
            this.Label2.Color = System.Drawing.Color.WhiteSmoke;
            this.Label2.ContentAlignText = System.Drawing.ContentAlignment.MiddleRight;
            this.Label2.DisableColor = System.Drawing.Color.Gainsboro;
            this.Label2.DisableTextStyleBackColor = System.Drawing.Color.White;
            this.Label2.Font = new System.Drawing.Font("맑은 고딕", 20.25F, System.Drawing.FontStyle.Bold);
            this.Label2.FontDefaultSize = 14F;
            this.Label2.IsEnable = true;
            this.Label2.IsPressed = false;
            this.Label2.PressColor = System.Drawing.Color.Orange;
            this.Label2.Text = "14:11";
            this.Label2.TextGap = new System.Drawing.Size(-2, -3);
            this.Label2.TextStyle = Norvabex.Com.UI.TextStylesEnum.Default;
            this.Label2.TextStyleBackColor = System.Drawing.Color.Black;
            this.Label2.Visible = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ClockDigital";
            this.Shadow.ColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Shadow.ColorOuter = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Shadow.CornerRoundMode = Norvabex.Com.UI.CornerRoundMode.All;
            this.Shadow.Mode = Norvabex.Com.UI.CShadowProperty.Modes.None;
            this.Shadow.Round = 5;
            this.Shadow.WidthInner = 19;
            this.Shadow.WidthOuter = 4;
            this.Size = new System.Drawing.Size(154, 40);
            this.ResumeLayout(false);

		}
        #endregion
    }
}
