/*
 * Mutable 2D point whose operators always build new objects instead of changing their operands.
 * Subtracting two points gives a CVectorXY, adding a vector moves a point, and adding two points
 * then dividing gives averages. CPolygonXY relies on these operators to move, scale and rotate its
 * vertices.
 */
using System;

namespace SOLRERO
{
	public class CPointXY
	{
		double x;
		double y;

		public CPointXY()
		{
		}

		public CPointXY(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public CPointXY(CPointXY pt)
		{
			this.x = pt.X;
			this.y = pt.Y;
		}

		public double X
		{
			get
			{
				return x;
			}
			set
			{
				x = value;
			}
		}

		public double Y
		{
			get
			{
				return y;
			}
			set
			{
				y = value;
			}
		}

		public CVectorXY AsVector()
		{
			return new CVectorXY(this.X, this.Y);
		}

		public static CVectorXY operator -(CPointXY p1, CPointXY p2)
		{
			return new CVectorXY(p1.X - p2.X, p1.Y - p2.Y);
		}

		public static CPointXY operator +(CPointXY p1, CPointXY p2)
		{
			return new CPointXY(p1.X + p2.X, p1.Y + p2.Y);
		}

		/// <summary>
		/// Used with point addition for averages: ((2,4)+(6,8))/2 = (8,12)/2 = (4,6). Dividing by
		/// zero gives infinities or NaN instead of throwing.
		/// </summary>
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
		/// Coordinates are compared exactly, with no tolerance, so points that differ only by
		/// rounding are unequal.
		/// </summary>
		public static bool operator ==(CPointXY pt1, CPointXY pt2)
		{
			if ((object)pt1 == null || (object)pt2 == null)
			{
				return (object)pt1 == (object)pt2;
			}
			if (pt1.X == pt2.X && pt1.Y == pt2.Y)
			{
				return true;
			}
			return false;
		}

		public static bool operator !=(CPointXY pt1, CPointXY pt2)
		{
			if ((object)pt1 == null || (object)pt2 == null)
			{
				return (object)pt1 != (object)pt2;
			}
			if (pt1.X != pt2.X || pt1.Y != pt2.Y)
			{
				return true;
			}
			return false;
		}

		public override int GetHashCode()
		{
			double hx = (x == 0.0) ? 0.0 : x;
			double hy = (y == 0.0) ? 0.0 : y;
			return hx.GetHashCode() ^ (hy.GetHashCode() * 397);
		}

		public override bool Equals(Object obj)
		{
			// If parameter is null return false.
			if (obj == null)
			{
				return false;
			}

			if ((Object)this == obj)
				return true;
			if (GetType() != obj.GetType())
			{
				return false;
			}
			CPointXY p = (CPointXY)obj;

			// Return true if the fields match:
			if ((x == p.x) && (y == p.y))
			{
				return true;
			}
			return false;
		}
	}
}
