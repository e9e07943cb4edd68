// Stand-in for GMap.NET's PureProjection (GMap.NET is not served by any package registry here):
// the base of a map projection between WGS84 degrees and whole pixels of the tiled map at a zoom level.
using System;

namespace GMap.NET
{
    public abstract class PureProjection
    {
        /// <summary>Size of one tile in pixels.</summary>
        public abstract GSize TileSize { get; }

        /// <summary>Semi-major axis of the ellipsoid in metres.</summary>
        public abstract double Axis { get; }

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

        public GPoint FromTileXYToPixel(GPoint p)
        {
            return new GPoint(p.X * TileSize.Width, p.Y * TileSize.Height);
        }

        /// <summary>Width and height of the whole map in pixels at the zoom level.</summary>
        public GSize GetTileMatrixSizePixel(int zoom)
        {
            return new GSize(TileSize.Width << zoom, TileSize.Height << zoom);
        }

        /// <summary>Metres on the ground per pixel at the latitude and zoom level.</summary>
        public double GetGroundResolution(int zoom, double latitude)
        {
            return Math.Cos(latitude * Math.PI / 180) * 2 * Math.PI * Axis / GetTileMatrixSizePixel(zoom).Width;
        }

        /// <summary>Great-circle distance in kilometres.</summary>
        public double GetDistance(PointLatLng p1, PointLatLng p2)
        {
            double lat1 = p1.Lat * Math.PI / 180, lat2 = p2.Lat * Math.PI / 180;
            double dLat = lat2 - lat1, dLng = (p2.Lng - p1.Lng) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                     + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)) * Axis / 1000;
        }

        internal static long FloorDiv(long a, long b)
        {
            long q = a / b;
            return (a % b != 0 && (a < 0) != (b < 0)) ? q - 1 : q;
        }
    }
}
