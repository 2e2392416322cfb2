/*
 * Integer helpers for pixels packed as 0xRRGGBB: clamping to 0 to 255, linear blending, average
 * brightness and per-channel closeness.
 */
using System;


namespace Norvabex.Com.UI.ImageLibrary.Filters
{
    public class PixelUtils
    {
        public static int Clamp(int value)
        {
            if (value < 0)
                return 0;
            if (value > 255)
                return 255;
            return value;
        }

        public static int Interpolate(int v1, int v2, float f)
        {
            // Example: v1 100, v2 200 and f 0.5 give 150; results past either end are clamped.
            return PixelUtils.Clamp((int)(v1 + (f * (v2 - v1))));
        }

        public static int Brightness(int rgb)
        {
            int r = (rgb >> 16) & 0xff;
            int g = (rgb >> 8) & 0xff;
            int b = rgb & 0xff;
            // Bits above the low 24 are ignored. For 0xFF8040: (255 + 128 + 64) / 3 = 149.
            return (r + g + b) / 3;
        }

        public static bool NearColors(int rgb1, int rgb2, int tolerance)
        {
            int r1 = (rgb1 >> 16) & 0xff;
            int g1 = (rgb1 >> 8) & 0xff;
            int b1 = rgb1 & 0xff;
            int r2 = (rgb2 >> 16) & 0xff;
            int g2 = (rgb2 >> 8) & 0xff;
            int b2 = rgb2 & 0xff;
            // True only when the red, green and blue differences are each within the tolerance.
            return Math.Abs(r1 - r2) <= tolerance && Math.Abs(g1 - g2) <= tolerance && Math.Abs(b1 - b2) <= tolerance;
        }
    }
}
