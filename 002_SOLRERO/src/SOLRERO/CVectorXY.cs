/*
 * 2D vector whose length and angle are computed on first read and cached until X or Y is assigned.
 * Rotate, DeltaTo and the operators return new vectors, while Invert changes this one in place.
 */
using System;

namespace SOLRERO
{
	public class CVectorXY
	{
		private double length;
		private double angle;

		private bool bLengthCalced;
		private bool bAngleCalced;

		private double x;
		private double y;
		private double twoPi;


		public CVectorXY(double x, double y)
		{
			this.X = x;
			this.Y = y;
			bAngleCalced = false;
			bLengthCalced = false;
			twoPi = (2.0 * Math.PI);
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
				bLengthCalced = false;
				bAngleCalced = false;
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
				bLengthCalced = false;
				bAngleCalced = false;
			}
		}

		public CPointXY AsPoint()
		{
			return new CPointXY(this.X, this.Y);
		}

		public CVectorXY Rotate(double delta)
		{
			// Angle divides Y by Length, so a zero vector returns a new zero vector without
			// reading it.
			if (Length == 0)
			{
				return new CVectorXY(0.0, 0.0);
			}
			double ang = this.Angle + delta;
			return new CVectorXY(Length * Math.Cos(ang), Length * Math.Sin(ang));
		}

		public double Length
		{
			get
			{
				if (!bLengthCalced)
				{
					this.length = Math.Sqrt(X * X + Y * Y);
					bLengthCalced = true;
				}
				return length;
			}
		}

		public double Angle
		{
			get
			{
				if (!bAngleCalced)
				{
					// Asin gives a value in [-π/2, π/2], which the branches map by quadrant into
					// [0, 2π): (-1,1) gives π/4, then π-π/4 = 3π/4; (-1,-1) gives π+π/4 = 5π/4;
					// (1,-1) gives 2π-π/4 = 7π/4.
					angle = Math.Asin(this.Y / this.Length);

					if (angle >= 0.0)
					{
						if (X < 0.0)
							angle = Math.PI - angle;
					}
					else
					{
						if (X < 0.0)
						{
							angle = Math.PI - angle;
						}
						else
						{
							angle = twoPi + angle;
						}
					}
					bAngleCalced = true;
				}
				return angle;
			}
		}

		public double DeltaTo(CVectorXY v)
		{
			// Counterclockwise turn from this vector to v, kept in [0, 2π): angles 7π/4 and π/4
			// give -3π/2, raised to π/2.
			double delta = v.Angle - this.Angle;
			if (delta < 0)
			{
				delta += twoPi;
			}
			return delta;
		}


		public static CVectorXY operator +(CVectorXY v1, CVectorXY v2)
		{
			return new CVectorXY(v1.X + v2.X, v1.Y + v2.Y);
		}

		public static CVectorXY operator -(CVectorXY v1, CVectorXY v2)
		{
			return new CVectorXY(v1.X - v2.X, v1.Y - v2.Y);
		}

		public static CVectorXY operator *(CVectorXY v, double n)
		{
			return new CVectorXY(v.X * n, v.Y * n);
		}

		public static CVectorXY operator /(CVectorXY v, double n)
		{
			return new CVectorXY(v.X / n, v.Y / n);
		}

		public void Invert()
		{
			x *= -1.0;
			y *= -1.0;

			// Negation keeps the length, so that cache stays valid, and a cached angle turns half
			// a turn: 3π/2 becomes 5π/2 % 2π = π/2.
			if (bAngleCalced)
			{
				angle = (angle + Math.PI) % twoPi;
			}
		}
	}
}
