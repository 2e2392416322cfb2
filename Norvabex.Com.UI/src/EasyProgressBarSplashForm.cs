/*
 * The borderless splash window KSPopProgressBar shows while a task runs. On every paint it takes
 * the current frame from its task manager, lets FrameChanged handlers replace it with a composed
 * image, takes that image's size and draws it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public class EasyProgressBarSplashForm : Form
    {
        public event EventHandler<ReportTaskProgressEventArgs> FrameChanged;

        public EasyProgressBarSplashForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = Color.White;
            this.ClientSize = new Size(292, 246);
            this.DoubleBuffered = true;
        }

        public AniEasyProgressTaskManager EasyProgressTaskManager { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (EasyProgressTaskManager == null)
                return;

            Image frame = EasyProgressTaskManager.GetActiveFrame();
            if (frame == null)
                return;

            ReportTaskProgressEventArgs args = new ReportTaskProgressEventArgs(frame);
            if (FrameChanged != null)
                FrameChanged(this, args);

            Image shown = args.GetActiveFrameImage;
            if (this.ClientSize != shown.Size)
                this.ClientSize = shown.Size;
            e.Graphics.DrawImage(shown, 0, 0, shown.Width, shown.Height);

            if (shown != frame)
                shown.Dispose();
            frame.Dispose();
        }
    }
}
