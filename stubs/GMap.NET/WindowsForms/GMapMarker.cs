// Stand-in for GMap.NET's GMapMarker (GMap.NET is not served by any package registry here):
// the base of a marker at a lat/lng position; the control places it and calls OnRender to draw it.
using System.Drawing;
using GMap.NET.WindowsForms.ToolTips;

namespace GMap.NET.WindowsForms
{
    public enum MarkerTooltipMode
    {
        OnMouseOver,
        Never,
        Always,
    }

    public abstract class GMapMarker
    {
        private PointLatLng position;
        private bool isVisible = true;

        protected GMapMarker(PointLatLng pos)
        {
            position = pos;
            ToolTipMode = MarkerTooltipMode.OnMouseOver;
            ToolTip = new GMapToolTip(this);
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

        public Rectangle LocalArea
        {
            get { return new Rectangle(LocalPosition, Size); }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; if (Overlay != null) Overlay.Redraw(); }
        }

        public bool IsMouseOver { get; internal set; }
        public object Tag { get; set; }
        public GMapOverlay Overlay { get; internal set; }
        public string ToolTipText { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; }
        public GMapToolTip ToolTip { get; set; }

        public virtual void OnRender(Graphics g)
        {
        }
    }
}
