// Stand-in for GMap.NET's PureProjection (GMap.NET is not served by any package registry here):
// the base of a map projection between WGS84 degrees and whole pixels of the tiled map at a zoom level.

namespace GMap.NET
{
    public abstract class PureProjection
    {
        /// <summary>Size of one tile in pixels.</summary>
        public abstract GSize TileSize { get; }

        /// <summary>The part of the world the projection can show.</summary>
        public abstract RectLatLng Bounds { get; }

        public abstract GPoint FromLatLngToPixel(double lat, double lng, int zoom);

        public abstract PointLatLng FromPixelToLatLng(long x, long y, int zoom);

        public GPoint FromLatLngToPixel(PointLatLng p, int zoom)
        {
            return FromLatLngToPixel(p.Lat, p.Lng, zoom);
        }

        public PointLatLng FromPixelToLatLng(GPoint p, int zoom)
        {
            return FromPixelToLatLng(p.X, p.Y, zoom);
        }

        public GPoint FromPixelToTileXY(GPoint p)
        {
            return new GPoint(FloorDiv(p.X, TileSize.Width), FloorDiv(p.Y, TileSize.Height));
        }

        /// <summary>Width and height of the whole map in pixels at the zoom level.</summary>
        public GSize GetTileMatrixSizePixel(int zoom)
        {
            return new GSize(TileSize.Width << zoom, TileSize.Height << zoom);
        }

        internal static long FloorDiv(long a, long b)
        {
            long q = a / b;
            return (a % b != 0 && (a < 0) != (b < 0)) ? q - 1 : q;
        }
    }
}
