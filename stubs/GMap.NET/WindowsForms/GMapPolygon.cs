// Stand-in for GMap.NET's GMapPolygon (GMap.NET is not served by any package registry here):
// a closed shape of lat/lng points drawn by the control with a fill and an outline.
using System.Collections.Generic;
using System.Drawing;

namespace GMap.NET.WindowsForms
{
    public class GMapPolygon
    {
        private bool isVisible = true;

        public GMapPolygon(List<PointLatLng> points, string name)
        {
            Points = points ?? new List<PointLatLng>();
            Name = name;
            Stroke = new Pen(Color.FromArgb(155, Color.MidnightBlue), 3);
            Fill = new SolidBrush(Color.FromArgb(60, Color.AliceBlue));
        }

        public string Name { get; set; }

        /// <summary>The corners; after changing them call the control's Invalidate or Refresh.</summary>
        public List<PointLatLng> Points { get; private set; }

        public Pen Stroke { get; set; }
        public Brush Fill { get; set; }
        public object Tag { get; set; }
        public GMapOverlay Overlay { get; internal set; }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; if (Overlay != null) Overlay.Redraw(); }
        }

        /// <summary>Whether the point lies inside the polygon (even-odd rule on latitude/longitude).</summary>
        public bool IsInside(PointLatLng p)
        {
            bool inside = false;
            for (int i = 0, j = Points.Count - 1; i < Points.Count; j = i++)
            {
                PointLatLng a = Points[i], b = Points[j];
                if ((a.Lat > p.Lat) != (b.Lat > p.Lat)
                    && p.Lng < (b.Lng - a.Lng) * (p.Lat - a.Lat) / (b.Lat - a.Lat) + a.Lng)
                    inside = !inside;
            }
            return inside;
        }

        internal void Render(Graphics g, Point[] local)
        {
            if (local.Length < 2)
                return;
            if (Fill != null && local.Length > 2)
                g.FillPolygon(Fill, local);
            if (Stroke != null)
                g.DrawPolygon(Stroke, local);
        }
    }
}
