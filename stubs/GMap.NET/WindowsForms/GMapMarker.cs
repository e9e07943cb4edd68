// Stand-in for GMap.NET's GMapMarker (GMap.NET is not served by any package registry here):
// the base of a marker at a lat/lng position; the control places it and calls OnRender to draw it.
using System.Drawing;

namespace GMap.NET.WindowsForms
{
    public abstract class GMapMarker
    {
        private PointLatLng position;
        private bool isVisible = true;

        protected GMapMarker(PointLatLng pos)
        {
            position = pos;
        }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; if (Overlay != null) Overlay.Redraw(); }
        }

        /// <summary>Top-left of the marker in control pixels: the position's pixel plus Offset.</summary>
        public Point LocalPosition { get; internal set; }

        /// <summary>Where the marker's top-left lies from its position's pixel.</summary>
        public Point Offset { get; set; }

        public Size Size { get; set; }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; if (Overlay != null) Overlay.Redraw(); }
        }

        public object Tag { get; set; }
        public GMapOverlay Overlay { get; internal set; }

        public virtual void OnRender(Graphics g)
        {
        }
    }
}
