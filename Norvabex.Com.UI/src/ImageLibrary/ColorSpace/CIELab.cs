/*
 * Holds one colour as three double components L, A and B, with value equality over all three.
 */
namespace Norvabex.Com.UI.ImageLibrary.ColorSpace {
    public struct CIELab {
        /// <summary>
        /// Default value of the struct, so all three components are zero.
        /// </summary>
        public static readonly CIELab Empty;
        
        private double l;
        private double a;
        private double b;
        
        public static bool operator ==(CIELab item1, CIELab item2) {
            // Exact double comparison, with no tolerance for rounding differences.
            return item1.L == item2.L && item1.A == item2.A && item1.B == item2.B;
        }
        
        public static bool operator !=(CIELab item1, CIELab item2) {
            return item1.L != item2.L || item1.A != item2.A || item1.B != item2.B;
        }
        
        public double L {
            get {
                return this.l;
            }
            set {
                this.l = value;
            }
        }
        
        public double A {
            get {
                return this.a;
            }
            set {
                this.a = value;
            }
        }
        
        public double B {
            get {
                return this.b;
            }
            set {
                this.b = value;
            }
        }
        
        public CIELab(double l, double a, double b) {
            this.l = l;
            this.a = a;
            this.b = b;
        }
        
        public override bool Equals(object obj) {
            // Returns false for null or for any object that is not a CIELab, before the cast below
            // could throw.
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            
            return this == (CIELab) obj;
        }
        
        public override int GetHashCode() {
            // XOR of the three component hashes: equal values always hash alike, but swapping the
            // A and B values also gives the same hash.
            return L.GetHashCode() ^ a.GetHashCode() ^ b.GetHashCode();
        }
    }
}
