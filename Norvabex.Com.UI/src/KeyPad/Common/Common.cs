/*
 * Defines Pad, a value record describing one keypad button: size, caption, position, command tag,
 * colours and font. Keypad styles fill a list of these and then turn each one into a real button.
 */
using System.Windows.Forms;
using System.Drawing;


namespace Norvabex.Com.UI.KeyPad.Common
{
    public class Common
    {
        public Common()
        {
        }

        /// <summary>
        /// Pad is a struct, so each assignment or list insertion stores its own copy of the fields.
        /// </summary>
        public struct Pad {
            public int width;
            public int height;
            public string text;
            public Point pt;
            /// <summary>
            /// This is the command the click handler acts on: "DELETE", "INIT", or the key's own
            /// caption.
            /// </summary>
            public string tag;
            public Color glowColor;
            public Color backColor;
            public Font font;
            public Color foreColor;

            public Pad( int  width, int height, string text, Point pt, string tag, Color glowColor, Color backColor, Font font, Color foreColor ) {
                this.width = width;
                this.height = height;
                this.text = text;
                this.pt = pt;
                this.tag = tag;
                this.glowColor = glowColor;
                this.backColor = backColor;
                this.font = font;
                this.foreColor = foreColor;
            }
        }
    }
}
