/*
 * Base of the scaling engines that KSImage.Scale runs: one works out the new size for an
 * original size, then draws the resized copy.
 */
using System.Drawing;

namespace Norvabex.Com.UI.ImageLibrary.Scaling
{
    public abstract class ScalingBase
    {
        protected int TargetWidth;
        protected int TargetHeight;

        protected ScalingBase(int targetWidth, int targetHeight)
        {
            TargetWidth = targetWidth;
            TargetHeight = targetHeight;
        }

        /// <summary>
        /// Width over height: 2.0 for 400 by 200.
        /// </summary>
        public double GetRatio(Size size)
        {
            return (double)size.Width / size.Height;
        }

        internal abstract Size CalculateNewImageSize(Size originalSize);

        internal abstract KSImage DrawResizedImage(KSImage sourceImage, Size calculatedSize, Size originalSize);
    }
}
