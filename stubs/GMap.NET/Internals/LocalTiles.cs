// Stand-in for the tile loading and drawing inside GMap.NET (GMap.NET is not served by any package
// registry here). Instead of fetching tile images from a server, the tiles of a part of the map are
// drawn locally: the provider's plain background, the 256-pixel tile borders with their zoom/x/y
// numbers, and latitude/longitude lines with their values in degrees.
using System;
using System.Drawing;
using System.Globalization;
using GMap.NET.MapProviders;

namespace GMap.NET.Internals
{
    internal static class LocalTiles
    {
        private static readonly Font font = new Font(FontFamily.GenericSansSerif, 7.5f);
        private static readonly Color outsideColor = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// Draws the map area of the given size whose top-left corner is the map pixel origin at the zoom level.
        /// </summary>
        public static void Draw(Graphics g, GMapProvider provider, int zoom, GPoint origin, Size size)
        {
            PureProjection proj = provider.Projection;
            long mapSize = proj.GetTileMatrixSizePixel(zoom).Width;
            int tile = (int)proj.TileSize.Width;

            g.Clear(outsideColor);
            int worldTop = (int)Math.Min(Math.Max(-origin.Y, -1), size.Height + 1);
            int worldBottom = (int)Math.Min(Math.Max(mapSize - origin.Y, -1), size.Height + 1);
            if (worldBottom <= worldTop)
                return;

            using (SolidBrush back = new SolidBrush(provider.BackgroundColor))
            using (SolidBrush text = new SolidBrush(provider.TextColor))
            using (Pen tilePen = new Pen(Color.FromArgb(60, provider.LineColor)))
            using (Pen linePen = new Pen(provider.LineColor))
            {
                g.FillRectangle(back, 0, worldTop, size.Width, worldBottom - worldTop);

                // Tile borders and numbers; the world repeats to the left and right.
                GPoint first = proj.FromPixelToTileXY(origin);
                GPoint last = proj.FromPixelToTileXY(new GPoint(origin.X + size.Width, origin.Y + size.Height));
                long tiles = mapSize / tile;
                for (long ty = Math.Max(first.Y, 0); ty <= Math.Min(last.Y, tiles - 1); ty++)
                {
                    for (long tx = first.X; tx <= last.X; tx++)
                    {
                        int x = (int)(tx * tile - origin.X);
                        int y = (int)(ty * tile - origin.Y);
                        g.DrawRectangle(tilePen, x, y, tile, tile);
                        long wrappedX = ((tx % tiles) + tiles) % tiles;
                        g.DrawString(string.Format(CultureInfo.InvariantCulture, "{0}/{1}/{2}", zoom, wrappedX, ty), font, text, x + 2, y + 2);
                    }
                }

                // Longitude and latitude lines about one tile apart.
                double step = LineStep(360.0 / (mapSize / tile));
                string format = "F" + Math.Max(0, (int)Math.Ceiling(-Math.Log10(step) - 1e-9));

                double leftLng = origin.X * 360.0 / mapSize - 180;
                double rightLng = (origin.X + size.Width) * 360.0 / mapSize - 180;
                for (long k = (long)Math.Ceiling(leftLng / step); k * step <= rightLng; k++)
                {
                    double lng = k * step;
                    int x = (int)Math.Round((lng + 180) * mapSize / 360 - origin.X);
                    g.DrawLine(linePen, x, worldTop, x, worldBottom);
                    double shown = lng - 360 * Math.Floor((lng + 180) / 360);
                    g.DrawString(Degrees(shown, format, "E", "W"), font, text, x + 2, Math.Max(worldTop, 0) + 14);
                }

                RectLatLng bounds = proj.Bounds;
                double topLat = Math.Min(proj.FromPixelToLatLng(origin.X, Math.Max(origin.Y, 0), zoom).Lat, bounds.Top);
                double bottomLat = Math.Max(proj.FromPixelToLatLng(origin.X, Math.Min(origin.Y + size.Height, mapSize), zoom).Lat, bounds.Bottom);
                for (long k = (long)Math.Ceiling(bottomLat / step); k * step <= topLat; k++)
                {
                    double lat = k * step;
                    int y = (int)(proj.FromLatLngToPixel(lat, 0, zoom).Y - origin.Y);
                    g.DrawLine(linePen, 0, y, size.Width, y);
                    g.DrawString(Degrees(lat, format, "N", "S"), font, text, 2, y - 13);
                }
            }
        }

        /// <summary>The round step in degrees (90, 45, 30, 15, 10, 5, 2, 1, 0.5, 0.2, 0.1, ...) nearest above 0.6 of the given spacing.</summary>
        private static double LineStep(double degreesPerTile)
        {
            double wanted = degreesPerTile * 0.6;
            double[] big = { 90, 45, 30, 15, 10, 5, 2, 1 };
            double step = big[0];
            foreach (double s in big)
            {
                if (s < wanted)
                    return step;
                step = s;
            }
            for (double decade = 0.1; ; decade /= 10)
            {
                foreach (double m in new double[] { 5, 2, 1 })
                {
                    if (m * decade < wanted || m * decade < 1e-9)
                        return step;
                    step = m * decade;
                }
            }
        }

        private static string Degrees(double value, string format, string positive, string negative)
        {
            if (Math.Abs(value) < 1e-9)
                value = 0;
            return Math.Abs(value).ToString(format, CultureInfo.InvariantCulture) + "°" + (value >= 0 ? positive : negative);
        }
    }
}
