// Stand-in for GMap.NET's GMapRoute (GMap.NET is not served by any package registry here):
// an open line through lat/lng points drawn by the control.
using System.Collections.Generic;
using System.Drawing;
using GMap.NET.Projections;

namespace GMap.NET.WindowsForms
{
    public class GMapRoute
    {
        private bool isVisible = true;

        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = points == null ? new List<PointLatLng>() : new List<PointLatLng>(points);
            Name = name;
            Stroke = new Pen(Color.FromArgb(144, Color.MidnightBlue), 4);
        }

        public string Name { get; set; }

        /// <summary>The points in order; after changing them call the control's Invalidate or Refresh.</summary>
        public List<PointLatLng> Points { get; private set; }

        public Pen Stroke { get; set; }
        public object Tag { get; set; }
        public GMapOverlay Overlay { get; internal set; }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; if (Overlay != null) Overlay.Redraw(); }
        }

        /// <summary>Length along the points in kilometres.</summary>
        public double Distance
        {
            get
            {
                double d = 0;
                for (int i = 1; i < Points.Count; i++)
                    d += MercatorProjection.Instance.GetDistance(Points[i - 1], Points[i]);
                return d;
            }
        }

        internal void Render(Graphics g, Point[] local)
        {
            if (local.Length > 1 && Stroke != null)
                g.DrawLines(Stroke, local);
        }
    }
}
