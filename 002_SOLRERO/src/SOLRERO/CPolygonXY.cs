/*
 * Holds an ordered vertex list and a display color, and transforms the shape in place. Each
 * transform replaces every list entry with a new point built by the CPointXY and CVectorXY
 * operators. Point objects a caller took from Vertices earlier therefore keep their old
 * coordinates.
 */
using System.Collections.Generic;

namespace SOLRERO
{
    public class CPolygonXY
    {
        private List<CPointXY> vertices;
        private System.Drawing.Color color;
        private int nColorIndex;
        public CPolygonXY()
        {
            this.vertices = new List<CPointXY>();
            this.color = System.Drawing.Color.Black;
            this.nColorIndex = -1;
        }

        /// <summary>
        /// Each vertex is copied into a new CPointXY, so transforming the copy never moves the
        /// source polygon's points.
        /// </summary>
        public CPolygonXY(CPolygonXY pol)
        {
            this.color = pol.Color;
            this.nColorIndex = pol.nColorIndex;
            this.vertices = new List<CPointXY>();
            foreach (CPointXY pt in pol.vertices)
            {
                this.vertices.Add(new CPointXY(pt));
            }
        }

        public void AddVertex(double x, double y)
        {
            CPointXY v = new CPointXY(x, y);
            this.vertices.Add(v);
        }

        /// <summary>
        /// Returns the live list, so adding or removing entries changes the polygon.
        /// </summary>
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
                return this.nColorIndex;
            }
            set
            {
                // Color is looked up only when the index changes. Indexes 1 to 255 other than 7
                // take red, green and blue from that row of Functions.RGBArray, and every other
                // value gives black.
                if (value != nColorIndex)
                {
                    if (value <= 255 && value >= 1 && value != 7)
                    {
                        color = System.Drawing.Color.FromArgb(Functions.RGBArray[value, 0], Functions.RGBArray[value, 1], Functions.RGBArray[value, 2]);
                    }
                    else
                    {
                        color = System.Drawing.Color.Black;
                    }
                }

                nColorIndex = value;
            }

        }

        public System.Drawing.Color Color
        {
            get { return color; }
        }

        /// <summary>
        /// Returns {minX, minY, maxX, maxY}, seeded from the first vertex: (1,5), (3,2), (-1,4)
        /// give {-1, 2, 3, 5}. With no vertices all four values stay 0.
        /// </summary>
        public double[] GetBoundingBox()
        {
            double[] box = new double[4];

            double minx = 0.0;
            double miny = 0.0;
            double maxx = 0.0;
            double maxy = 0.0;

            for (int i = 0; i < vertices.Count; i++)
            {
                if (i == 0)
                {
                    minx = maxx = vertices[i].X;
                    miny = maxy = vertices[i].Y;
                    continue;
                }
                if (vertices[i].X < minx)
                    minx = vertices[i].X;
                if (vertices[i].X > maxx)
                    maxx = vertices[i].X;
                if (vertices[i].Y < miny)
                    miny = vertices[i].Y;
                if (vertices[i].Y > maxy)
                    maxy = vertices[i].Y;
            }
            box[0] = minx;
            box[1] = miny;
            box[2] = maxx;
            box[3] = maxy;
            return box;
        }

        public void Move(CVectorXY offsetVec)
        {
            for (int i = 0; i < vertices.Count; i++)
            {
                vertices[i] += offsetVec;
            }
        }

        public void Scale(CPointXY basePt, double scale)
        {
            for (int i = 0; i < vertices.Count; i++)
            {
                // Each vertex's offset from basePt is multiplied by scale: base (1,1), vertex
                // (3,2) and scale 2 give (1,1)+(4,2) = (5,3). A negative scale mirrors the vertex
                // through basePt.
                vertices[i] = basePt + (vertices[i] - basePt) * scale;
            }
        }

        public void Rotate(CPointXY basePt, double delta)
        {
            for (int i = 0; i < vertices.Count; i++)
            {
                // delta is in radians and turns counterclockwise when positive. A vertex on basePt
                // stays there, because a zero offset rotates to zero.
                vertices[i] = basePt + (vertices[i] - basePt).Rotate(delta);
            }
        }
    }
}
