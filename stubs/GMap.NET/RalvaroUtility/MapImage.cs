// Stand-in for the GMap.NET.RalvaroUtility helpers that come with the customised GMap.NET build the
// add-in imports (not served by any package registry here): the map image of a lat/lng box at a
// zoom level, for saving the map under a drawing. Its tiles are drawn locally like the control's
// (GMap.NET.Internals.LocalTiles); nothing is fetched.
using System;
using System.Drawing;
using GMap.NET.Internals;
using GMap.NET.MapProviders;

namespace GMap.NET.RalvaroUtility
{
    public static class MapImage
    {
        /// <summary>
        /// The map of the box at the zoom level, one map pixel per image pixel: the image's top-left pixel is
        /// the box's top-left corner, so it is (right - left) by (bottom - top) map pixels of provider.Projection.
        /// </summary>
        public static Bitmap GetAreaImage(GMapProvider provider, RectLatLng area, int zoom)
        {
            PureProjection proj = provider.Projection;
            GPoint tl = proj.FromLatLngToPixel(area.LocationTopLeft, zoom);
            GPoint br = proj.FromLatLngToPixel(area.LocationRightBottom, zoom);
            Size size = new Size((int)Math.Max(br.X - tl.X, 1), (int)Math.Max(br.Y - tl.Y, 1));
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp))
                LocalTiles.Draw(g, provider, zoom, tl, size);
            return bmp;
        }
    }
}
