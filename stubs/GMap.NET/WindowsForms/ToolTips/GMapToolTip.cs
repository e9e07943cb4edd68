// Stand-in for GMap.NET's marker tool tip (GMap.NET is not served by any package registry here):
// a framed box with the marker's ToolTipText, drawn up and to the right of the marker's position.
using System.Drawing;

namespace GMap.NET.WindowsForms.ToolTips
{
    public class GMapToolTip
    {
        public GMapToolTip(GMapMarker marker)
        {
            Marker = marker;
            Offset = new Point(14, -44);
            Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold);
            Foreground = Brushes.Navy;
            Fill = new SolidBrush(Color.FromArgb(222, Color.AliceBlue));
            Stroke = new Pen(Color.FromArgb(140, Color.MidnightBlue), 2);
        }

        public GMapMarker Marker { get; private set; }

        /// <summary>Where the box lies from the marker's position pixel.</summary>
        public Point Offset { get; set; }

        public Font Font { get; set; }
        public Brush Foreground { get; set; }
        public Brush Fill { get; set; }
        public Pen Stroke { get; set; }

        public virtual void OnRender(Graphics g)
        {
            Point anchor = new Point(Marker.LocalPosition.X - Marker.Offset.X, Marker.LocalPosition.Y - Marker.Offset.Y);
            Size text = Size.Ceiling(g.MeasureString(Marker.ToolTipText, Font));
            Rectangle box = new Rectangle(anchor.X + Offset.X, anchor.Y + Offset.Y - text.Height, text.Width + 10, text.Height + 6);
            g.DrawLine(Stroke, anchor, new Point(box.X, box.Bottom));
            g.FillRectangle(Fill, box);
            g.DrawRectangle(Stroke, box);
            g.DrawString(Marker.ToolTipText, Font, Foreground, box.X + 5, box.Y + 3);
        }
    }
}
