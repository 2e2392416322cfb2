/*
 * Holds a CMYK colour as four doubles, with setters that clamp each channel to the range 0 to 1
 * and equality that compares all four channels exactly.
 */
namespace Norvabex.Com.UI.ImageLibrary.ColorSpace
{
    public struct CMYK
    {
        private double c;

        private double m;

        private double y;

        private double k;

        public static readonly CMYK Empty = new CMYK();

        public double Cyan
        {
            get
            {
                return c;
            }
            set
            {
                c = value;
                // Clamps after storing: 1.4 becomes 1.0, -0.2 becomes 0.0, and 0.5 stays; the
                // other three setters do the same.
                c = ((c > 1.0) ? 1.0 : ((c < 0.0) ? 0.0 : c));
            }
        }

        public double Magenta
        {
            get
            {
                return m;
            }
            set
            {
                m = value;
                m = ((m > 1.0) ? 1.0 : ((m < 0.0) ? 0.0 : m));
            }
        }

        public double Yellow
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
                y = ((y > 1.0) ? 1.0 : ((y < 0.0) ? 0.0 : y));
            }
        }

        public double Black
        {
            get
            {
                return k;
            }
            set
            {
                k = value;
                k = ((k > 1.0) ? 1.0 : ((k < 0.0) ? 0.0 : k));
            }
        }

        public CMYK(double c, double m, double y, double k)
        {
            // The fields are written directly, skipping the setters, so values outside 0 to 1 are
            // kept as passed.
            this.c = c;
            this.m = m;
            this.y = y;
            this.k = k;
        }

        public static bool operator ==(CMYK item1, CMYK item2)
        {
            // Exact double comparison on every channel; the != operator below is its negation.
            return item1.Cyan == item2.Cyan && item1.Magenta == item2.Magenta && item1.Yellow == item2.Yellow && item1.Black == item2.Black;
        }

        public static bool operator !=(CMYK item1, CMYK item2)
        {
            return item1.Cyan != item2.Cyan || item1.Magenta != item2.Magenta || item1.Yellow != item2.Yellow || item1.Black != item2.Black;
        }

        public override bool Equals(object obj)
        {
            // Null or another runtime type is unequal; otherwise the boxed value is unboxed and
            // compared with ==.
            if (obj == null || GetType() != obj.GetType())
                return false;
            return this == (CMYK)obj;
        }

        public override int GetHashCode()
        {
            // XOR of the channel hashes, so swapping two channel values, such as cyan 0.2 and
            // magenta 0.5, gives the same hash.
            return Cyan.GetHashCode() ^ Magenta.GetHashCode() ^ Yellow.GetHashCode() ^ Black.GetHashCode();
        }
    }
}
