/*
 * An image held as raw pixels for the filters and scalers of this library: ByteArray is the
 * pixels row by row, four bytes each in the order blue, green, red, alpha, with no padding. A new
 * image is transparent black.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Norvabex.Com.UI.ImageLibrary.Scaling;

namespace Norvabex.Com.UI.ImageLibrary
{
    public class KSImage
    {
        public KSImage(Size size)
        {
            this.Size = size;
            this.ByteArray = new byte[size.Width * size.Height * 4];
        }

        public Size Size { get; private set; }

        public byte[] ByteArray { get; set; }

        /// <summary>
        /// A copy of this image sized by the scaling engine, for example a FitScaling.
        /// </summary>
        public KSImage Scale(ScalingBase scaleEngine)
        {
            Size newSize = scaleEngine.CalculateNewImageSize(this.Size);
            return scaleEngine.DrawResizedImage(this, newSize, this.Size);
        }

        /// <summary>
        /// Draws the whole of src into the rectangle x, y, width, height of dst, resampled with
        /// high-quality bicubic interpolation.
        /// </summary>
        public static void DrawScaledImage(KSImage dst, KSImage src, int x, int y, int width, int height)
        {
            using (Bitmap target = dst.ToBitmap())
            using (Bitmap source = src.ToBitmap())
            {
                using (Graphics g = Graphics.FromImage(target))
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    g.CompositingMode = CompositingMode.SourceCopy;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    // Tiles the edges instead of fading them to transparent.
                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                    g.DrawImage(source, new Rectangle(x, y, width, height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
                }
                dst.ByteArray = FromBitmap(target);
            }
        }

        private Bitmap ToBitmap()
        {
            Bitmap bmp = new Bitmap(this.Size.Width, this.Size.Height, PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(Point.Empty, this.Size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int row = 0; row < this.Size.Height; row++)
            {
                Marshal.Copy(this.ByteArray, row * this.Size.Width * 4, data.Scan0 + row * data.Stride, this.Size.Width * 4);
            }
            bmp.UnlockBits(data);
            return bmp;
        }

        private static byte[] FromBitmap(Bitmap bmp)
        {
            byte[] bytes = new byte[bmp.Width * bmp.Height * 4];
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int row = 0; row < bmp.Height; row++)
            {
                Marshal.Copy(data.Scan0 + row * data.Stride, bytes, row * bmp.Width * 4, bmp.Width * 4);
            }
            bmp.UnlockBits(data);
            return bytes;
        }
    }
}
