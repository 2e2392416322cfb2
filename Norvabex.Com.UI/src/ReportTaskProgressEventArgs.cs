/*
 * Carries the animation frame an EasyProgressBarSplashForm is about to show; a FrameChanged handler
 * may replace it with an image of its own, which the form then shows instead.
 */
using System;
using System.Drawing;

namespace Norvabex.Com.UI
{
    public class ReportTaskProgressEventArgs : EventArgs
    {
        public ReportTaskProgressEventArgs(Image frame)
        {
            GetActiveFrameImage = frame;
        }

        public Image GetActiveFrameImage { get; set; }
    }
}
