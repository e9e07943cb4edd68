/*
 * Map view that places the drawing's polygons on the earth with the georeference parameters and
 * lets the user adjust them there. GeoRefParams holds [0] X offset, [1] Y offset, [2] rotation in
 * radians, [3] scale factor and [4] the EPSG id of the grid, and maps a drawing point p to the
 * grid point T + scale * R(rotation) * p, with T = (X offset, Y offset) as in Interface's
 * drawing-to-grid transform; the grid is turned into latitude and longitude through GpsToolkit.
 * Dragging a polygon moves the drawing, and dragging it with Ctrl held turns it about the
 * insertion point (or the centre of the polygons when none was given); both raise
 * GeoparamsUpdated when the mouse is released. The image source and mode can be changed above the
 * map. An owner form without a CancelButton of its own gets the control's OK and Cancel buttons.
 * GetPolygonImage and SaveDDXFile write the map imagery of the polygons or of a latitude and
 * longitude box to a file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.RalvaroUtility;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GpsToolkit;

namespace SOLRERO
{
    public partial class ctrlGeoRefDWG : UserControl
    {
        public delegate void ChangeEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised when the user has moved or turned the drawing on the map.
        /// </summary>
        public event ChangeEventHandler GeoparamsUpdated;

        private static readonly ServiceProvider[] providers = { ServiceProvider.Google, ServiceProvider.Bing, ServiceProvider.ESRI, ServiceProvider.Mapbox };
        private static readonly ImageMode[] imageModes = { ImageMode.Satellite, ImageMode.Map, ImageMode.Hybrid };

        /// <summary>
        /// WGS84 and the grid of the last georeference shown, shared by the static conversions.
        /// </summary>
        private static GpsGridParameters s_wgs84;
        private static GpsGridParameters s_currentGrid;
        private static GpsProjectionClass s_projection;

        private Form ownerForm;
        private double[] geoRefParams = new double[] { 0, 0, 0, 1, 0 };
        private List<CPolygonXY> sourcePolygons = new List<CPolygonXY>();
        private CPointXY insertionPoint;
        private GpsGridParameters grid;
        private ServiceProvider serviceProvider = ServiceProvider.Google;
        private ImageMode imageMode = ImageMode.Satellite;
        private bool previewOnly;
        private bool updatingSelectors;
        private GMapOverlay polygonOverlay = new GMapOverlay("polygons");

        // Drag state: the grid point under the mouse when the drag began and the parameters then.
        private bool draggingPolygons;
        private bool rotating;
        private CPointXY dragStartGrid;
        private double[] dragStartParams;

        public ctrlGeoRefDWG()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
            {
                lblProvider.Text = Functions.GetTranslatedMessage(705, "Image source");
                lblImageMode.Text = Functions.GetTranslatedMessage(689, "Image mode");
                btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
            cboProvider.Items.AddRange(new object[] { "Google", "Bing", "ESRI", "Mapbox" });
            cboImageMode.Items.Add(Functions.GetTranslatedMessage(692, "Satellite"));
            cboImageMode.Items.Add(Functions.GetTranslatedMessage(693, "Map"));
            cboImageMode.Items.Add(Functions.GetTranslatedMessage(694, "Hybrid"));
            gMap.Overlays.Add(polygonOverlay);
            SetProvider(serviceProvider, imageMode);
        }

        #region Properties

        /// <summary>
        /// The form the control sits on. When that form has no CancelButton, the control shows its
        /// own OK and Cancel buttons and makes them the form's accept and cancel buttons.
        /// </summary>
        public Form OwnerForm
        {
            set
            {
                ownerForm = value;
                bool ownButtons = value != null && value.CancelButton == null;
                pnlButtons.Visible = ownButtons;
                if (ownButtons)
                {
                    value.AcceptButton = btnOK;
                    value.CancelButton = btnCancel;
                }
            }
        }

        /// <summary>
        /// Copies in and out, so callers never share the control's array.
        /// </summary>
        public double[] GeoRefParams
        {
            get { return (double[])geoRefParams.Clone(); }
            set
            {
                if (value == null || value.Length < 5)
                    return;
                geoRefParams = (double[])value.Clone();
            }
        }

        /// <summary>
        /// Sets the scale factor of the georeference and redraws the polygons.
        /// </summary>
        public double ScaleObj
        {
            set
            {
                geoRefParams[3] = value;
                DrawPolygons(false, false, false);
            }
        }

        #endregion

        #region Polygons

        /// <summary>
        /// coords holds x, y pairs in drawing units; at least three vertices are needed.
        /// </summary>
        public bool AddPolygon(int colorIndex, double[] coords)
        {
            if (coords == null || coords.Length < 6)
                return false;
            CPolygonXY pol = new CPolygonXY();
            pol.ColorIndex = colorIndex;
            for (int i = 0; i + 1 < coords.Length; i += 2)
                pol.AddVertex(coords[i], coords[i + 1]);
            sourcePolygons.Add(pol);
            return true;
        }

        public void ClearSourceLstPolygons()
        {
            sourcePolygons.Clear();
            polygonOverlay.Clear();
        }

        /// <summary>
        /// Drawing point about which Ctrl-dragging turns the drawing; it is marked on the map.
        /// </summary>
        public void SetInsertionPoint(double x, double y)
        {
            insertionPoint = new CPointXY(x, y);
            DrawPolygons(false, false, false);
        }

        /// <summary>
        /// Takes the parameters and draws the polygons with them. waitForTileLoad paints the map at
        /// once instead of at the next repaint. Returns false when the parameters are incomplete,
        /// the EPSG id names no known grid or there is no polygon to show.
        /// </summary>
        public bool ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygon, bool waitForTileLoad = true, bool centerPolygon = true)
        {
            if (geoparams == null || geoparams.Length < 5)
                return false;
            geoRefParams = (double[])geoparams.Clone();
            return DrawPolygons(zoomToPolygon, centerPolygon, waitForTileLoad);
        }

        private bool DrawPolygons(bool zoomToPolygon, bool centerPolygon, bool paintNow)
        {
            polygonOverlay.Clear();
            if (sourcePolygons.Count == 0 || !LoadGrid())
                return false;

            double minLat = double.MaxValue, minLng = double.MaxValue, maxLat = double.MinValue, maxLng = double.MinValue;
            try
            {
                foreach (CPolygonXY source in sourcePolygons)
                {
                    List<PointLatLng> points = new List<PointLatLng>();
                    foreach (CPointXY p in source.Vertices)
                    {
                        PointLatLng ll = GridToLatLng(DwgToGrid(p));
                        points.Add(ll);
                        minLat = Math.Min(minLat, ll.Lat); maxLat = Math.Max(maxLat, ll.Lat);
                        minLng = Math.Min(minLng, ll.Lng); maxLng = Math.Max(maxLng, ll.Lng);
                    }
                    GMapPolygon polygon = new GMapPolygon(points, "polygon");
                    polygon.Stroke = new Pen(source.Color, 2);
                    polygon.Fill = new SolidBrush(Color.FromArgb(50, source.Color));
                    polygonOverlay.Polygons.Add(polygon);
                }
                if ((object)insertionPoint != null)
                    polygonOverlay.Markers.Add(new GMarkerGoogle(GridToLatLng(DwgToGrid(insertionPoint)), GMarkerGoogleType.red));
            }
            catch (Exception)
            {
                // A point the grid cannot be projected from leaves the map empty.
                polygonOverlay.Clear();
                return false;
            }

            RectLatLng box = RectLatLng.FromLTRB(minLng, maxLat, maxLng, minLat);
            if (zoomToPolygon)
            {
                RectLatLng view = box;
                view.Inflate(box.HeightLat * 0.1, box.WidthLng * 0.1);
                gMap.SetZoomToFitRect(view);
            }
            else if (centerPolygon)
                gMap.Position = box.LocationMiddle;

            if (paintNow)
                gMap.Refresh();
            else
                gMap.Invalidate();
            return true;
        }

        #endregion

        #region Provider and image mode

        public void SetProvider(ServiceProvider sp, ImageMode im)
        {
            GMapProvider provider = MapProviderOf(sp, im);
            if (provider == null)
                return;
            serviceProvider = sp;
            imageMode = im;
            gMap.MapProvider = provider;
            updatingSelectors = true;
            cboProvider.SelectedIndex = Array.IndexOf(providers, sp);
            cboImageMode.SelectedIndex = Array.IndexOf(imageModes, im);
            updatingSelectors = false;
        }

        public void SetProviderImageMode(ServiceProvider sp, ImageMode im)
        {
            SetProvider(sp, im);
        }

        /// <summary>
        /// Shows the map only to choose image source and mode: the polygons cannot be moved.
        /// </summary>
        public void ConfigForImagePreview(ServiceProvider sp, ImageMode im)
        {
            previewOnly = true;
            SetProvider(sp, im);
        }

        public ServiceProvider GetServiceProvider()
        {
            return serviceProvider;
        }

        public ImageMode GetImageMode()
        {
            return imageMode;
        }

        /// <summary>
        /// The tile source for a provider and mode, or null for a pair without tiles (Google Earth,
        /// or the mode "as displayed"). ESRI has no hybrid layer and shows its imagery instead.
        /// </summary>
        private static GMapProvider MapProviderOf(ServiceProvider sp, ImageMode im)
        {
            int mode = Array.IndexOf(imageModes, im);
            if (mode < 0)
                return null;
            switch (sp)
            {
                case ServiceProvider.Google:
                    return new GMapProvider[] { GMapProviders.GoogleSatelliteMap, GMapProviders.GoogleMap, GMapProviders.GoogleHybridMap }[mode];
                case ServiceProvider.Bing:
                    return new GMapProvider[] { GMapProviders.BingSatelliteMap, GMapProviders.BingMap, GMapProviders.BingHybridMap }[mode];
                case ServiceProvider.ESRI:
                    return new GMapProvider[] { GMapProviders.ArcGIS_Imagery_World_2D_Map, GMapProviders.ArcGIS_World_Street_Map, GMapProviders.ArcGIS_Imagery_World_2D_Map }[mode];
                case ServiceProvider.Mapbox:
                    return new GMapProvider[] { GMapProviders.MapboxSatelliteMap, GMapProviders.MapboxMap, GMapProviders.MapboxHybridMap }[mode];
            }
            return null;
        }

        private void cboProviderOrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updatingSelectors || cboProvider.SelectedIndex < 0 || cboImageMode.SelectedIndex < 0)
                return;
            SetProvider(providers[cboProvider.SelectedIndex], imageModes[cboImageMode.SelectedIndex]);
        }

        #endregion

        #region Conversions

        /// <summary>
        /// Loads the grid of the EPSG id in the parameters when it changed; false when the id
        /// names no known grid.
        /// </summary>
        private bool LoadGrid()
        {
            int epsg = (int)geoRefParams[4];
            if (grid == null || grid.Id != epsg)
            {
                grid = new GpsGridParametersClass();
                grid.LoadFromId(epsg);
            }
            if (grid.Id == 0)
                return false;
            s_currentGrid = grid;
            return true;
        }

        private CPointXY DwgToGrid(CPointXY p)
        {
            CPointXY t = new CPointXY(geoRefParams[0], geoRefParams[1]);
            return t + (p.AsVector() * geoRefParams[3]).Rotate(geoRefParams[2]);
        }

        private CPointXY GridToDwg(CPointXY g)
        {
            CPointXY t = new CPointXY(geoRefParams[0], geoRefParams[1]);
            CVectorXY v = (g - t).Rotate(-geoRefParams[2]);
            return new CPointXY(v.X / geoRefParams[3], v.Y / geoRefParams[3]);
        }

        private PointLatLng GridToLatLng(CPointXY g)
        {
            PointLatLng pt;
            GridToLatLng(grid, g.X, g.Y, out pt);
            return pt;
        }

        private CPointXY LatLngToGrid(PointLatLng pt)
        {
            double x, y;
            LatLngToGrid(grid, pt, out x, out y);
            return new CPointXY(x, y);
        }

        private static void InitProjection()
        {
            if (s_projection == null)
            {
                s_projection = new GpsProjectionClass();
                s_wgs84 = new GpsGridParametersClass();
                s_wgs84.LoadFromId(4326);
            }
        }

        private static void GridToLatLng(GpsGridParameters fromGrid, double x, double y, out PointLatLng pt)
        {
            InitProjection();
            s_projection.Easting = x;
            s_projection.Northing = y;
            s_projection.TransformGrid(ref fromGrid, ref s_wgs84);
            pt = new PointLatLng(s_projection.Latitude, s_projection.Longitude);
        }

        private static void LatLngToGrid(GpsGridParameters toGrid, PointLatLng pt, out double x, out double y)
        {
            InitProjection();
            s_projection.Latitude = pt.Lat;
            s_projection.Longitude = pt.Lng;
            s_projection.TransformGrid(ref s_wgs84, ref toGrid);
            x = s_projection.Easting;
            y = s_projection.Northing;
        }

        /// <summary>
        /// With checkDatum the point is projected into the WGS84 UTM zone that contains it (EPSG
        /// 326zz north of the equator, 327zz otherwise); without it, into the grid of the last
        /// georeference shown, or the point's own zone while there is none.
        /// </summary>
        public static void WGS84toUTM(PointLatLng pt, out double xUTM, out double yUTM, Boolean checkDatum = true)
        {
            GpsGridParameters toGrid = s_currentGrid;
            if (checkDatum || toGrid == null)
            {
                int zone = Math.Min((int)((pt.Lng + 180) / 6.0 + 1), 60);
                toGrid = new GpsGridParametersClass();
                toGrid.LoadFromId((pt.Lat > 0 ? 32600 : 32700) + zone);
            }
            LatLngToGrid(toGrid, pt, out xUTM, out yUTM);
        }

        public static void WGS84toUTM(PointLatLng pt, out CPointXY ptXY, Boolean checkDatum = true)
        {
            double x, y;
            WGS84toUTM(pt, out x, out y, checkDatum);
            ptXY = new CPointXY(x, y);
        }

        /// <summary>
        /// Unprojects from the grid of the last georeference shown.
        /// </summary>
        public static void UTMtoWGS84(double xUTM, double yUTM, out PointLatLng pt)
        {
            if (s_currentGrid == null)
                throw new InvalidOperationException(Functions.GetTranslatedMessage(496, "No coordinate system is defined."));
            GridToLatLng(s_currentGrid, xUTM, yUTM, out pt);
        }

        #endregion

        #region Images

        /// <summary>
        /// Saves the map imagery under the polygons, widened on every side by marginPercent of the
        /// polygons' width and height, as fileName in imageFormat (BMP, JPG/JPEG, TIF, GIF or PNG)
        /// at the tile zoom level. With skewImage 1 the image is resampled onto the drawing axes;
        /// otherwise it stays north up as the map shows it. Returns [0], [1] the drawing
        /// coordinates of the image's lower-left corner, [2], [3] those of its upper-right corner,
        /// [4] width and [5] height in pixels, [6] resolution in dpi and [7] the angle in radians of
        /// the image's lower edge in the drawing (0 with skewImage 1), or null when there is
        /// nothing to capture or the image cannot be written. The map is drawn without waiting for
        /// a server, so waitseconds is not needed.
        /// </summary>
        public double[] GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent, double waitseconds, int skewImage, bool enhanceImage)
        {
            if (sourcePolygons.Count == 0 || !LoadGrid())
                return null;
            try
            {
                double[] box = new double[] { double.MaxValue, double.MaxValue, double.MinValue, double.MinValue };
                foreach (CPolygonXY pol in sourcePolygons)
                {
                    double[] b = pol.GetBoundingBox();
                    box[0] = Math.Min(box[0], b[0]); box[1] = Math.Min(box[1], b[1]);
                    box[2] = Math.Max(box[2], b[2]); box[3] = Math.Max(box[3], b[3]);
                }
                double mx = (box[2] - box[0]) * marginPercent / 100.0;
                double my = (box[3] - box[1]) * marginPercent / 100.0;
                CPointXY bl = new CPointXY(box[0] - mx, box[1] - my);
                CPointXY tl = new CPointXY(box[0] - mx, box[3] + my);
                CPointXY tr = new CPointXY(box[2] + mx, box[3] + my);
                CPointXY br = new CPointXY(box[2] + mx, box[1] - my);

                PointLatLng[] corners = { GridToLatLng(DwgToGrid(bl)), GridToLatLng(DwgToGrid(tl)), GridToLatLng(DwgToGrid(tr)), GridToLatLng(DwgToGrid(br)) };
                double minLat = double.MaxValue, minLng = double.MaxValue, maxLat = double.MinValue, maxLng = double.MinValue;
                foreach (PointLatLng c in corners)
                {
                    minLat = Math.Min(minLat, c.Lat); maxLat = Math.Max(maxLat, c.Lat);
                    minLng = Math.Min(minLng, c.Lng); maxLng = Math.Max(maxLng, c.Lng);
                }
                RectLatLng area = RectLatLng.FromLTRB(minLng, maxLat, maxLng, minLat);
                PureProjection proj = gMap.MapProvider.Projection;
                Bitmap result;
                double[] imgdat = new double[8];

                if (skewImage == 1)
                {
                    // A little more than the corners' box, because the drawing's edges may bow
                    // out slightly between the corners on the map.
                    area.Inflate(area.HeightLat * 0.05, area.WidthLng * 0.05);
                    GPoint origin = proj.FromLatLngToPixel(area.LocationTopLeft, zoomLevel);
                    PointF mTL = MapPixel(proj, corners[1], zoomLevel, origin);
                    PointF mTR = MapPixel(proj, corners[2], zoomLevel, origin);
                    PointF mBL = MapPixel(proj, corners[0], zoomLevel, origin);
                    int w = Math.Max(1, (int)Math.Round(Distance(mTL, mTR)));
                    int h = Math.Max(1, (int)Math.Round(Distance(mTL, mBL)));
                    result = new Bitmap(w, h);
                    using (Bitmap map = MapImage.GetAreaImage(gMap.MapProvider, area, zoomLevel))
                    using (Graphics g = Graphics.FromImage(result))
                    using (Matrix toMap = new Matrix((mTR.X - mTL.X) / w, (mTR.Y - mTL.Y) / w, (mBL.X - mTL.X) / h, (mBL.Y - mTL.Y) / h, mTL.X, mTL.Y))
                    {
                        // The matrix takes an image pixel to the map pixel under it; drawing the
                        // map through its inverse puts every map pixel where it belongs.
                        toMap.Invert();
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.Transform = toMap;
                        g.DrawImage(map, 0, 0, map.Width, map.Height);
                    }
                    imgdat[0] = bl.X; imgdat[1] = bl.Y; imgdat[2] = tr.X; imgdat[3] = tr.Y;
                    imgdat[7] = 0;
                }
                else
                {
                    result = MapImage.GetAreaImage(gMap.MapProvider, area, zoomLevel);
                    GPoint origin = proj.FromLatLngToPixel(area.LocationTopLeft, zoomLevel);
                    CPointXY imgBL = GridToDwg(LatLngToGrid(proj.FromPixelToLatLng(origin.X, origin.Y + result.Height, zoomLevel)));
                    CPointXY imgBR = GridToDwg(LatLngToGrid(proj.FromPixelToLatLng(origin.X + result.Width, origin.Y + result.Height, zoomLevel)));
                    CPointXY imgTR = GridToDwg(LatLngToGrid(proj.FromPixelToLatLng(origin.X + result.Width, origin.Y, zoomLevel)));
                    imgdat[0] = imgBL.X; imgdat[1] = imgBL.Y; imgdat[2] = imgTR.X; imgdat[3] = imgTR.Y;
                    imgdat[7] = Math.Atan2(imgBR.Y - imgBL.Y, imgBR.X - imgBL.X);
                }

                using (result)
                {
                    // Map tiles are screen images.
                    result.SetResolution(96, 96);
                    if (convertToGrayScale == 1)
                        Interface.ConvertBitmapToGrayScale(result);
                    if (Interface.IsEvaluationDemo())
                        Functions.TextWaterMark(result, Functions.GetTranslatedMessage(501, "NSE data only for demonstration"));
                    SaveImage(result, fileName, imageFormat);
                    imgdat[4] = result.Width;
                    imgdat[5] = result.Height;
                    imgdat[6] = result.HorizontalResolution;
                    Bitmap final = result;
                    Interface.ProcessEnhancedImage(enhanceImage, fileName, imageFormat.ToLowerInvariant(), zoomLevel, ref final, ref imgdat);
                }
                return imgdat;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ownerForm, ex.Message, "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        /// <summary>
        /// Shows the latitude and longitude box (top latitude, left longitude, height and width in
        /// degrees) on the map at the zoom level and writes its map image to ddxFileName as PNG.
        /// Returns the box the image really covers, which is whole map pixels wide, as [0] top
        /// latitude, [1] left longitude, [2] height and [3] width in degrees, then [4] width and
        /// [5] height in pixels and [6] resolution in dpi; null when it cannot be written, after a
        /// message owned by the host window hWnd (-1: no owner).
        /// </summary>
        public double[] SaveDDXFile(double latmax, double lonmin, double heightLat, double widthLng, int zoomLevel, string ddxFileName, int hWnd)
        {
            RectLatLng area = new RectLatLng(latmax, lonmin, widthLng, heightLat);
            try
            {
                gMap.Position = area.LocationMiddle;
                gMap.Zoom = zoomLevel;
                PureProjection proj = gMap.MapProvider.Projection;
                using (Bitmap image = MapImage.GetAreaImage(gMap.MapProvider, area, zoomLevel))
                {
                    image.SetResolution(96, 96);
                    if (Interface.IsEvaluationDemo())
                        Functions.TextWaterMark(image, Functions.GetTranslatedMessage(501, "NSE data only for demonstration"));
                    image.Save(ddxFileName, ImageFormat.Png);
                    GPoint origin = proj.FromLatLngToPixel(area.LocationTopLeft, zoomLevel);
                    PointLatLng topLeft = proj.FromPixelToLatLng(origin, zoomLevel);
                    PointLatLng bottomRight = proj.FromPixelToLatLng(origin.X + image.Width, origin.Y + image.Height, zoomLevel);
                    return new double[] { topLeft.Lat, topLeft.Lng, topLeft.Lat - bottomRight.Lat, bottomRight.Lng - topLeft.Lng,
                                          image.Width, image.Height, image.HorizontalResolution };
                }
            }
            catch (Exception ex)
            {
                IWin32Window owner = hWnd == -1 ? null : Interface.GetAcadWindow(hWnd);
                MessageBox.Show(owner, ex.Message, "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        private static PointF MapPixel(PureProjection proj, PointLatLng pt, int zoom, GPoint origin)
        {
            GPoint p = proj.FromLatLngToPixel(pt, zoom);
            return new PointF(p.X - origin.X, p.Y - origin.Y);
        }

        private static double Distance(PointF a, PointF b)
        {
            return Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
        }

        /// <summary>
        /// Format names are compared without regard to case; any other name is saved as PNG.
        /// </summary>
        internal static void SaveImage(Bitmap bmp, string fileName, string imageFormat)
        {
            switch (imageFormat.ToUpperInvariant())
            {
                case "BMP": bmp.Save(fileName, ImageFormat.Bmp); break;
                case "JPG":
                case "JPEG": bmp.Save(fileName, ImageFormat.Jpeg); break;
                case "TIF":
                case "TIFF": bmp.Save(fileName, ImageFormat.Tiff); break;
                case "GIF": bmp.Save(fileName, ImageFormat.Gif); break;
                default: bmp.Save(fileName, ImageFormat.Png); break;
            }
        }

        #endregion

        #region Map mouse handling

        private bool IsOverPolygon(Point local)
        {
            PointLatLng ll = gMap.FromLocalToLatLng(local.X, local.Y);
            foreach (GMapPolygon polygon in polygonOverlay.Polygons)
                if (polygon.IsInside(ll))
                    return true;
            return false;
        }

        private void gMap_MouseDown(object sender, MouseEventArgs e)
        {
            if (previewOnly || e.Button != MouseButtons.Left || !IsOverPolygon(e.Location) || !LoadGrid())
                return;
            draggingPolygons = true;
            rotating = (Control.ModifierKeys & Keys.Control) == Keys.Control;
            dragStartGrid = LatLngToGrid(gMap.FromLocalToLatLng(e.X, e.Y));
            dragStartParams = (double[])geoRefParams.Clone();
        }

        private void gMap_MouseMove(object sender, MouseEventArgs e)
        {
            PointLatLng ll = gMap.FromLocalToLatLng(e.X, e.Y);
            if (!draggingPolygons)
            {
                // The map pans only away from the polygons, so a drag on them moves the drawing.
                gMap.CanDragMap = previewOnly || !IsOverPolygon(e.Location);
                lblPosition.Text = ll.Lat.ToString("0.000000", Interface._cInfoEnUS) + ", " + ll.Lng.ToString("0.000000", Interface._cInfoEnUS);
                return;
            }

            CPointXY current = LatLngToGrid(ll);
            geoRefParams = (double[])dragStartParams.Clone();
            if (rotating)
            {
                // Turns the start parameters about the pivot's grid point by the angle the mouse
                // swept around it: T' = c + R(a)(T - c), rotation' = rotation + a.
                CPointXY pivot = DwgToGrid(PivotPoint());
                CVectorXY from = dragStartGrid - pivot;
                CVectorXY to = current - pivot;
                if (from.Length == 0 || to.Length == 0)
                    return;
                double a = from.DeltaTo(to);
                CPointXY t = pivot + (new CPointXY(dragStartParams[0], dragStartParams[1]) - pivot).Rotate(a);
                geoRefParams[0] = t.X;
                geoRefParams[1] = t.Y;
                geoRefParams[2] = dragStartParams[2] + a;
            }
            else
            {
                geoRefParams[0] = dragStartParams[0] + current.X - dragStartGrid.X;
                geoRefParams[1] = dragStartParams[1] + current.Y - dragStartGrid.Y;
            }
            DrawPolygons(false, false, true);
        }

        private void gMap_MouseUp(object sender, MouseEventArgs e)
        {
            if (!draggingPolygons)
                return;
            draggingPolygons = false;
            if (GeoparamsUpdated != null)
                GeoparamsUpdated(this, EventArgs.Empty);
        }

        /// <summary>
        /// The insertion point, or the centre of the polygons' bounding box.
        /// </summary>
        private CPointXY PivotPoint()
        {
            if ((object)insertionPoint != null)
                return insertionPoint;
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            foreach (CPolygonXY pol in sourcePolygons)
            {
                double[] b = pol.GetBoundingBox();
                minX = Math.Min(minX, b[0]); minY = Math.Min(minY, b[1]);
                maxX = Math.Max(maxX, b[2]); maxY = Math.Max(maxY, b[3]);
            }
            return new CPointXY((minX + maxX) / 2, (minY + maxY) / 2);
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ownerForm == null)
                return;
            ownerForm.DialogResult = DialogResult.OK;
            ownerForm.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ownerForm == null)
                return;
            ownerForm.DialogResult = DialogResult.Cancel;
            ownerForm.Close();
        }
    }
}
