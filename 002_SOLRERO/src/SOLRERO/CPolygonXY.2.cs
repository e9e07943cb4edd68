/*
 * Holds a polygon as an ordered list of CPointXY vertices, plus a display color chosen by a
 * numeric color index. Move, Scale and Rotate replace each vertex with a new point built from the
 * CPointXY and CVectorXY operators, so code holding an old vertex object still sees the old
 * coordinates. Vertices returns the live list, so callers can add or remove vertices directly.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SOLRERO
{
    public class CPolygonXY
    {
        private List<CPointXY> vertices;
        private Color color;
        private int colorIndex;

        public CPolygonXY()
        {
            this.vertices = new List<CPointXY>();
            this.color = Color.Black;
            this.colorIndex = -1;
        }

        /// <summary>
        /// Deep copy: each vertex is cloned, so transforming the copy leaves pol unchanged. Color
        /// and index are copied as they are, without going through the ColorIndex setter.
        /// </summary>
        public CPolygonXY(CPolygonXY pol)
        {
            this.color = pol.Color;
            this.colorIndex = pol.colorIndex;
            this.vertices = new List<CPointXY>();
            foreach (CPointXY xy in pol.vertices)
            {
                this.vertices.Add(new CPointXY(xy));
            }
        }

        public void AddVertex(double x, double y)
        {
            CPointXY item = new CPointXY(x, y);
            this.vertices.Add(item);
        }

        public List<CPointXY> Vertices
        {
            get
            {
                return this.vertices;
            }
        }

        public int ColorIndex
        {
            get
            {
                return this.colorIndex;
            }
            set
            {
                // The color is recomputed only when the index changes. Indices below 1, above 255,
                // or equal to 7 give black; any other index takes its RGB from row value of
                // Functions.RGBArray.
                if (value != this.colorIndex)
                {
                    if ((value < 1) || (value > 0xff) || (value == 7))
                    {
                        this.color = Color.Black;
                    }
                    else
                    {
                        this.color = Color.FromArgb((int)Functions.RGBArray[value, 0], (int)Functions.RGBArray[value, 1], (int)Functions.RGBArray[value, 2]);
                    }
                }
                this.colorIndex = value;
            }
        }

        public Color Color
        {
            get
            {
                return this.color;
            }
        }

        /// <summary>
        /// Returns [minX, minY, maxX, maxY], seeded from the first vertex. For example, (1,5) and
        /// (3,2) give [1,2,3,5]. A polygon with no vertices gives all zeros.
        /// </summary>
        public double[] GetBoundingBox()
        {
            double[] numArray = new double[4];
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            double num4 = 0.0;
            for (int i = 0; i < this.vertices.Count; i++)
            {
                if (i == 0)
                {
                    num = num3 = this.vertices[i].X;
                    num2 = num4 = this.vertices[i].Y;
                }
                else
                {
                    if (this.vertices[i].X < num)
                    {
                        num = this.vertices[i].X;
                    }
                    if (this.vertices[i].X > num3)
                    {
                        num3 = this.vertices[i].X;
                    }
                    if (this.vertices[i].Y < num2)
                    {
                        num2 = this.vertices[i].Y;
                    }
                    if (this.vertices[i].Y > num4)
                    {
                        num4 = this.vertices[i].Y;
                    }
                }
            }
            numArray[0] = num;
            numArray[1] = num2;
            numArray[2] = num3;
            numArray[3] = num4;
            return numArray;
        }

        public void Move(CVectorXY offsetVec)
        {
            for (int i = 0; i < this.vertices.Count; i++)
            {
                this.vertices[i] = this.vertices[i] + offsetVec;
            }
        }

        public void Scale(CPointXY basePt, double scale)
        {
            for (int i = 0; i < this.vertices.Count; i++)
            {
                // Each vertex moves along its line to basePt. With basePt (0,0), vertex (2,4) and
                // scale 0.5, the result is (1,2).
                this.vertices[i] = basePt + ((this.vertices[i] - basePt) * scale);
            }
        }

        public void Rotate(CPointXY basePt, double delta)
        {
            for (int i = 0; i < this.vertices.Count; i++)
            {
                // Turns each vertex about basePt by delta radians, counterclockwise, using
                // CVectorXY.Rotate on the offset from basePt.
                this.vertices[i] = basePt + ((this.vertices[i] - basePt).Rotate(delta));
            }
        }
    }
}
