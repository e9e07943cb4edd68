/*
 * A mutable 2D vector that computes its length and its direction angle only when asked and then
 * caches them. The angle is in radians, counterclockwise from the positive X axis, in the range
 * [0, 2π). Setting X or Y through the properties clears both caches. Invert instead updates the
 * cached angle in place. The arithmetic operators and Rotate return new vectors and leave the
 * operands unchanged.
 */
using System;

namespace SOLRERO
{
    public class CVectorXY
    {
        private double x;
        private double y;
        private double angle;
        private double length;
        private bool angleValid;
        private bool lengthValid;
        private double fullCircle;

        /// <summary>
        /// Assigning through the properties already clears the cache flags. fullCircle holds 2π.
        /// </summary>
        public CVectorXY(double x, double y)
        {
            this.X = x;
            this.Y = y;
            this.angleValid = false;
            this.lengthValid = false;
            this.fullCircle = 6.2831853071795862;
        }

        public double X
        {
            get
            {
                return this.x;
            }
            set
            {
                this.x = value;
                this.lengthValid = false;
                this.angleValid = false;
            }
        }

        public double Y
        {
            get
            {
                return this.y;
            }
            set
            {
                this.y = value;
                this.lengthValid = false;
                this.angleValid = false;
            }
        }

        public CPointXY AsPoint()
        {
            return new CPointXY(this.X, this.Y);
        }

        /// <summary>
        /// Keeps the length and adds delta to the angle. A zero-length vector returns early,
        /// because Angle would otherwise divide 0 by 0.
        /// </summary>
        public CVectorXY Rotate(double delta)
        {
            if (this.Length == 0.0)
            {
                return new CVectorXY(0.0, 0.0);
            }
            double num = this.Angle + delta;
            return new CVectorXY(this.Length * Math.Cos(num), this.Length * Math.Sin(num));
        }

        public double Length
        {
            get
            {
                if (!this.lengthValid)
                {
                    this.length = Math.Sqrt((this.X * this.X) + (this.Y * this.Y));
                    this.lengthValid = true;
                }
                return this.length;
            }
        }

        public double Angle
        {
            get
            {
                if (!this.angleValid)
                {
                    // Asin only gives angles in [-π/2, π/2], so X picks the quadrant. For (-1,1),
                    // asin gives π/4 and X < 0, so the angle is 3π/4.
                    this.angle = Math.Asin((double)(this.Y / this.Length));
                    if (this.angle >= 0.0)
                    {
                        if (this.X >= 0.0)
                        {
                            this.angleValid = true;
                        }
                        else
                        {
                            this.angle = 3.1415926535897931 - this.angle;
                            this.angleValid = true;
                        }
                    }
                    else if (this.X >= 0.0)
                    {
                        // Fourth quadrant: (1,-1) gives -π/4 + 2π = 7π/4.
                        this.angle = this.fullCircle + this.angle;
                        this.angleValid = true;
                    }
                    else
                    {
                        // Third quadrant: (-1,-1) gives π - (-π/4) = 5π/4.
                        this.angle = 3.1415926535897931 - this.angle;
                        this.angleValid = true;
                    }
                }
                return this.angle;
            }
        }

        /// <summary>
        /// Counterclockwise turn from this vector to v, in [0, 2π). For angles 7π/4 and π/4, the
        /// raw difference -3π/2 becomes π/2.
        /// </summary>
        public double DeltaTo(CVectorXY v)
        {
            double num = v.Angle - this.Angle;
            if (num < 0.0)
            {
                num += this.fullCircle;
            }
            return num;
        }

        /// <summary>
        /// Writes the fields directly, so the cache flags stay as they were. The length is
        /// unchanged, and a cached angle turns by π, e.g. 3π/2 becomes π/2.
        /// </summary>
        public void Invert()
        {
            this.x *= -1.0;
            this.y *= -1.0;
            if (this.angleValid)
            {
                this.angle = (this.angle + 3.1415926535897931) % this.fullCircle;
            }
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
    }
}
