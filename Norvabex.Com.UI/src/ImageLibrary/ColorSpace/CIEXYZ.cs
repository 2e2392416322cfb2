/*
 * Holds an XYZ colour whose components are always clamped between zero and the D65 white point,
 * whether set through the constructor or the setters. Equality compares the three values exactly.
 */
using System;

namespace Norvabex.Com.UI.ImageLibrary.ColorSpace
{
    /// <summary>
    /// Shared.ColorSpace.CIEXYZ의 요약 설명입니다.
    /// X Y Z 
    /// </summary>
    public struct CIEXYZ
    {
        #region - Variable
        private double x;
        private double y;
        private double z;

        public static readonly CIEXYZ Empty = new CIEXYZ();
        /// <summary>
        /// This is also the upper limit for each component. Empty is all zeros, which already lies
        /// in range.
        /// </summary>
        public static readonly CIEXYZ D65 = new CIEXYZ(0.9505, 1.0000, 1.0890);
        #endregion

        #region - Operator
        #region identity
        public static bool operator ==(CIEXYZ item1, CIEXYZ item2)
        {
            return item1.X == item2.X &&
              item1.Y == item2.Y &&
              item1.Z == item2.Z;
        }
        public static bool operator !=(CIEXYZ item1, CIEXYZ item2)
        {
            return item1.X != item2.X ||
              item1.Y != item2.Y ||
              item1.Z != item2.Z;
        }
        #endregion
        #endregion

        #region - Properties
        public double X
        {
            get { return this.x; }
            // For example, 1.2 is stored as 0.9505 and -0.1 as 0.
            set { this.x = value > 0.9505 ? 0.9505 : value < 0 ? 0 : value; }
        }
        public double Y
        {
            get { return this.y; }
            set { this.y = value > 1.0000 ? 1.0000 : value < 0 ? 0 : value; }
        }
        public double Z
        {
            get { return this.z; }
            set { this.z = value > 1.0890 ? 1.0890 : value < 0 ? 0 : value; }
        }
        #endregion

        #region - Constructor
        public CIEXYZ(double x, double y, double z)
        {
            this.x = x > 0.9505 ? 0.9505 : x < 0 ? 0 : x;
            this.y = y > 1.0000 ? 1.0000 : y < 0 ? 0 : y;
            this.z = z > 1.0890 ? 1.0890 : z < 0 ? 0 : z;
        }
        #endregion

        #region - Method
        public override bool Equals(Object obj)
        {
            // Any object that is not a CIEXYZ compares unequal. Otherwise the exact comparison in
            // == decides.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            CIEXYZ item2 = (CIEXYZ)obj;

            return this == item2;
        }

        public override int GetHashCode()
        {
            // Equal values give equal hashes because == compares the same three properties that
            // are combined here.
            return this.X.GetHashCode() ^
              this.Y.GetHashCode() ^
              this.Z.GetHashCode();
        }
        #endregion
    }
}
