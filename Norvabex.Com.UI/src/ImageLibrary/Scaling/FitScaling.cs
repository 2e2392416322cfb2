/*
 * Sizes an image to fit a target box while keeping its proportions. The size that
 * CalculateNewImageSize works out is used by DrawResizedImage to draw a scaled copy.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Norvabex.Com.UI.ImageLibrary.Scaling
{
    /// <summary>
    /// Scaling.FitScaling에 대한 요약 설명입니다.
    /// </summary>
    public class FitScaling : ScalingBase
    {
        private Size _targetSize;
        
        public FitScaling(int targetWidth, int targetHeight)
            : base(targetWidth, targetHeight)
        {
            _targetSize = new Size(targetWidth, targetHeight);
        }

        internal override Size CalculateNewImageSize(Size originalSize)
        {
            double targetRatio = this.GetRatio(this._targetSize);
            double originalRatio = this.GetRatio(originalSize);

            Size newSize = new Size(this._targetSize.Width, this._targetSize.Height);

            // One side keeps the target size, and the other is scaled with integer division, which
            // truncates. For a 400x200 original and a 100x100 target, the first branch gives
            // 200x100 and the second gives 100x50. A zero side in the divisor throws.
            if (originalRatio < targetRatio)
            {
                newSize.Width = (originalSize.Width * this._targetSize.Height) / originalSize.Height;
            }
            else
            {
                newSize.Height = (originalSize.Height * this._targetSize.Width) / originalSize.Width;
            }

            return newSize;
        }

        internal override KSImage DrawResizedImage(KSImage sourceImage, Size calculatedSize, Size originalSize)
        {
            KSImage resized = new KSImage(calculatedSize);
            KSImage.DrawScaledImage(resized, sourceImage, 0, 0, calculatedSize.Width, calculatedSize.Height);

            return resized;
        }
    }
}
