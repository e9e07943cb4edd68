// Stand-in for GMap.NET's GPoint and GSize (GMap.NET is not served by any package registry here):
// whole-pixel or tile positions and sizes on the map at one zoom level (long, because the map is
// 256 * 2^zoom pixels wide).
using System.Globalization;

namespace GMap.NET
{
    public struct GPoint
    {
        public static readonly GPoint Empty = new GPoint();

        public long X;
        public long Y;

        public GPoint(long x, long y)
        {
            X = x;
            Y = y;
        }

        public bool IsEmpty
        {
            get { return X == 0 && Y == 0; }
        }

        public void Offset(long dx, long dy)
        {
            X += dx;
            Y += dy;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{{X={0}, Y={1}}}", X, Y);
        }
    }

    public struct GSize
    {
        public long Width;
        public long Height;

        public GSize(long width, long height)
        {
            Width = width;
            Height = height;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{{Width={0}, Height={1}}}", Width, Height);
        }
    }
}
