/*
 * A mutable 2D point with double coordinates, and its arithmetic with CVectorXY. Subtracting two
 * points gives the vector between them, and adding or subtracting a vector moves a point. Equality
 * compares exact coordinate values, and the ==, != and Equals members agree with each other and
 * with GetHashCode.
 */
namespace SOLRERO
{
    public class CPointXY
    {
        private double x, y;

        public CPointXY()
        {
        }

        public CPointXY(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Copies the coordinates, so later changes to pt do not affect this point.
        /// </summary>
        public CPointXY(CPointXY pt)
        {
            this.x = pt.X;
            this.y = pt.Y;
        }

        public double X
        {
            get { return x; }
            set { x = value; }
        }

        public double Y
        {
            get { return y; }
            set { y = value; }
        }

        public CVectorXY AsVector()
        {
            return new CVectorXY(this.X, this.Y);
        }

        /// <summary>
        /// Gives the vector from p2 to p1, e.g. (5,3) - (2,1) = vector (3,2).
        /// </summary>
        public static CVectorXY operator -(CPointXY p1, CPointXY p2)
        {
            return new CVectorXY((p1.X - p2.X), (p1.Y - p2.Y));
        }

        /// <summary>
        /// Adds coordinates pairwise, e.g. (1,2) + (3,4) = (4,6); dividing that by 2 gives (2,3),
        /// their midpoint.
        /// </summary>
        public static CPointXY operator +(CPointXY p1, CPointXY p2)
        {
            return new CPointXY(p1.X + p2.X, p1.Y + p2.Y);
        }

        public static CPointXY operator /(CPointXY pt, double n)
        {
            return new CPointXY(pt.X / n, pt.Y / n);
        }

        public static CPointXY operator +(CPointXY pt, CVectorXY v)
        {
            return new CPointXY(pt.X + v.X, pt.Y + v.Y);
        }

        public static CPointXY operator -(CPointXY pt, CVectorXY v)
        {
            return new CPointXY(pt.X - v.X, pt.Y - v.Y);
        }

        /// <summary>
        /// The casts to object avoid calling this operator again. Two nulls are equal, and one null
        /// is unequal to anything else.
        /// </summary>
        public static bool operator ==(CPointXY pt1, CPointXY pt2)
        {
            if ((object)pt1 == null || (object)pt2 == null)
            {
                return (object)pt1 == (object)pt2;
            }
            return ((pt1.X == pt2.X) && (pt1.Y == pt2.Y));
        }

        public static bool operator !=(CPointXY pt1, CPointXY pt2)
        {
            if ((object)pt1 == null || (object)pt2 == null)
            {
                return (object)pt1 != (object)pt2;
            }
            return (((pt1.X != pt2.X) || (pt1.Y != pt2.Y)) ? true : false);
        }

        public override int GetHashCode()
        {
            // -0.0 == 0.0 is true, so both map to 0.0 and equal points hash the same. Mutating X
            // or Y changes the hash, so a point used as a key in a hashed collection must not be
            // changed.
            double hx = (x == 0.0) ? 0.0 : x;
            double hy = (y == 0.0) ? 0.0 : y;
            return hx.GetHashCode() ^ (hy.GetHashCode() * 397);
        }

        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                if ((object)this == obj)
                {
                    return true;
                }
                // The exact runtime type must match, so an instance of a derived type never equals
                // a plain CPointXY.
                if (this.GetType() != obj.GetType())
                {
                    return false;
                }
                CPointXY p2 = (CPointXY)obj;
                if (this.X != p2.X)
                {
                    return false;
                }
                return (this.Y == p2.Y);
            }
            return false;
        }
    }
}
