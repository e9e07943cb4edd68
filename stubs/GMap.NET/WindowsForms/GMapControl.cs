// Stand-in for GMap.NET's GMapControl (GMap.NET is not served by any package registry here):
// a WinForms map view centred on Position at a whole Zoom level. It draws the map provider's tiles
// locally (no tile server is reached; see GMap.NET.Internals.LocalTiles), then each visible overlay's
// polygons and markers at their Mercator pixel places and, in the bottom-right corner, the name of the
// chosen map provider. The map is dragged with the left mouse button.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GMap.NET.Internals;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    /// <summary>
    /// Tiles here are drawn locally on every paint, with nothing requested or cached; GMap.NET's
    /// control downloads tiles from the provider's server and caches them, and also zooms with the
    /// mouse wheel, which this stub does not handle.
    /// </summary>
    public class GMapControl : UserControl
    {
        private const int MaxLocal = 1000000;
        private static readonly Font providerFont = new Font(FontFamily.GenericSansSerif, 8f);

        private GMapProvider mapProvider = GMapProviders.EmptyProvider;
        private PointLatLng position = new PointLatLng(0, 0);
        private int zoom;
        private bool dragging;
        private Point dragStart;
        private GPoint dragCenter;

        public GMapControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            MinZoom = 0;
            MaxZoom = 22;
            CanDragMap = true;
            Overlays = new ObservableCollection<GMapOverlay>();
            Overlays.CollectionChanged += OnOverlaysChanged;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<GMapOverlay> Overlays { get; private set; }

        public int MinZoom { get; set; }
        public int MaxZoom { get; set; }
        public bool CanDragMap { get; set; }

        /// <summary>The provider whose tiles are shown; its Name is shown in the bottom-right corner.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GMapProvider MapProvider
        {
            get { return mapProvider; }
            set { mapProvider = value ?? GMapProviders.EmptyProvider; Invalidate(); }
        }

        /// <summary>The lat/lng shown at the centre of the control.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PointLatLng Position
        {
            get { return position; }
            set
            {
                RectLatLng bounds = Projection.Bounds;
                position = new PointLatLng(Math.Min(Math.Max(value.Lat, bounds.Bottom), bounds.Top), value.Lng);
                Invalidate();
            }
        }

        /// <summary>The zoom level, kept as a whole number between MinZoom and MaxZoom.</summary>
        public double Zoom
        {
            get { return zoom; }
            set
            {
                // Any fractional zoom is rounded to the nearest whole level here; GMap.NET's
                // control keeps the fraction and scales the nearest tile level to show it.
                int z = (int)Math.Min(Math.Max(Math.Round(value), MinZoom), MaxZoom);
                if (z == zoom)
                    return;
                zoom = z;
                Invalidate();
            }
        }

        private PureProjection Projection
        {
            get { return mapProvider.Projection; }
        }

        /// <summary>Map pixel at the control's top-left corner.</summary>
        private GPoint Origin
        {
            get
            {
                GPoint center = Projection.FromLatLngToPixel(position, zoom);
                return new GPoint(center.X - ClientSize.Width / 2, center.Y - ClientSize.Height / 2);
            }
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            GPoint origin = Origin;
            return Projection.FromPixelToLatLng(origin.X + x, origin.Y + y, zoom);
        }

        /// <summary>
        /// Centres the box and takes the highest zoom at which it fits in the control. Returns false for an empty box.
        /// </summary>
        public bool SetZoomToFitRect(RectLatLng rect)
        {
            if (rect.IsEmpty)
                return false;
            for (int z = MaxZoom; z >= MinZoom; z--)
            {
                GPoint tl = Projection.FromLatLngToPixel(rect.LocationTopLeft, z);
                GPoint br = Projection.FromLatLngToPixel(rect.LocationRightBottom, z);
                if ((br.X - tl.X <= ClientSize.Width && br.Y - tl.Y <= ClientSize.Height) || z == MinZoom)
                {
                    Position = Projection.FromPixelToLatLng((tl.X + br.X) / 2, (tl.Y + br.Y) / 2, z);
                    Zoom = z;
                    return true;
                }
            }
            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawMap(e.Graphics);
            base.OnPaint(e);
        }

        private void DrawMap(Graphics g)
        {
            GPoint origin = Origin;
            LocalTiles.Draw(g, mapProvider, zoom, origin, ClientSize);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GMapOverlay overlay in Overlays)
            {
                if (!overlay.IsVisibile)
                    continue;
                foreach (GMapPolygon polygon in overlay.Polygons)
                    if (polygon.IsVisible)
                        polygon.Render(g, ToLocal(polygon.Points, origin));
                foreach (GMapMarker marker in overlay.Markers)
                {
                    if (!marker.IsVisible)
                        continue;
                    Point p = ToLocal(marker.Position, origin);
                    marker.LocalPosition = new Point(p.X + marker.Offset.X, p.Y + marker.Offset.Y);
                    marker.OnRender(g);
                }
            }

            g.SmoothingMode = SmoothingMode.None;
            SizeF size = g.MeasureString(mapProvider.Name, providerFont);
            RectangleF box = new RectangleF(ClientSize.Width - size.Width - 6, ClientSize.Height - size.Height - 4, size.Width + 6, size.Height + 4);
            using (SolidBrush back = new SolidBrush(Color.FromArgb(170, Color.White)))
                g.FillRectangle(back, box);
            g.DrawString(mapProvider.Name, providerFont, Brushes.Black, box.X + 3, box.Y + 2);
        }

        private Point ToLocal(PointLatLng p, GPoint origin)
        {
            GPoint px = Projection.FromLatLngToPixel(p, zoom);
            return new Point((int)Math.Min(Math.Max(px.X - origin.X, -MaxLocal), MaxLocal),
                             (int)Math.Min(Math.Max(px.Y - origin.Y, -MaxLocal), MaxLocal));
        }

        private Point[] ToLocal(System.Collections.Generic.List<PointLatLng> points, GPoint origin)
        {
            Point[] local = new Point[points.Count];
            for (int i = 0; i < local.Length; i++)
                local[i] = ToLocal(points[i], origin);
            return local;
        }

        private void OnOverlaysChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (GMapOverlay overlay in e.OldItems)
                    overlay.Control = null;
            if (e.NewItems != null)
                foreach (GMapOverlay overlay in e.NewItems)
                    overlay.Control = this;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Dragging is fixed to the left button here; GMap.NET's control drags with its
            // DragButton setting, which is the right button by default.
            if (CanDragMap && e.Button == MouseButtons.Left)
            {
                dragging = true;
                dragStart = e.Location;
                dragCenter = Projection.FromLatLngToPixel(position, zoom);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
            {
                Position = Projection.FromPixelToLatLng(dragCenter.X - (e.X - dragStart.X), dragCenter.Y - (e.Y - dragStart.Y), zoom);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }
    }
}
