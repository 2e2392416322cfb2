/*
 * Renders drawing helpers and controls into bitmaps and checks the result by pixel colour. Render
 * draws a control off screen. Near treats two colours as equal when each RGB channel differs by
 * less than 40, so antialiased edges still count. Count tallies such pixels inside a rectangle,
 * and the assertions compare those counts against thresholds or exact areas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norvabex.Com;
using Norvabex.Com.UI;
using Norvabex.Com.UI.TitleBar;
using Xunit;

namespace Norvabex.Tests
{
    // Windows Forms controls and dialogs: the UI tests run one at a time.
    [Collection("UI")]
    public class UiDrawTests
    {
        private static Bitmap Render(Control control)
        {
            // CreateControl makes sure the handle and child controls exist before DrawToBitmap
            // runs; the caller owns and disposes the returned bitmap.
            control.CreateControl();
            Bitmap bmp = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
            return bmp;
        }

        private static bool Near(Color a, Color b)
        {
            // Alpha is ignored and the limit is strict: (200, 200, 200) against White differs by
            // 55 a channel and does not match, while a difference of 39 does.
            return Math.Abs(a.R - b.R) < 40 && Math.Abs(a.G - b.G) < 40 && Math.Abs(a.B - b.B) < 40;
        }

        private static int Count(Bitmap bmp, Rectangle area, Color color)
        {
            // The area must lie inside the bitmap, because GetPixel throws for points outside it;
            // a fully black 40 x 40 area returns 1600.
            int n = 0;
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left; x < area.Right; x++)
                    if (Near(bmp.GetPixel(x, y), color)) n++;
            return n;
        }

        [Fact]
        public void BitmapTo1BppTurnsDarkPixelsBlackAndLightOrClearOnesWhite()
        {
            Bitmap src = new Bitmap(5, 1, PixelFormat.Format32bppArgb);
            src.SetPixel(0, 0, Color.Black);
            src.SetPixel(1, 0, Color.White);
            src.SetPixel(2, 0, Color.FromArgb(100, 100, 100));
            src.SetPixel(3, 0, Color.FromArgb(200, 200, 200));
            src.SetPixel(4, 0, Color.Transparent);

            Bitmap bw = UtilDraw.BitmapTo1Bpp(src);

            Assert.Equal(PixelFormat.Format1bppIndexed, bw.PixelFormat);
            // Only R is read because the 1-bpp palette holds black and white: grey 100 goes to
            // black, grey 200 goes to white, and the transparent pixel also goes to white.
            Assert.Equal(new[] { 0, 255, 0, 255, 255 }, Enumerable.Range(0, 5).Select(x => (int)bw.GetPixel(x, 0).R));
        }

        [Fact]
        public void TextStylesDrawTheirRimOrCopyInTheStyleColourAndNoneDrawsWithoutAntiAliasing()
        {
            // Every value of the enum is drawn on a fresh white bitmap, with blue text and red as
            // the style colour passed to DrawText.
            foreach (TextStylesEnum style in Enum.GetValues(typeof(TextStylesEnum)))
            {
                Bitmap bmp = new Bitmap(120, 50);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    TextProperty prop = new TextProperty { Font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold), Color = Color.Blue, TextStyle = style, TextAlignment = ContentAlignment.MiddleCenter };
                    UtilDraw.DrawText(g, new Rectangle(0, 0, 120, 50), prop, Color.Red, "WMW");
                }
                Rectangle all = new Rectangle(0, 0, 120, 50);
                Assert.True(Count(bmp, all, Color.Blue) > 20, style + " draws the text");
                // Only Outline, Emboss and Chisel may leave more than 20 red pixels; any other
                // style that shows red fails this check.
                bool rim = style == TextStylesEnum.Outline || style == TextStylesEnum.Emboss || style == TextStylesEnum.Chisel;
                Assert.Equal(rim, Count(bmp, all, Color.Red) > 20);
                // OutlineBlack draws its rim in black whatever style colour is passed.
                if (style == TextStylesEnum.OutlineBlack)
                    Assert.True(Count(bmp, all, Color.Black) > 20);
                if (style == TextStylesEnum.None)
                    Assert.All(Enumerable.Range(0, 120 * 50).Select(i => bmp.GetPixel(i % 120, i / 120)), c => Assert.True(c.ToArgb() == Color.White.ToArgb() || c.ToArgb() == Color.Blue.ToArgb()));
            }
        }

        [Fact]
        public void NoticeBitmapFitsEachTextIntoItsRectangleAndDrawsImagesScaled()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ui-notice-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string logo = Path.Combine(dir, "logo.bmp");
            using (Bitmap b = new Bitmap(10, 10))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Black);
                b.Save(logo, ImageFormat.Bmp);
            }
            TextProperty text = new TextProperty { TextStyle = TextStylesEnum.None, Font = new Font(FontFamily.GenericSansSerif, 80f, FontStyle.Bold), Color = Color.Black };
            // Each entry is an object array of a size, a target rectangle, a text property, the
            // content and a flag; the image entry has no text property, and its content is the
            // logo's file path.
            List<object[]> items = new List<object[]>
            {
                new object[] { new Size(0, 0), new Rectangle(0, 0, 100, 50), null, logo, true },
                new object[] { new Size(0, 0), new Rectangle(200, 0, 200, 20), text, "FIT", true },
                new object[] { new Size(200, 50), new Rectangle(200, 50, 200, 50), text, "BIG", false },
            };
            string file = Path.Combine(dir, "notice.bmp");

            UtilDraw.DrawText(file, new Size(400, 100), items);

            using (Bitmap bmp = new Bitmap(file))
            {
                Assert.Equal(new Size(400, 100), bmp.Size);
                // The 10 x 10 logo keeps its shape: 50 x 50 at the rectangle's corner.
                Assert.Equal(40 * 40, Count(bmp, new Rectangle(5, 5, 40, 40), Color.Black));
                // Nothing black lies right of x 55 or below y 55, so the image is not stretched to
                // fill its 100 x 50 rectangle; the 5 px margins keep edge blending out of the
                // counts.
                Assert.Equal(0, Count(bmp, new Rectangle(55, 0, 45, 100), Color.Black) + Count(bmp, new Rectangle(0, 55, 55, 45), Color.Black));
                // The 80 pt text must land inside its 20 px high rectangle, and the 30 rows under
                // it must stay white, so it has been shrunk to fit.
                Assert.True(Count(bmp, new Rectangle(200, 0, 200, 20), Color.Black) > 50);
                Assert.Equal(0, Count(bmp, new Rectangle(200, 20, 200, 30), Color.Black));
                Assert.True(Count(bmp, new Rectangle(200, 50, 200, 50), Color.Black) > 500);
            }
            // The using block above has already disposed the bitmap, which lets the directory and
            // its files be deleted.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GroupBoxDrawsBorderOuterShadowAndLabelAndTakesThePressColours()
        {
            UserGroupBox box = new UserGroupBox { Size = new Size(120, 60), BackColor = Color.White };
            box.ShadowMode = CShadowProperty.Modes.Outer;
            box.ShadowColorOuter = Color.Gray;
            box.BorderWidth = 3;
            box.BorderColor = Color.Red;
            box.PressBorderColor = Color.Lime;
            // Equal white gradient colours keep the fill itself from matching any of the colours
            // counted below.
            box.GradientColor1 = box.GradientColor2 = Color.White;
            box.IsGlowShine = false;
            box.IsButtonMode = true;
            box.GroupBoxText = "WWW";
            box.LabelFont = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold);
            box.LabelColor = Color.Blue;
            box.LabelTextStyle = TextStylesEnum.Outline;
            box.LabelTextStyleBackColor = Color.Yellow;
            box.PressColor = Color.Magenta;

            Bitmap normal = Render(box);
            // The box is moved right by the shadow width less one and is twice the width smaller,
            // so its border shows at x 3; right of and below it the shadow fades out.
            Assert.True(Near(normal.GetPixel(3, 26), Color.Red));
            // x 116 near the right edge must be shadow grey, and a red value under 230 at (60, 55)
            // shows the shadow darkening the bottom.
            Assert.True(Near(normal.GetPixel(116, 30), Color.Gray) && normal.GetPixel(60, 55).R < 230);
            // The middle area leaves out the border and the shadow, so only the label is counted
            // there.
            Rectangle middle = new Rectangle(20, 10, 80, 35);
            Assert.True(Count(normal, middle, Color.Blue) > 20 && Count(normal, middle, Color.Yellow) > 20);

            box.IsPressed = true;
            // IsPressed alone is not checked; Redraw is called before rendering again.
            box.Redraw();
            Bitmap pressed = Render(box);
            Assert.True(Near(pressed.GetPixel(3, 26), Color.Lime));
            Assert.True(Count(pressed, middle, Color.Magenta) > 20);
            // When pressed, the label is drawn in PressColor with no yellow rim at all, and the
            // border switches to PressBorderColor.
            Assert.Equal(0, Count(pressed, middle, Color.Yellow));
        }

        [Fact]
        public void ResourceReadingControlsAndButtonIconsLoad()
        {
            // Factories let each control be built inside the loop and disposed by the using; a
            // width above zero shows that construction finished.
            Func<Control>[] controls =
            {
                () => new UserSmallTitleBar(), () => new ClockDigital(), () => new PnlPopupCalendar(), () => new PnlPopupInputNumeric(),
                () => new PnlPopupSelectItems(new List<CodeNameStruct> { new CodeNameStruct("A", "Apple", "Y") }, true),
                () => new PnlPopupStamp("적립", 3, 20), () => new UserCalendar(), () => new UserSmallCalendar(), () => new KSStatCalendar(),
                () => new UserTitleBar(), () => new UserTitleBarEkspos(), () => KSProgress.Instance,
            };
            foreach (Func<Control> create in controls)
            {
                using (Control c = create())
                {
                    Assert.True(c.Width > 0);
                }
            }

            foreach (BUTTON_ICON_TYPE type in Enum.GetValues(typeof(BUTTON_ICON_TYPE)))
            {
                // Every icon type must load an image except BG2, for which GetButtonIcon returns
                // null.
                Assert.True((UtilUserControl.GetButtonIcon(type) == null) == (type == BUTTON_ICON_TYPE.BG2), type.ToString());
            }
        }
    }
}
