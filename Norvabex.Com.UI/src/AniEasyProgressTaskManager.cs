/*
 * Runs the loading animation of a splash form. Start arms a timer that steps to the next frame FPS
 * times a second and has the form repaint; the form asks GetActiveFrame for the frame to show.
 * AnimatedGif is played frame by frame when it is an animated image, and otherwise turned one full
 * turn a second. StopTask stops the timer and raises TaskStopped, once per Start.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Norvabex.Com.UI
{
    public class AniEasyProgressTaskManager
    {
        private readonly Timer _timer = new Timer();
        private Form _form;
        private int _frameIndex;

        public event EventHandler TaskStopped;

        public AniEasyProgressTaskManager()
        {
            FPS = 30;
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        public Image AnimatedGif { get; set; }

        public int FPS { get; set; }

        public void Start(Form form)
        {
            _form = form;
            _frameIndex = 0;
            _timer.Interval = Math.Max(1, 1000 / Math.Max(1, FPS));
            _timer.Start();
            _form.Invalidate();
        }

        public void StopTask()
        {
            if (!_timer.Enabled)
                return;

            _timer.Stop();
            _form = null;
            TaskStopped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A new bitmap of the current frame, which the caller disposes; null without an image.
        /// </summary>
        public Image GetActiveFrame()
        {
            if (AnimatedGif == null)
                return null;

            Bitmap frame = new Bitmap(AnimatedGif.Width, AnimatedGif.Height);
            using (Graphics g = Graphics.FromImage(frame))
            {
                if (ImageAnimator.CanAnimate(AnimatedGif))
                {
                    AnimatedGif.SelectActiveFrame(FrameDimension.Time, _frameIndex % AnimatedGif.GetFrameCount(FrameDimension.Time));
                }
                else
                {
                    g.TranslateTransform(frame.Width / 2f, frame.Height / 2f);
                    g.RotateTransform(_frameIndex * 360f / Math.Max(1, FPS));
                    g.TranslateTransform(-frame.Width / 2f, -frame.Height / 2f);
                }
                g.DrawImage(AnimatedGif, 0, 0, frame.Width, frame.Height);
            }
            return frame;
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            _frameIndex++;
            if (_form != null)
                _form.Invalidate();
        }
    }
}
