/*
 * Drawing helpers shared by the skinned controls and the receipt printer. DrawBorder outlines a
 * shape, DrawText draws text in one of the TextStylesEnum looks, the file overload of DrawText
 * composes a white bitmap from text and image items and saves it, and BitmapTo1Bpp reduces a
 * bitmap to black and white at one bit per pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Norvabex.Com.UI
{
    public static class UtilDraw
    {
        #region DrawBorder
        /// <summary>
        /// Outlines the shape inscribed in rect with a pen of the given brush and width. round is
        /// the corner radius of RoundRectangle and the corner cut of CutRectangle and BezierRect.
        /// </summary>
        public static void DrawBorder(Graphics g, Rectangle rect, Brush brush, float width, float round, ShapesEnum shape)
        {
            using (Pen pen = new Pen(brush, width))
            using (GraphicsPath path = CreateShapePath(rect, (int)round, shape))
            {
                g.DrawPath(pen, path);
            }
        }

        private static GraphicsPath CreateShapePath(Rectangle rect, int round, ShapesEnum shape)
        {
            GraphicsPath path = new GraphicsPath();
            int l = rect.Left, t = rect.Top, r = rect.Right, b = rect.Bottom;
            switch (shape)
            {
                case ShapesEnum.Circle:
                    path.AddEllipse(rect);
                    break;
                case ShapesEnum.RoundRectangle:
                    path.Dispose();
                    return UserGroupBox.CreateRoundRectangle2(rect, round);
                case ShapesEnum.CutRectangle:
                    path.AddPolygon(new Point[] { new Point(l + round, t), new Point(r - round, t), new Point(r, t + round), new Point(r, b - round),
                        new Point(r - round, b), new Point(l + round, b), new Point(l, b - round), new Point(l, t + round) });
                    break;
                case ShapesEnum.BezierRect:
                    // Each corner is a curve whose control point is the corner itself.
                    path.AddBezier(l, t + round, l, t, l, t, l + round, t);
                    path.AddBezier(r - round, t, r, t, r, t, r, t + round);
                    path.AddBezier(r, b - round, r, b, r, b, r - round, b);
                    path.AddBezier(l + round, b, l, b, l, b, l, b - round);
                    path.CloseFigure();
                    break;
                case ShapesEnum.Pentagon:
                    path.AddPolygon(CreatePolygon(rect, 5, -90));
                    break;
                case ShapesEnum.Hexagon:
                    path.AddPolygon(CreatePolygon(rect, 6, 0));
                    break;
                case ShapesEnum.HexagonVertical:
                    path.AddPolygon(CreatePolygon(rect, 6, -90));
                    break;
                case ShapesEnum.Octagon:
                    path.AddPolygon(CreatePolygon(rect, 8, 22.5));
                    break;
                default:
                    path.AddRectangle(rect);
                    break;
            }
            return path;
        }

        /// <summary>
        /// The corners of a regular polygon on the ellipse inscribed in rect, the first at the
        /// given angle in degrees (0 is to the right, -90 is at the top).
        /// </summary>
        private static PointF[] CreatePolygon(Rectangle rect, int corners, double startAngle)
        {
            PointF[] points = new PointF[corners];
            for (int i = 0; i < corners; i++)
            {
                double angle = (startAngle + 360.0 * i / corners) * Math.PI / 180;
                points[i] = new PointF((float)(rect.X + rect.Width / 2.0 * (1 + Math.Cos(angle))),
                    (float)(rect.Y + rect.Height / 2.0 * (1 + Math.Sin(angle))));
            }
            return points;
        }
        #endregion

        #region DrawText
        /// <summary>
        /// Draws text into rect as prop asks. Outline draws a rim in styleBackColor around the
        /// letters, OutlineBlack and OutlineWhite a black or white rim; Emboss puts a copy in
        /// styleBackColor one pixel down and right, Chisel one pixel up and left. Default is plain
        /// text and None plain text without anti-aliasing, for black and white print.
        /// </summary>
        public static void DrawText(Graphics g, Rectangle rect, TextProperty prop, Color styleBackColor, string text)
        {
            if (string.IsNullOrEmpty(text) || prop.Font == null)
                return;

            GraphicsState state = g.Save();
            try
            {
                using (StringFormat format = CreateFormat(prop.TextAlignment))
                using (Brush brush = new SolidBrush(prop.Color))
                {
                    switch (prop.TextStyle)
                    {
                        case TextStylesEnum.None:
                        case TextStylesEnum.Outline:
                        case TextStylesEnum.OutlineBlack:
                        case TextStylesEnum.OutlineWhite:
                            // The letters as a path: filled without smoothing for None, which
                            // text drawing itself does not give everywhere, or rimmed and filled.
                            using (GraphicsPath path = new GraphicsPath())
                            {
                                path.AddString(text, prop.Font.FontFamily, (int)prop.Font.Style, prop.Font.SizeInPoints * g.DpiY / 72f, rect, format);
                                if (prop.TextStyle == TextStylesEnum.None)
                                {
                                    g.SmoothingMode = SmoothingMode.None;
                                    g.FillPath(brush, path);
                                    return;
                                }
                                Color rim = prop.TextStyle == TextStylesEnum.Outline ? styleBackColor
                                    : (prop.TextStyle == TextStylesEnum.OutlineBlack ? Color.Black : Color.White);
                                using (Pen pen = new Pen(rim, 3f))
                                {
                                    pen.LineJoin = LineJoin.Round;
                                    g.SmoothingMode = SmoothingMode.AntiAlias;
                                    g.DrawPath(pen, path);
                                    g.FillPath(brush, path);
                                }
                            }
                            return;
                        case TextStylesEnum.Emboss:
                        case TextStylesEnum.Chisel:
                            int shift = prop.TextStyle == TextStylesEnum.Emboss ? 1 : -1;
                            Rectangle back = rect;
                            back.Offset(shift, shift);
                            using (Brush backBrush = new SolidBrush(styleBackColor))
                            {
                                g.DrawString(text, prop.Font, backBrush, back, format);
                            }
                            break;
                    }
                    g.DrawString(text, prop.Font, brush, rect, format);
                }
            }
            finally
            {
                g.Restore(state);
            }
        }

        private static StringFormat CreateFormat(ContentAlignment align)
        {
            StringFormat format = new StringFormat();
            int a = (int)align;
            // ContentAlignment holds one bit per cell: 0x7 the top row, 0x70 the middle row and
            // 0x111 the left column, 0x222 the centre column.
            format.LineAlignment = (a & 0x7) != 0 ? StringAlignment.Near : ((a & 0x70) != 0 ? StringAlignment.Center : StringAlignment.Far);
            format.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : ((a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far);
            return format;
        }

        /// <summary>
        /// Composes a white bitmap of the given size and saves it to filePath as a 1-bpp BMP. Each item is
        /// { Size area, Rectangle rect, TextProperty prop, string value, bool fit }. With prop
        /// null, value is an image file, drawn into rect scaled to fit it or, without fit, at its
        /// own size cut off at rect. Otherwise value is text: with fit, its font is scaled so the
        /// text, wrapped at area's width when that is set, fills rect; without fit, it is drawn at
        /// its own size from rect's corner in area, or in rect when area is empty.
        /// </summary>
        public static void DrawText(string filePath, Size size, List<object[]> items)
        {
            using (Bitmap bmp = new Bitmap(size.Width, size.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                foreach (object[] item in items)
                {
                    Size area = (Size)item[0];
                    Rectangle rect = (Rectangle)item[1];
                    TextProperty prop = item[2] as TextProperty;
                    string value = (string)item[3];
                    bool fit = (bool)item[4];

                    if (prop == null)
                    {
                        using (Image img = Image.FromFile(value))
                        {
                            if (fit)
                            {
                                float scale = Math.Min((float)rect.Width / img.Width, (float)rect.Height / img.Height);
                                g.DrawImage(img, rect.X, rect.Y, img.Width * scale, img.Height * scale);
                            }
                            else
                            {
                                g.DrawImage(img, rect, new Rectangle(Point.Empty, rect.Size), GraphicsUnit.Pixel);
                            }
                        }
                    }
                    else if (fit)
                    {
                        SizeF measured = area.Width > 0 ? g.MeasureString(value, prop.Font, area.Width) : g.MeasureString(value, prop.Font);
                        float scale = Math.Min(rect.Width / measured.Width, rect.Height / measured.Height);
                        using (Font font = new Font(prop.Font.FontFamily, prop.Font.Size * scale, prop.Font.Style, prop.Font.Unit))
                        {
                            TextProperty scaled = new TextProperty { Font = font, TextAlignment = prop.TextAlignment, Color = prop.Color, TextStyle = prop.TextStyle };
                            DrawText(g, rect, scaled, Color.White, value);
                        }
                    }
                    else
                    {
                        DrawText(g, new Rectangle(rect.Location, area.IsEmpty ? rect.Size : area), prop, Color.White, value);
                    }
                }
                // At 1 bpp, the form the receipt printer prints: PrinterCommand converts other formats
                // through the image's resolution, which libgdiplus does not read back from a BMP.
                using (Bitmap mono = BitmapTo1Bpp(bmp))
                {
                    mono.Save(filePath, ImageFormat.Bmp);
                }
            }
        }
        #endregion

        #region BitmapTo1Bpp
        /// <summary>
        /// Returns a Format1bppIndexed copy of bitmap: a pixel turns white when its brightness,
        /// laid over white paper by its alpha, is at least half, and black otherwise.
        /// </summary>
        public static Bitmap BitmapTo1Bpp(Bitmap bitmap)
        {
            Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            Bitmap result = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format1bppIndexed);

            using (Bitmap argb = new Bitmap(bitmap))
            {
                BitmapData src = argb.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                byte[] pixels = new byte[src.Stride * rect.Height];
                Marshal.Copy(src.Scan0, pixels, 0, pixels.Length);
                argb.UnlockBits(src);

                BitmapData dst = result.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                byte[] bits = new byte[dst.Stride * rect.Height];
                for (int y = 0; y < rect.Height; y++)
                {
                    for (int x = 0; x < rect.Width; x++)
                    {
                        int i = y * src.Stride + x * 4;
                        int alpha = pixels[i + 3];
                        int brightness = (pixels[i + 2] * 299 + pixels[i + 1] * 587 + pixels[i] * 114) / 1000;
                        if ((brightness * alpha + 255 * (255 - alpha)) / 255 >= 128)
                        {
                            // Palette entry 1 of a new 1 bpp bitmap is white; the leftmost pixel is
                            // the highest bit.
                            bits[y * dst.Stride + x / 8] |= (byte)(0x80 >> (x % 8));
                        }
                    }
                }
                Marshal.Copy(bits, 0, dst.Scan0, bits.Length);
                result.UnlockBits(dst);
            }
            return result;
        }
        #endregion
    }
}
