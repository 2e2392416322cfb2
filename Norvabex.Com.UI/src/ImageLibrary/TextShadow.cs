/*
 * Holds a shadow color and its x and y offsets for drawn text.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace Norvabex.Com.UI.ImageLibrary
{
    public class TextShadow
    {
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// The offset arguments come in y-then-x order.
        /// </summary>
        public TextShadow(Color color, float offsetY, float offsetX)
        {
            this.Color = color;
            this.OffsetY = offsetY;
            this.OffsetX = offsetX;
        }

    }
}
