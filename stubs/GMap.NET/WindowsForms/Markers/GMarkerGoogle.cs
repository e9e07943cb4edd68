// Stand-in for GMap.NET's GMarkerGoogle (GMap.NET is not served by any package registry here):
// a coloured map pin whose tip stands on the marker's position.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms.Markers
{
    /// <summary>
    /// Only four types here; GMap.NET's enum has many more.
    /// </summary>
    public enum GMarkerGoogleType
    {
        green,
        red,
        blue,
        yellow,
    }

    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type)
            : base(p)
        {
            Type = type;
            Size = new Size(20, 32);
            Offset = new Point(-10, -32);
        }

        public GMarkerGoogleType Type { get; private set; }

        /// <summary>
        /// Draws a vector pin, where GMap.NET's GMarkerGoogle draws a bitmap.
        /// </summary>
        public override void OnRender(Graphics g)
        {
            Color color = Type == GMarkerGoogleType.green ? Color.LimeGreen
                        : Type == GMarkerGoogleType.red ? Color.Red
                        : Type == GMarkerGoogleType.blue ? Color.DodgerBlue
                        : Color.Gold;
            int x = LocalPosition.X, y = LocalPosition.Y;
            using (GraphicsPath pin = new GraphicsPath())
            using (SolidBrush fill = new SolidBrush(color))
            using (Pen outline = new Pen(Color.FromArgb(80, 40, 20), 1.5f))
            {
                pin.AddArc(x + 1, y + 1, 18, 18, 140, 260);
                pin.AddLine(x + 17, y + 15, x + 10, y + 32);
                pin.CloseFigure();
                g.FillPath(fill, pin);
                g.DrawPath(outline, pin);
                g.FillEllipse(Brushes.White, x + 7, y + 7, 6, 6);
            }
        }
    }
}
