/*
 * Fills a 40 by 20 image half red and half blue, fits it into 20 by 20, and checks that the result
 * keeps the 2:1 ratio and that both halves keep their colour.
 */
using System.Drawing;
using Norvabex.Com.UI.ImageLibrary;
using Norvabex.Com.UI.ImageLibrary.Scaling;
using Xunit;

namespace Norvabex.Tests
{
    public class ImageLibraryTests
    {
        [Fact]
        public void FitScalingKeepsTheProportionsAndThePicture()
        {
            // Left half red, right half blue, in BGRA bytes.
            KSImage image = new KSImage(new Size(40, 20));
            byte[] bytes = image.ByteArray;
            for (int i = 0; i < bytes.Length; i += 4)
            {
                bool left = (i / 4) % 40 < 20;
                bytes[i] = (byte)(left ? 0 : 255);
                bytes[i + 2] = (byte)(left ? 255 : 0);
                bytes[i + 3] = 255;
            }

            KSImage scaled = image.Scale(new FitScaling(20, 20));

            Assert.Equal(new Size(20, 10), scaled.Size);
            // Byte offsets of the pixels at row 5, columns 2 and 17 of the 20-pixel-wide result,
            // one in each half.
            int red = (5 * 20 + 2) * 4, blue = (5 * 20 + 17) * 4;
            Assert.True(scaled.ByteArray[red + 2] > 200 && scaled.ByteArray[red] < 50);
            Assert.True(scaled.ByteArray[blue] > 200 && scaled.ByteArray[blue + 2] < 50);
        }
    }
}
