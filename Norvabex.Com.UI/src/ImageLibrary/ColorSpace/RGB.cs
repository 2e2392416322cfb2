/*
 * Holds a colour as three integer channels, each kept within 0..255 whether it is set through the
 * constructor or a property. Equality and hashing work channel by channel, so two separately built
 * values with the same channels compare equal.
 */
namespace Norvabex.Com.UI.ImageLibrary.ColorSpace
{
    public struct RGB
    {
        /// <summary>
        /// This is the default struct value with all three channels at zero, so it compares equal
        /// to new RGB(0, 0, 0).
        /// </summary>
        public static readonly RGB Empty = new RGB();

        private int red;
        private int green;
        private int blue;

        public static bool operator ==(RGB item1, RGB item2)
        {
            return item1.Red == item2.Red &&
                   item1.Green == item2.Green &&
                   item1.Blue == item2.Blue;
        }

        public static bool operator !=(RGB item1, RGB item2)
        {
            return item1.Red != item2.Red ||
                   item1.Green != item2.Green ||
                   item1.Blue != item2.Blue;
        }

        public int Red
        {
            get
            {
                return red;
            }
            set
            {
                // Out-of-range input is clamped rather than rejected. For example, 300 is stored
                // as 255, -5 as 0, and 128 unchanged.
                red = (value > 255) ? 255 : ((value < 0) ? 0 : value);
            }
        }

        public int Green
        {
            get
            {
                return green;
            }
            set
            {
                green = (value > 255) ? 255 : ((value < 0) ? 0 : value);
            }
        }

        public int Blue
        {
            get
            {
                return blue;
            }
            set
            {
                blue = (value > 255) ? 255 : ((value < 0) ? 0 : value);
            }
        }

        public RGB(int R, int G, int B)
        {
            red = (R > 255) ? 255 : ((R < 0) ? 0 : R);
            green = (G > 255) ? 255 : ((G < 0) ? 0 : G);
            blue = (B > 255) ? 255 : ((B < 0) ? 0 : B);
        }

        public override bool Equals( object obj )
        {
            // Only a boxed RGB can match. Any other type, or null, returns false before the cast.
            if (obj == null || GetType() != obj.GetType())
                return false;

            return this == (RGB)obj;
        }

        public override int GetHashCode( )
        {
            // int.GetHashCode returns the value itself, so this is red ^ green ^ blue. Colours
            // with the same channels in another order collide: (1,2,3) and (3,2,1) both give 0.
            return Red.GetHashCode() ^ Green.GetHashCode() ^ Blue.GetHashCode();
        }
    }
}
