/*
 * The settings one piece of text is drawn with by UtilDraw.DrawText: font, alignment inside the
 * target rectangle, colour and text style.
 */
using System.Drawing;

namespace Norvabex.Com.UI
{
    public class TextProperty
    {
        public Font Font { get; set; }

        /// <summary>
        /// Where the text sits in the rectangle it is drawn into; top left unless set.
        /// </summary>
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.TopLeft;

        public Color Color { get; set; } = Color.Black;

        public TextStylesEnum TextStyle { get; set; } = TextStylesEnum.Default;
    }
}
