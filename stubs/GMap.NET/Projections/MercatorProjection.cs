// Stand-in for GMap.NET's MercatorProjection (GMap.NET is not served by any package registry here):
// the spherical ("web") Mercator projection of the tiled web maps, 256-pixel tiles, the whole world
// being 256 * 2^zoom pixels wide and high with (0, 0) at 180°W, 85.05°N.
using System;

namespace GMap.NET.Projections
{
    public class MercatorProjection : PureProjection
    {
        public static readonly MercatorProjection Instance = new MercatorProjection();

        private const double MinLatitude = -85.05112878;
        private const double MaxLatitude = 85.05112878;
        private const double MinLongitude = -180;
        private const double MaxLongitude = 180;

        private static readonly GSize tileSize = new GSize(256, 256);

        public override GSize TileSize
        {
            get { return tileSize; }
        }

        public override RectLatLng Bounds
        {
            get { return RectLatLng.FromLTRB(MinLongitude, MaxLatitude, MaxLongitude, MinLatitude); }
        }

        public override GPoint FromLatLngToPixel(double lat, double lng, int zoom)
        {
            lat = Math.Min(Math.Max(lat, MinLatitude), MaxLatitude);
            lng = Math.Min(Math.Max(lng, MinLongitude), MaxLongitude);

            double size = GetTileMatrixSizePixel(zoom).Width;
            double x = (lng + 180) / 360;
            double sinLat = Math.Sin(lat * Math.PI / 180);
            double y = 0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI);

            return new GPoint((long)Math.Floor(x * size + 0.5), (long)Math.Floor(y * size + 0.5));
        }

        public override PointLatLng FromPixelToLatLng(long x, long y, int zoom)
        {
            double size = GetTileMatrixSizePixel(zoom).Width;
            double xx = x / size - 0.5;
            double yy = 0.5 - y / size;

            double lat = 90 - 360 * Math.Atan(Math.Exp(-yy * 2 * Math.PI)) / Math.PI;
            double lng = 360 * xx;
            return new PointLatLng(lat, lng);
        }
    }
}
