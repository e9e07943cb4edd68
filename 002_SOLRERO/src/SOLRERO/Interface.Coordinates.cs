/*
 * Converts points between drawing coordinates, the drawing's projected grid, WGS84 and a per-zone
 * UTM grid; it also starts the external viewer, reads terrain altitude and manages a shared wait
 * window. Every conversion goes through the one m_gpsProjection object. Inputs are written to its
 * Latitude/Longitude or Easting/Northing, TransformGrid is called with a source and a target grid,
 * and the outputs are read back, so conversions must not interleave. Drawing coordinates become
 * grid coordinates by adding a translation, then scaling and rotating about a pivot; the reverse
 * undoes these steps in the opposite order. CE_SetGeoRefParams or CE_DefineUTM must load the
 * drawing grid before any grid conversion, and CE_SetGEZoneGridParameters must pick the zone
 * before the zone-grid methods run.
 */
using System;
using System.Reflection;
using System.Security;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Management;
using GpsToolkit;
using EARTHLIB = EARTHLib;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        // The one wait window that DisplayWaitFrm shows and CloseWaitFrm closes.
        public static frmWait m_frmWait;
        // The projection object and the grids it converts between: the drawing's grid, WGS84
        // (4326) and the UTM zone grid picked by CE_SetGEZoneGridParameters.
        private GpsProjectionClass m_gpsProjection;
        private GpsGridParametersClass m_gpsGridParameters;
        private GpsGridParametersClass m_gpsGEGridParameters;
        private GpsGridParametersClass m_gpsGEZoneGridParameters;
        // The same drawing, WGS84 and zone grids as the references TransformGrid takes by ref.
        private GpsGridParameters m_drawingGrid;
        private GpsGridParameters m_wgs84Grid;
        private GpsGridParameters m_zoneGrid;
        // The drawing's georeference set by CE_SetGeoRefParams: translation, pivot of scale and
        // rotation, rotation, scale and EPSG id. Until then drawing and grid coordinates are equal.
        private CVectorXY m_translation = new CVectorXY(0, 0);
        private CPointXY m_pivot = new CPointXY(0, 0);
        private double m_rotation = 0;
        private double m_scale = 1;
        private int m_EPSG;

        /// <summary>
        /// Returns true once the viewer executable has been launched. Returns false, with m_geApp
        /// cleared, when GetGEECPath yields no existing file or when launching fails.
        /// </summary>
        public bool startGE()
        {
            string ecPath = GetGEECPath();
            if (String.IsNullOrEmpty(ecPath) || !File.Exists(ecPath))
            {
                DownloadGEMsg(Functions.GetTranslatedMessage(1997, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(18320)), -1);
                m_geApp = null;
                return false;
            }

            // Any exception from launching or waiting lands in the catch. This includes
            // WaitForInputIdle, which throws when the process has no message loop or has already
            // exited.
            try
            {
                bool bEncode = ce57f3f654848dc1cebd2ef442317c98d(ecPath);
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = ecPath });
                // After starting the process, the code calls WaitSeconds(5) and then allows up to
                // 1000 ms for the process to become idle. The result of WaitForInputIdle is
                // ignored, so a slow start still returns true.
                WaitSeconds(5);
                p.WaitForInputIdle(1000);
            }
            catch
            {
                // A temporary topmost form owns the message box so it appears above other windows,
                // and the using block disposes that form afterwards.
                using (Form topmostForm = new Form { TopMost = true })
                {
                    DialogResult info1 = MessageBox.Show(topmostForm, Functions.GetTranslatedMessage(865, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(18498)), Functions.GetTranslatedMessage(231, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(12502)));
                }
                m_geApp = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cuts the assembly location before the last occurrence of the string returned for 6603,
        /// or before the last backslash or platform separator when one of those comes later. If
        /// none occurs, an empty string is returned.
        /// </summary>
        public static string GetAppPath()
        {
            int ind;
            string location = Assembly.GetExecutingAssembly().Location;
            ind = Math.Max(location.LastIndexOf(A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(6603)),
                           location.LastIndexOfAny(new char[] { '\\', Path.DirectorySeparatorChar }));
            if (ind != -1)
                return location.Substring(0, ind);
            return "";
        }

        public void CE_CloseWaitFrm()
        {
            CloseWaitFrm();
        }
        /// <summary>
        /// m_frmWait is static, so every instance shares one wait window. The field is cleared even
        /// when the form was already disposed, so the next DisplayWaitFrm creates a new one.
        /// </summary>
        public static void CloseWaitFrm()
        {
            if (m_frmWait != null)
            {
                if (!m_frmWait.IsDisposed)
                    m_frmWait.Close();
            }
            m_frmWait = null;
        }

        /// <summary>
        /// Appends five candidate suffixes to BrowserKey in a fixed order and returns the first
        /// path that exists as a file, so earlier candidates win. Returns an empty string when none
        /// exists.
        /// </summary>
        static string WhichBrowser(string BrowserKey)
        {
            string path;
            path = BrowserKey + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(16438);
            if (File.Exists(path))
                return path;
            path = BrowserKey + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(18672);
            if (File.Exists(path))
                return path;
            path = BrowserKey + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(18767);
            if (File.Exists(path))
                return path;
            path = BrowserKey + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(18848);
            if (File.Exists(path))
                return path;
            path = BrowserKey + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(18933);
            if (File.Exists(path))
                return path;
            return "";
        }

        public double CE_GetGroundAltitude(double lat, double lon)
        {
            // When IsGEInitialized() is false the method returns 0, which
            // callers cannot tell apart from a real altitude of 0.
            if (!IsGEInitialized())
                return 0;
            double x, y;
            // LatLonToViewPoint turns lat and lon into x and y. Those values go to
            // GetPointOnTerrainFromScreenCoords, whose Altitude is the result.
            LatLonToViewPoint(lat, lon, out x, out y);
            double res = m_geApp.GetPointOnTerrainFromScreenCoords(x, y).Altitude;            
            return res;
        }

        /// <summary>
        /// Terrain heights from the Cesium page for a flat array of latitude, longitude pairs in
        /// degrees: one height per pair, above the geoid, or null when the wait form was canceled or
        /// the sampling failed.
        /// </summary>
        public double[] CE_GetTerrainPointsElevations(object latlonCoords, int hWnd)
        {
            double[] coords = (double[])latlonCoords;
            // The page takes radians.
            double D2R = Math.PI / 180;
            Cesium.TerrainPoint[] tps = new Cesium.TerrainPoint[coords.Length / 2];
            for (int i = 0; i < tps.Length; i++)
            {
                tps[i] = new Cesium.TerrainPoint();
                tps[i].lat = coords[2 * i] * D2R;
                tps[i].lon = coords[2 * i + 1] * D2R;
            }

            if (!Cesium.TerrainPoints.GetTerrainPointsElevations(ref tps, hWnd))
                return null;

            double[] heights = new double[tps.Length];
            for (int i = 0; i < tps.Length; i++)
                heights[i] = tps[i].h;
            return heights;
        }

        /// <summary>
        /// Terrain heights from the elevation web service (settings ElevationServiceUrl and
        /// ElevationServiceApiKey) for a flat array of longitude, latitude pairs in degrees, one
        /// height per pair in the order given; null when the wait form was canceled or a request
        /// failed (ElevationRequest has then shown why). The pairs go in batches, each posted by an
        /// ElevationRequest on a worker thread while this thread keeps the wait form responsive;
        /// the batches' heights are put back together by their first pair's index. bilinear
        /// interpolates between the service's grid nodes instead of snapping to the nearest one,
        /// showBathymetry asks for the source with sea-floor depths, and showSource lists the
        /// sources and resolutions that answered.
        /// </summary>
        public double[] CE_GetGPXZTerrainPointsElevations(object lonlatCoords, bool bilinear, bool showBathymetry, bool showSource, int hWnd)
        {
            // Pairs sent in one request.
            const int batchSize = 100;
            double[] coords = (double[])lonlatCoords;
            int nPoints = coords.Length / 2;
            System.Collections.Generic.List<Tuple<int, System.Collections.Generic.List<double>>> values = new System.Collections.Generic.List<Tuple<int, System.Collections.Generic.List<double>>>();
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.HashSet<string>> resolutions = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.HashSet<string>>();

            try
            {
                string url = Properties.Settings.Default.ElevationServiceUrl;
                string apiKey = Properties.Settings.Default.ElevationServiceApiKey;

                DisplayWaitFrm(Functions.GetTranslatedMessage(1839, "Reading terrain points elevations.") + "\n" + Functions.GetTranslatedMessage(329, "Please wait.."), hWnd, true);
                for (int first = 0; first < nPoints; first += batchSize)
                {
                    // Locations are "lat,lon" pairs joined by '|', with '.' decimals.
                    System.Text.StringBuilder locations = new System.Text.StringBuilder();
                    for (int i = first; i < Math.Min(first + batchSize, nPoints); i++)
                    {
                        if (i > first)
                            locations.Append('|');
                        locations.Append(coords[2 * i + 1].ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                        locations.Append(',');
                        locations.Append(coords[2 * i].ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                    }

                    ElevationRequest request = new ElevationRequest();
                    request.Url = url;
                    request.ApiKey = apiKey;
                    request.DataSource = showBathymetry ? "bathymetry" : "terrain";
                    request.Snap = bilinear ? "false" : "true";
                    request.RecordDataSource = showSource;
                    request.RetrievedHeightResolutions = resolutions;
                    request.Values = values;
                    request.AppWindow = hWnd == -1 ? null : GetAcadWindow(hWnd);
                    request.RetrievingJob = true;

                    int batchIndex = first;
                    string batchLocations = locations.ToString();
                    int valuesBefore = values.Count;
                    new System.Threading.Thread(() => request.GetElevationValues(batchIndex, batchLocations)) { IsBackground = true }.Start();

                    while (request.RetrievingJob)
                    {
                        WaitSeconds(0.1);
                        if (IsWaitFrmCanceled())
                        {
                            CloseWaitFrm();
                            return null;
                        }
                    }

                    // A failed request has shown its message and added nothing.
                    if (values.Count == valuesBefore)
                    {
                        CloseWaitFrm();
                        return null;
                    }
                }
                CloseWaitFrm();
            }
            catch (Exception ex)
            {
                CloseWaitFrm();
                using (Form frmTop = new Form { TopMost = true })
                    MessageBox.Show(hWnd == -1 ? frmTop : GetAcadWindow(hWnd), Functions.GetTranslatedMessage(1838, "Error calculating terrain point elevations:") + " " + ex.Message, MESSAGEBOX_CAPTION);
                return null;
            }

            values.Sort((a, b) => a.Item1.CompareTo(b.Item1));
            System.Collections.Generic.List<double> heights = new System.Collections.Generic.List<double>();
            foreach (Tuple<int, System.Collections.Generic.List<double>> batch in values)
                heights.AddRange(batch.Item2);
            if (heights.Count != nPoints)
                return null;

            if (showSource && resolutions.Count > 0)
            {
                System.Text.StringBuilder sources = new System.Text.StringBuilder();
                foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.HashSet<string>> source in resolutions)
                    sources.AppendLine(source.Key + ": " + string.Join(", ", source.Value) + " m");
                using (Form frmTop = new Form { TopMost = true })
                    MessageBox.Show(hWnd == -1 ? frmTop : GetAcadWindow(hWnd), sources.ToString(), MESSAGEBOX_CAPTION);
            }
            return heights.ToArray();
        }

        public void CE_DisplayWaitFrm(string message, int hWnd = -1)
        {
            DisplayWaitFrm(message, hWnd);
        }
        /// <summary>
        /// Reuses the shared form unless it is missing or disposed. Canceled is reset on every
        /// call, so a cancel from an earlier run does not carry over.
        /// </summary>
        public static void DisplayWaitFrm(string message, int hWnd = -1, bool cancelVisible = true)
        {
            if ((m_frmWait == null) || (m_frmWait.IsDisposed))
                m_frmWait = new frmWait();
            m_frmWait.Message = message;
            m_frmWait.Canceled = false;
            m_frmWait.BtnCancelVisible = cancelVisible;
            // With hWnd of -1 the form is shown without an owner and brought to front. Any other
            // value makes the window from GetAcadWindow(hWnd) its owner.
            if (hWnd == -1)
            {
                m_frmWait.BringToFront();
                m_frmWait.Show();
            }
            else
            {
                m_frmWait.Show(GetAcadWindow(hWnd));
            }
        }

        /// <summary>
        /// Reports false when no wait form exists. Because CloseWaitFrm nulls the field, a cancel
        /// is visible only until the form is closed.
        /// </summary>
        public static bool IsWaitFrmCanceled()
        {
            if (m_frmWait == null)
                return false;
            
            return m_frmWait.Canceled;
        }
        
        /// <summary>
        /// Lazily creates the projection and grid objects, each only when it is null, so repeated
        /// calls keep loaded grids intact. The WGS84 and zone grids are also stored in the fields
        /// that TransformGrid receives by reference.
        /// </summary>
        void initGPS()
        {
            // gps parameters                
            if (m_gpsProjection == null)
            {
                m_gpsProjection = new GpsProjectionClass();
                m_gpsProjection.RegistrationCode = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19004);
            }
            if (m_gpsGEGridParameters == null)
            {
                m_gpsGEGridParameters = new GpsGridParametersClass();                
                // Grid id 4326 is the EPSG code for geographic WGS84. Id is assigned explicitly
                // after loading so that CheckUTMGPS sees a nonzero value.
                m_gpsGEGridParameters.LoadFromId(4326);
                m_gpsGEGridParameters.Id = 4326;
                m_wgs84Grid = m_gpsGEGridParameters;
            }
            // The drawing grid is created empty here and receives a datum only through
            // CE_SetGeoRefParams or CE_DefineUTM.
            if (m_gpsGridParameters == null)
                m_gpsGridParameters = new GpsGridParametersClass();
            if (m_gpsGEZoneGridParameters == null)
            {
                m_gpsGEZoneGridParameters = new GpsGridParametersClass();
                m_zoneGrid = m_gpsGEZoneGridParameters;
            }
        }

        /// <summary>
        /// Makes sure the objects exist, then throws with a translated message unless both the
        /// drawing grid and the WGS84 grid carry a nonzero Id.
        /// </summary>
        public void CheckUTMGPS()
        {
            initGPS();
            if ((m_gpsGridParameters == null) || (m_gpsGridParameters.Id == 0))
                throw new Exception(Functions.GetTranslatedMessage(496, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19037)));
            if ((m_gpsGEGridParameters == null) || (m_gpsGEGridParameters.Id == 0))
                throw new Exception(Functions.GetTranslatedMessage(497, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19098)));
        }
        /// <summary>
        /// Projects longitude/latitude into the drawing grid. With drawingCoords true, the result
        /// is then mapped into drawing coordinates by undoing rotation, then scale, then
        /// translation: the reverse of internUTMtransform.
        /// </summary>
        public void WGS84toUTM(double longitude, double latitude, ref double xUTM, ref double yUTM, bool drawingCoords = true)
        {
            CheckUTMGPS();
            m_gpsProjection.Latitude = latitude;
            m_gpsProjection.Longitude = longitude;

            // m_wgs84Grid is the WGS84 grid and
            // m_drawingGrid the drawing grid, so this call projects geographic
            // coordinates into grid coordinates.
            m_gpsProjection.TransformGrid(ref m_wgs84Grid, ref m_drawingGrid);

            xUTM = m_gpsProjection.Easting;
            yUTM = m_gpsProjection.Northing;
            CPointXY p = new CPointXY(xUTM, yUTM);
            if (drawingCoords)
            {
                // Example with translation (1000, 2000), scale 2 and no rotation: grid point
                // (1020, 2010) becomes (1000, 2000) + (20, 10) / 2 = (1010, 2005), then (10, 5)
                // after the translation is subtracted.
                if (m_rotation != 0)
                    p = m_pivot + (p - m_pivot).Rotate(-m_rotation);
                if (m_scale != 1)
                    p = m_pivot + (p - m_pivot) / m_scale;
                p -= m_translation;
            }
            xUTM = p.X;
            yUTM = p.Y;
        }
        // internal transform: UTM to UTM
        void internUTMtransform(CPointXY p, out CPointXY pres)
        {
            // Maps a drawing point to the grid: translation first, then scaling and rotation about
            // the pivot, which CE_SetGeoRefParams sets equal to the translation. Skipping the
            // scale when it is 1, or the rotation when it is 0, only saves work.
            pres = p;
            // translation 
            pres = pres + m_translation;
            // scale + pivot rotation
            if (m_scale != 1)
                pres = m_pivot + (pres - m_pivot) * m_scale;
            if (m_rotation != 0)
                pres = m_pivot + (pres - m_pivot).Rotate(m_rotation);                          
        }

        // internal transform: UTM to WGS84
        void internUTMtoWGS(double xUTM, double yUTM, ref double lon, ref double lat, bool drawingCoords)
        {
            // Applies the drawing-to-grid mapping when drawingCoords is true, then unprojects
            // through the drawing grid to WGS84. lon and lat are written only after TransformGrid
            // returns.
            CheckUTMGPS();
            CPointXY p = new CPointXY(xUTM, yUTM);
            if (drawingCoords)
            {
                // Example with translation (1000, 2000), scale 2 and no rotation: drawing point
                // (10, 5) gives (1010, 2005), then (1000, 2000) + (10, 5) * 2 = (1020, 2010).
                p += m_translation;
                if (m_scale != 1)
                    p = m_pivot + (p - m_pivot) * m_scale;
                if (m_rotation != 0)
                    p = m_pivot + (p - m_pivot).Rotate(m_rotation);
            }
            // transform GPS coordinates
            m_gpsProjection.Easting = p.X;
            m_gpsProjection.Northing = p.Y;
            m_gpsProjection.TransformGrid(ref m_drawingGrid, ref m_wgs84Grid);
            lon = m_gpsProjection.Longitude;
            lat = m_gpsProjection.Latitude;
        }


        // public export

        public double[] CE_WGS84toUTM(double longitude, double latitude, bool drawingCoords)
        {
            // Wraps WGS84toUTM and returns the pair as [x, y] for callers that cannot use ref
            // parameters.
            double xUTM = 0, yUTM = 0;
            double[] cres = new double[2];        
            WGS84toUTM(longitude, latitude, ref xUTM, ref yUTM, drawingCoords);
            cres[0] = xUTM;
            cres[1] = yUTM;
            return cres;
        }


        //https://fr.wikipedia.org/wiki/Intersection_de_droites
        bool IntBA(double xa, double ya, double xb, double yb, double xc, double yc, double xd, double yd, out double xr, out double yr)
        {
            // Intersects the infinite lines AB and CD, not segments, since u is never
            // range-checked. Returns false with (0, 0) when the lines are parallel or coincident.
            xr = 0;
            yr = 0;

            double denom = (yd - yc) * (xb - xa) - (xd - xc) * (yb - ya);

            if (denom == 0)
                return false;

            // relative parameter for first vector
            double u = ((xd - xc) * (ya - yc) - (yd - yc) * (xa - xc)) / denom;
            // Example: A(0,0), B(2,2), C(0,2), D(2,0) gives denom = -8 and u = -4 / -8 = 0.5, so
            // the result is (1, 1).
            xr = xa + u * (xb - xa);
            yr = ya + u * (yb - ya);
            return true;
        }

        /// <summary>
        /// Measures the box width along its middle latitude and its height along its middle
        /// longitude. Both are in drawing coordinates because WGS84toUTM defaults drawingCoords to
        /// true, so with a rotation set the differences follow the drawing axes.
        /// </summary>
        void recToUTMRadi(GMap.NET.RectLatLng br, out double radx, out double rady)
        {
            double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
            WGS84toUTM(br.Left, br.LocationMiddle.Lat, ref x1, ref y1);
            WGS84toUTM(br.Right, br.LocationMiddle.Lat, ref x2, ref y2);
            radx = x2 - x1;
            WGS84toUTM(br.LocationMiddle.Lng, br.Bottom, ref x1, ref y1);
            WGS84toUTM(br.LocationMiddle.Lng, br.Top, ref x2, ref y2);
            rady = y2 - y1;
        }

        /// <summary>
        /// Returns [lon, lat], the reverse of the order in CE_UTMtoWGS84's string and in
        /// CE_UTMGEtoLatLon's array.
        /// </summary>
        public double[] CE_UTMtoWGS84Array(double xUTM,double yUTM, bool drawingCoords)
        {
            // inverse conversion UTM to WGS84
            double lon = 0, lat = 0;
            internUTMtoWGS(xUTM, yUTM, ref lon, ref lat, drawingCoords);
            return new double[] { lon, lat };
        }

        public string CE_UTMtoWGS84(double xUTM,double yUTM)
        {
            // inverse conversion UTM to WGS84
            double lon=0, lat=0;
            internUTMtoWGS(xUTM, yUTM, ref lon, ref lat, true);
            // The numbers use the current culture's formatting, so the decimal separator depends
            // on the machine's settings.
            return lat.ToString() + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(13923) + lon.ToString();
        }
        /// <summary>
        /// When Functions.IsWGS84 accepts the WGS84 grid's id, the corners are unprojected and the
        /// x range is widened to the whole zone, from OriginLongitude - 3 to OriginLongitude + 3
        /// degrees at the corner latitudes; an OriginLongitude of 3 gives longitudes 0 and 6.
        /// Otherwise the corners are returned unchanged.
        /// </summary>
        public double[] CE_PMinMaxUTMCoords(double xMinUTM, double yMinUTM, double xMaxUTM, double yMaxUTM)
        {
            CheckUTMGPS();
            double xNewMin = 0, yNewMin = 0, xNewMax = 0, yNewMax = 0;
            if (Functions.IsWGS84(m_gpsGEGridParameters.Id))
            {
                double lonMin = 0, latMax = 0, lonMax = 0, latMin = 0;
                // The first corner's latitude is stored as latMax and the second's as latMin, and
                // each is paired with the matching new x bound. The output stays in drawing
                // coordinates.
                internUTMtoWGS(xMinUTM, yMinUTM, ref lonMin, ref latMax, true);
                internUTMtoWGS(xMaxUTM, yMaxUTM, ref lonMax, ref latMin, true);
                WGS84toUTM(m_gpsGridParameters.OriginLongitude - 3, latMax, ref xNewMin, ref yNewMin);
                WGS84toUTM(m_gpsGridParameters.OriginLongitude + 3, latMin, ref xNewMax, ref yNewMax);
            }
            else
            {
                xNewMin = xMinUTM;
                yNewMin = yMinUTM;
                xNewMax = xMaxUTM;
                yNewMax = yMaxUTM;
            }
            return new double[4] { xNewMin, yNewMin, xNewMax, yNewMax };
        }

        /// <summary>
        /// Expects a boxed double[] with at least five entries: [0] and [1] translation, [2]
        /// rotation passed to Rotate, [3] scale, [4] EPSG id truncated to int. Null or short input
        /// returns 0 and leaves the state unchanged; any other type makes the cast throw.
        /// </summary>
        public int CE_SetGeoRefParams(object lstGeoparams)
        {
            if (lstGeoparams == null)
                return 0;
            double[] geoparams = (double[])lstGeoparams;
            if (geoparams.Length < 5)
                return 0; // failed
            m_translation = null; 
            m_translation = new CVectorXY(geoparams[0], geoparams[1]);
            // The pivot for scaling and rotation is the translation itself, taken as a point.
            m_pivot = m_translation.AsPoint();
            m_rotation = geoparams[2] ;
            // The scale must be nonzero because the grid-to-drawing paths divide by it.
            m_scale = geoparams[3];
            m_EPSG = (int)geoparams[4];
            initGPS();               
            // Loading the EPSG id into m_gpsGridParameters and aliasing it as the drawing-grid
            // argument of TransformGrid must come after initGPS, which creates the object.
            m_gpsGridParameters.LoadFromId(m_EPSG);
            m_drawingGrid = m_gpsGridParameters;
            return 1; // ok
        }
        [ComVisible(true)]
        public void CE_DefineUTM(int datum)
        {
            // Changes only the drawing grid's datum. Translation, scale, rotation and m_EPSG keep
            // their values, so CE_GetGeoRefParams still reports the earlier EPSG.
            initGPS();
            m_gpsGridParameters.LoadFromId(datum);     
            m_drawingGrid = m_gpsGridParameters;            
        }

        /// <summary>
        /// Counterpart of CE_DefineUTM: drops the drawing grid, so conversions throw the
        /// "coordinate system not defined" message until CE_SetGeoRefParams or CE_DefineUTM loads
        /// one again. The georeference values are kept.
        /// </summary>
        public void CE_CloseUTM()
        {
            m_gpsGridParameters = null;
            m_drawingGrid = null;
        }

        /// <summary>
        /// Drops the WGS84 grid and the projection object; initGPS creates them again on the next
        /// conversion.
        /// </summary>
        public void CE_CloseWGS84()
        {
            m_gpsGEGridParameters = null;
            m_wgs84Grid = null;
            m_gpsProjection = null;
        }

        /// <summary>
        /// True when the toolkit can load a grid for the EPSG id: loading leaves Id 0 for an id it
        /// doesn't know, and a failure to load counts as unknown too. The drawing grid is not
        /// touched.
        /// </summary>
        public bool CE_ValidEPSG(int EPSG)
        {
            try
            {
                GpsGridParametersClass grid = new GpsGridParametersClass();
                grid.LoadFromId(EPSG);
                return grid.Id != 0;
            }
            catch
            {
                return false;
            }
        }
        public string WGS84toUTM(double longitude, double latitude)
        {
            double xUTM = 0, yUTM = 0;
            WGS84toUTM(longitude, latitude, ref xUTM, ref yUTM);
            // Uses the same culture-dependent formatting as CE_UTMtoWGS84, with x before y.
            return xUTM.ToString() + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(13923) + yUTM.ToString();
        }
        public double[] WGS84toUTMArray(double longitude, double latitude)
        {
            double xUTM = 0, yUTM = 0;
            WGS84toUTM(longitude, latitude, ref xUTM, ref yUTM);
            return new double[] { xUTM, yUTM };
        }

        /// <summary>
        /// Converts in place: lon[i] receives x and lat[i] receives y, both in drawing coordinates.
        /// lat needs at least as many entries as lon.
        /// </summary>
        public void WGS84toUTMArray(double[] lon, double[] lat)
        {
            CheckUTMGPS();
            int n = lon.Length;
            double x = 0, y = 0;
            for (int i = 0; i < n;i++)
            {
                WGS84toUTM(lon[i], lat[i], ref x, ref y);
                lon[i] = x;
                lat[i] = y;
            }
        }

        /// <summary>
        /// Returns true when the point's zone equals the drawing grid's zone or when the user
        /// answers Yes. Zones are 6 degrees wide: longitude 7.5 gives 187.5 / 6 + 1 = 32.25,
        /// truncated to 32, while an OriginLongitude of 3 gives 31, so the question is shown.
        /// </summary>
        public bool CheckUTMZone(double latitude, double longitude)
        {
            int zone1 = (int)((longitude + 180) / 6.0 + 1);
            int zone2 = (int)((m_gpsGridParameters.OriginLongitude + 180) / 6.0 + 1);
            if (zone1 != zone2)
            {
                DialogResult q;
                using (Form topmostForm = new Form { TopMost = true })
                    q = MessageBox.Show(topmostForm, Functions.GetTranslatedMessage(565, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19135)) + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19178) + zone2.ToString() + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19183) +
                        Functions.GetTranslatedMessage(566, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19188)) + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19178) + zone1.ToString() + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19289) +
                        Functions.GetTranslatedMessage(567, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19296)) + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(9942) +
                        Functions.GetTranslatedMessage(568, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(19393)),
                        A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(10059), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (q != DialogResult.Yes)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns how many meters one drawing-grid unit measures, by converting 1 from the grid's
        /// Units to GPS_PROJECTION_UNITS_M. Returns 1 when no grid exists.
        /// </summary>
        public double CE_GetGridToMFact()
        {
            double fact = 1;
            if (m_gpsGridParameters != null)
            {
                int units = m_gpsGridParameters.Units;
                GpsConstants oGpsConstant = new GpsConstantsClass();
                GpsUtilities oGpsUtil = new GpsUtilitiesClass();

                //Convert units from x to meter
                fact = oGpsUtil.ConvertUnits(m_gpsGridParameters.Units, oGpsConstant.GPS_PROJECTION_UNITS_M, fact);
            }
            return fact;
        }

        /// <summary>
        /// The toolkit's units code of the drawing grid, the code CE_GetGridToMFact converts from;
        /// the metre code when no grid exists, matching that method's factor of 1.
        /// </summary>
        public int CE_GetGridUnitsCode()
        {
            if (m_gpsGridParameters == null)
            {
                GpsConstants oGpsConstant = new GpsConstantsClass();
                return oGpsConstant.GPS_PROJECTION_UNITS_M;
            }
            return m_gpsGridParameters.Units;
        }

        /// <summary>
        /// Applies the same drawing-to-grid mapping as internUTMtransform without any projection or
        /// CheckUTMGPS call, so it needs only the georeference values.
        /// </summary>
        public double[] CE_DWGtoUTM(double xUTM, double yUTM)
        {
            double[] cres = new double[2];
            CPointXY p = new CPointXY(xUTM, yUTM);
            p = p + m_translation;

            if (m_scale != 1)
                p = m_pivot + (p - m_pivot) * m_scale;
            if (m_rotation != 0)
                p = m_pivot + (p - m_pivot).Rotate(m_rotation);
            cres[0] = p.X;
            cres[1] = p.Y;
            return cres;
        }

        /// <summary>
        /// Inverts CE_DWGtoUTM. Rotation and scale about the same pivot can be undone in either
        /// order, but the translation must come off last.
        /// </summary>
        public double[] CE_UTMtoDWG(double xUTM, double yUTM)
        {
            double[] cres = new double[2];
            CPointXY p = new CPointXY(xUTM, yUTM);

            if (m_rotation != 0)
                p = m_pivot + (p - m_pivot).Rotate(-m_rotation);
            if (m_scale != 1)
                p = m_pivot + (p - m_pivot) / m_scale;
            p = p - m_translation;
            cres[0] = p.X;
            cres[1] = p.Y;
            return cres;
        }
        [ComVisible(true)]
        public double[] CE_GetGeoRefParams()
        {
            // Returns the values in the layout CE_SetGeoRefParams accepts, so the array can be
            // passed back to restore the georeference.
            return new double[5] { m_translation.X, m_translation.Y, m_rotation, m_scale, m_EPSG };
        }

        public bool CE_SetGEZoneGridParameters(double lat, double lng)
        {
            CheckUTMGPS();
            // Example: longitude 2.35 gives 182.35 / 6 + 1 = 31.39, so zone 31 and id 32631 north
            // of the equator. A latitude of exactly 0 counts as south and gives 32731.
            int zoneLng = (int)((lng + 180) / 6.0 + 1);
            int s = 0;
            if (lat > 0)
                s = 1;
            else
                s = -1;
            int datumId;
            if (s == 1)
                datumId = 32600 + zoneLng;
            else
                datumId = 32700 + zoneLng;
            // Reloading only when the id changes avoids repeated LoadFromId calls for points in
            // the same zone. The method always returns true.
            if (m_gpsGEZoneGridParameters.Id != datumId)
                m_gpsGEZoneGridParameters.LoadFromId(datumId);
            return true;
        }

        /// <summary>
        /// Maps drawing coordinates into the drawing grid when drawingCoords is true, then
        /// reprojects into the zone grid chosen by CE_SetGEZoneGridParameters. CheckUTMGPS does not
        /// verify that zone grid.
        /// </summary>
        public double[] CE_UTMtoUTMGE(double xUTM, double yUTM, bool drawingCoords)
        {
            CheckUTMGPS();
            CPointXY p = new CPointXY(xUTM, yUTM);
            if (drawingCoords)
            {
                p += m_translation;
                if (m_scale != 1)
                    p = m_pivot + (p - m_pivot) * m_scale;
                if (m_rotation != 0)
                    p = m_pivot + (p - m_pivot).Rotate(m_rotation);
            }
            m_gpsProjection.Easting = p.X;
            m_gpsProjection.Northing = p.Y;            
            m_gpsProjection.TransformGrid(ref m_drawingGrid, ref m_zoneGrid);
            return new double[] { m_gpsProjection.Easting, m_gpsProjection.Northing };
        }

        /// <summary>
        /// Reverses CE_UTMtoUTMGE: reprojects zone-grid coordinates into the drawing grid and, when
        /// drawingCoords is true, undoes rotation, scale and translation.
        /// </summary>
        public double[] CE_UTMGEtoUTM(double xUTMGE, double yUTMGE, bool drawingCoords)
        {
            CheckUTMGPS();
            m_gpsProjection.Easting = xUTMGE;
            m_gpsProjection.Northing = yUTMGE;
            m_gpsProjection.TransformGrid(ref m_zoneGrid, ref m_drawingGrid);
            double x = m_gpsProjection.Easting;
            double y = m_gpsProjection.Northing;
            CPointXY p = new CPointXY(x, y);
            if (drawingCoords)
            {

                if (m_rotation != 0)
                    p = m_pivot + (p - m_pivot).Rotate(-m_rotation);
                if (m_scale != 1)
                    p = m_pivot + (p - m_pivot) / m_scale;
                p -= m_translation;
                x = p.X;
                y = p.Y;
            }
            return new double[] { x, y };
        }

        /// <summary>
        /// Unprojects zone-grid coordinates straight to WGS84 and returns [lat, lon], latitude
        /// first, unlike CE_UTMtoWGS84Array.
        /// </summary>
        public double[] CE_UTMGEtoLatLon(double xUTMGE, double yUTMGE)
        {
            CheckUTMGPS();
            m_gpsProjection.Easting = xUTMGE;
            m_gpsProjection.Northing = yUTMGE;
            m_gpsProjection.TransformGrid(ref m_zoneGrid, ref m_wgs84Grid);
            double lat = m_gpsProjection.Latitude;
            double lon = m_gpsProjection.Longitude;
            return new double[]{lat, lon};
        }

        /// <summary>
        /// Drawing coordinates (drawingCoords true) or drawing-grid coordinates to WGS84, through
        /// internUTMtoWGS, returned as [lat, lon] like CE_UTMGEtoLatLon (CE_UTMtoWGS84Array gives
        /// [lon, lat]).
        /// </summary>
        public double[] CE_UTMtoLatLonGE(double xUTM, double yUTM, bool drawingCoords)
        {
            double lon = 0, lat = 0;
            internUTMtoWGS(xUTM, yUTM, ref lon, ref lat, drawingCoords);
            return new double[] { lat, lon };
        }

        /// <summary>
        /// Inverse of CE_UTMGEtoLatLon: projects WGS84 into the zone grid chosen by
        /// CE_SetGEZoneGridParameters and returns [easting, northing].
        /// </summary>
        public double[] CE_LatLonGEtoUTMGE(double lat, double lng)
        {
            CheckUTMGPS();
            m_gpsProjection.Latitude = lat;
            m_gpsProjection.Longitude = lng;
            m_gpsProjection.TransformGrid(ref m_wgs84Grid, ref m_zoneGrid);
            return new double[] { m_gpsProjection.Easting, m_gpsProjection.Northing };
        }

        /// <summary>
        /// Path of the viewer executable, or "" when none is found: googleearth.exe in the folder
        /// named by CADEARTH_PAK_GXGE_INSTALL_DIR or else CADEARTH_PAK_INSTALL_DIR (the folders
        /// DownloadGEMsg checks), then the install folders WhichBrowser knows under Program Files
        /// (x86) and Program Files.
        /// </summary>
        public static string GetGEECPath()
        {
            foreach (string variable in new string[] { "CADEARTH_PAK_GXGE_INSTALL_DIR", "CADEARTH_PAK_INSTALL_DIR" })
            {
                string folder = Environment.GetEnvironmentVariable(variable);
                if (string.IsNullOrEmpty(folder))
                    continue;
                folder = folder.Trim('"');
                if (!folder.EndsWith("\\"))
                    folder += "\\";
                if (File.Exists(folder + "googleearth.exe"))
                    return folder + "googleearth.exe";
            }
            foreach (string variable in new string[] { "ProgramFiles(x86)", "ProgramFiles" })
            {
                string folder = Environment.GetEnvironmentVariable(variable);
                if (string.IsNullOrEmpty(folder))
                    continue;
                if (!folder.EndsWith("\\"))
                    folder += "\\";
                string path = WhichBrowser(folder);
                if (path != "")
                    return path;
            }
            return "";
        }

        public string CE_GetGEPath()
        {
            return GetGEECPath();
        }

        /// <summary>
        /// Returns 0 when no viewer the add-in can drive is installed: GetGEECPath finds no
        /// executable, the executable is 64-bit (Is64bitGE), or the installed version cannot be read
        /// (GetGEInstallVersion). Otherwise it returns the installed major version.
        /// </summary>
        public static int checkGEECVersion()
        {
            int major, minor, build, patch;
            if (GetGEECPath() == "" || Is64bitGE() || !GetGEInstallVersion(out major, out minor, out build, out patch))
                return 0;
            return major;
        }

        public int CE_CheckGEVersion()
        {
            return checkGEECVersion();
        }

        /// <summary>
        /// Makes the viewer's COM class start the executable at gePath: when the class is registered
        /// (its InprocServer32 key names it) and its LocalServer32 path differs, that path is
        /// rewritten. Returns false when the class is not registered or a key can't be written.
        /// </summary>
        private bool ce57f3f654848dc1cebd2ef442317c98d(string gePath)
        {
            try
            {
                Microsoft.Win32.RegistryKey clsidRoot = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Registry64);
                string clsid = "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}";
                if (GetStringInRegFile(clsidRoot, clsid + "\\InprocServer32", "Class") == "")
                    return false;
                string serverPath = GetStringInRegFile(clsidRoot, clsid + "\\LocalServer32", "").Trim('"');
                if (String.Compare(serverPath, gePath, true) != 0)
                    return SetStringInRegistry(clsidRoot, clsid + "\\LocalServer32", "", gePath, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when a viewer is attached and reports itself initialised, so its terrain can be read.
        /// </summary>
        private bool IsGEInitialized()
        {
            return m_geApp != null && m_geApp.IsInitialized() != 0;
        }

        /// <summary>
        /// Places lat/lon in the viewer's screen coordinates, which run from -1 to 1 across the view
        /// with (-1, -1) at its lower left corner; points outside the view give values beyond that.
        /// </summary>
        private void LatLonToViewPoint(double lat, double lon, out double x, out double y)
        {
            EARTHLIB.ViewExtentsGE view = m_geApp.ViewExtents;
            x = 2 * (lon - view.West) / (view.East - view.West) - 1;
            y = 2 * (lat - view.South) / (view.North - view.South) - 1;
        }
    }

}
