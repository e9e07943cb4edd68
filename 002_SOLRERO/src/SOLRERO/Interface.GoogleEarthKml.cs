/*
 * Exposes Google Earth control and KML building to a COM caller, such as a CAD host, through one
 * partial class whose public CE_ methods share instance state: m_geApp for the running Google
 * Earth application, geDoc for the KML document being built and geFolder for the folder that
 * receives new features. A KML session starts with CE_InitKmlDoc or CE_NewKmlGEDoc, adds styles
 * and then lines, polygons, points and overlays that refer to those styles by name, and ends with
 * a write or load call. Camera and window methods act on m_geApp and return null, -1 or false
 * while it is unset. Image upscaling posts a file to an online service on a worker thread while
 * the calling thread pumps messages behind a wait form, with two static flags passing progress
 * between them.
 */
using EARTHLib;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        // The running Google Earth application; null until CE_initGEApp attaches one.
        private ApplicationGE m_geApp;
        // The KML document being built and the folder that receives new features (null: the
        // document itself).
        private Google.KML.geDocument geDoc;
        private Google.KML.geFolder geFolder;
        // Latitude, longitude and range of the camera after the last CE_SetCamera.
        private double[] cameraPivotPoint;
        // Progress of a background image job, set by the worker and read by the waiting thread:
        // the result is still being fetched, and the result is being saved.
        private static bool m_retrievingJob;
        private static bool m_savingImage;

        // Window placement (user32): insert-after handle for the bottom of the Z order, the
        // SetWindowPos flags that keep size and position, and the ShowWindow maximise command.
        private static readonly IntPtr HWND_BOTTOM = new IntPtr(1);
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const int SW_MAXIMIZE = 3;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern int ShowWindowUser32(int hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
        private static extern bool GetWindowRectUser32(HandleRef hWnd, out RECT lpRect);

        // ShowWindow and GetWindowRect act on a window of this process through its form or control,
        // on any other window through user32.
        private static int ShowWindow(int hWnd, int nCmdShow)
        {
            Form window = Control.FromHandle(new IntPtr(hWnd)) as Form;
            if (window == null)
                return ShowWindowUser32(hWnd, nCmdShow);
            bool wasVisible = window.Visible;
            if (nCmdShow == SW_MAXIMIZE)
                window.WindowState = FormWindowState.Maximized;
            window.Visible = nCmdShow != 0;
            return wasVisible ? 1 : 0;
        }

        private static bool GetWindowRect(HandleRef hWnd, out RECT lpRect)
        {
            Control window = Control.FromHandle(hWnd.Handle);
            if (window == null)
                return GetWindowRectUser32(hWnd, out lpRect);
            Rectangle r = window.Parent == null ? window.Bounds : window.Parent.RectangleToScreen(window.Bounds);
            lpRect = new RECT { Left = r.Left, Top = r.Top, Right = r.Right, Bottom = r.Bottom };
            return true;
        }

        [DllImport("user32.dll")]
        private static extern bool EnableWindow(IntPtr hWnd, bool bEnable);

        /// <summary>
        /// A new Google Earth application object, or null when none can be had.
        /// </summary>
        private ApplicationGE NewGEApp()
        {
            try
            {
                return new ApplicationGEClass();
            }

            catch
            {
                // When the COM object cannot be created, Google Earth is started once and creation
                // is tried a second time.
                if (!startGE())
                {
                    return null;
                }

                try
                {
                    return new ApplicationGEClass();
                }

                catch
                {
                    // A throwaway TopMost form owns the message box so the box appears in front of
                    // other windows; the using block disposes that form once the box is closed.
                    using (Form frmTop = new Form())
                    {
                        frmTop.TopMost = true;

                        DialogResult dlgRes = MessageBox.Show(frmTop, Functions.GetTranslatedMessage(845, "GoogleEarth is not started. Start Google Earth and try again!"));

                    }

                    return null;
                }
            }
        }

        /// <summary>
        /// Get the Z coordinate from a default point of the GE window. it is based in a default camara view and may be used to calibrate the ortogonal view
        /// </summary>
        /// <param name="xScreen"></param>
        /// <param name="yScreen"></param>
        /// <returns>The Z coordinate oth3 screen pixel</returns>
        public double CE_GetZfromScreenCoords(double xScreen, double yScreen)
        {
            // A local application object is used here instead of m_geApp, so this method works
            // even before CE_InitGE has run and leaves m_geApp untouched.
            //Set Camara on default viewer Mexico Distrito Federal
            // -10000 is the failure value callers must test for, since a real altitude is
            // returned otherwise.
            ApplicationGE geApp = NewGEApp();
            if (geApp == null)
            {
                return -10000;
            }

            int wnHandle = geApp.GetRenderHwnd();
            Form frm = (Form)Form.FromHandle((IntPtr)wnHandle);
            IntPtr p = (IntPtr)wnHandle;
            object winHandle = new object();
            HandleRef hWnd = new HandleRef(winHandle, p);

            CameraInfoGE camaraInfo = geApp.GetCamera(1);

            //Set the camara default view.

            CameraInfoGE camInfo = new CameraInfoGEClass();

            // The camera is forced to a fixed, straight-down view (tilt 0, azimuth 0, range 12300
            // m) so that the screen point below always maps to terrain under the same known view,
            // which is what makes the returned altitude usable for calibration.
            camInfo.FocusPointLatitude = 19.433375;
            camInfo.FocusPointLongitude = -99.133137;
            camInfo.Tilt = 0;
            camInfo.FocusPointAltitude = 0;
            camInfo.Azimuth = 0;
            camInfo.Range = 12300;

            // The second argument is the camera speed passed through to Google Earth.
            geApp.SetCamera(camInfo, 10);

            ViewExtentsGE viewExtent = geApp.ViewExtents;

            RECT rect;

            bool hola = GetWindowRect(hWnd, out rect);

            // The screen coordinates are those accepted by GetPointOnTerrainFromScreenCoords; only
            // this point's altitude is returned.
            PointOnTerrainGE p1 = geApp.GetPointOnTerrainFromScreenCoords(xScreen, yScreen);

            PointOnTerrainGE p2 = geApp.GetPointOnTerrainFromScreenCoords(-1, -1);
            PointOnTerrainGE p3 = geApp.GetPointOnTerrainFromScreenCoords(1, 1);

            return p1.Altitude;
        }

        /// <summary>
        /// Get the GE render hwnd (the handle)
        /// </summary>
        /// <returns>The render hWnd</returns>
        public int CE_GetGERenderHwnd()
        {
            // -1 signals that no application object is held yet, so CE_InitGE or CE_StartGEApp
            // must run first.
            if (m_geApp == null)
            {
                return -1;
            }

            return m_geApp.GetRenderHwnd();
        }

        /// <summary>
        /// Set the Google Earth view on the rect border defined by latitude and longitude values.
        /// </summary>
        /// <param name="lat">Latitude value for the left up corner.</param>
        /// <param name="lng">Longitude value for the left up corner.</param>
        /// <param name="widthLng">The rect width on the longitude value of system coordinates.</param>
        /// <param name="heightLat">The rect height on the latitude value of system coordinates.</param>
        /// <param name="waitSeconds"></param>
        /// <returns>Return false when an error ocurrs else return true.</returns>
        public bool CE_ZoomToFitRectGE(double lat, double lng, double widthLng, double heightLat, double waitSeconds)
        {
            waitSeconds = 5.0;
            // The current camera is fetched and handed to SetLookAtFromRect by reference, which
            // adjusts it to frame the rectangle built from the corner, width and height.
            CameraInfoGE newCam = m_geApp.GetCamera(1);
            // RectLatLng takes the corner latitude first, then longitude, width in longitude and
            // height in latitude, matching the parameter order of this method.
            RectLatLng rectData = new RectLatLng(lat, lng, widthLng, heightLat);
            SetLookAtFromRect(ref rectData, ref newCam, waitSeconds);
            return true;
        }

        /// <summary>
        /// The method wait until the plugins are loaded.
        /// </summary>
        /// <param name="waitSeconds"></param>
        /// <returns>Return true if the GE plugins are active else return false</returns>
        public bool CE_WaitForGELoadCompleted(double waitSeconds)
        {
            // Thin COM entry point; the wait and plugin checks live in WaitForGELoadCompleted.
            return WaitForGELoadCompleted(waitSeconds);
        }

        /// <summary>
        /// Return the factors to obtain the longitude and latitude per pixel on the render display.
        /// </summary>
        /// <param name="screenFactor">The factor used to obtain differences on the render slot.</param>
        /// <returns>Return: A double array containing the latitud and the longitude.</returns>
        public double[] CE_GetGELatLonToPixelFactors(double screenFactor)
        {
            // Returns null instead of an array when Google Earth is not attached, so COM callers
            // must check for a null result.
            if (m_geApp == null)
            {
                return null;
            }

            double latitude;
            double longitude;

            // The two factors are computed by GetLatLonToPixelFactors from the current view and
            // screenFactor; the array is ordered latitude first, then longitude.
            GetLatLonToPixelFactors(out latitude, out longitude, screenFactor);
            return new double[] { latitude, longitude };
        }

        /// <summary>
        /// Return an array with the latitude, longitude and altitude values defined by the system coordinates in the specified position of the render slot.
        /// </summary>
        /// <param name="xScreen">Horizontal value of system coordinates.</param>
        /// <param name="yScreen">Vertical value of system coordinates.</param>
        /// <returns>Return: A double array with the latitude, longitude and altitude values for the specified point.</returns>
        public double[] CE_GetGEPointLatLngZ(double xScreen, double yScreen)
        {
            if (m_geApp == null)
            {
                return null;
            }

            // The result is taken from the terrain under the given screen point, so its altitude
            // is ground elevation, not camera height.
            PointOnTerrainGE p = m_geApp.GetPointOnTerrainFromScreenCoords(xScreen, yScreen);

            return new double[] { p.Latitude, p.Longitude, p.Altitude };
        }

        /// <summary>
        /// Set the Google Earth camera parameters.
        /// </summary>
        /// <param name="lng">Longitude of the focus point.</param>
        /// <param name="lat">Latitude of the focus point.</param>
        /// <param name="range">Distance between the camera and the object in meters.</param>
        /// <param name="speed">The parameter is not used.</param>
        /// <returns>Return: True if the method is succesful else return false.</returns>
        public bool CE_SetCamera(double lng, double lat, double range, double speed)
        {
            if (m_geApp == null)
            {
                return false;
            }

            // The current camera is reused so any field not set below keeps its present value.
            CameraInfoGE cam = m_geApp.GetCamera(1);
            cam.FocusPointLongitude = lng;
            cam.FocusPointLatitude = lat;
            cam.Range = range;
            // Tilt and azimuth are reset to zero, giving a north-up view looking straight down on
            // the focus point.
            cam.Tilt = 0;
            cam.Azimuth = 0;
            cam.FocusPointAltitudeMode = AltitudeModeGE.RelativeToGroundAltitudeGE;
            // speed is passed unchanged to SetCamera as the fly-to speed.
            m_geApp.SetCamera(cam, speed);
            // The short pause and the wait of up to one second give Google Earth time to move
            // before the pivot is read back.
            WaitSeconds(0.1);
            WaitForGELoadCompleted(1);
            // cameraPivotPoint is refreshed from the camera actually reached, so it may differ
            // slightly from the values just requested.
            GetCameraLatLonRange(out cameraPivotPoint);
            return true;
        }

        /// <summary>
        /// Points the Google Earth camera straight down (tilt and azimuth 0) at latitude/longitude
        /// from a range that frames a view of degwView by deghView metres: 1.6 times the smaller
        /// side, or 200 m when a side is 0, as CE_SetKmlView does. It then waits up to waitSeconds
        /// for the view to load, behind the wait form owned by Hwnd when displayMessage is 1.
        /// Returns a ReturnCodeEnum: success, or failure when no application is attached or
        /// Google Earth refuses the camera.
        /// </summary>
        public int CE_SetView(double latitude, double longitude, double degwView, double deghView, int waitSeconds, int displayMessage, int Hwnd)
        {
            if (m_geApp == null)
            {
                return (int)ReturnCodeEnum.failure;
            }

            double range;
            if (degwView == 0 || deghView == 0)
            {
                range = 200;
            }
            else
            {
                range = Math.Min(degwView, deghView) * 1.6;
            }

            if (displayMessage == 1)
            {
                DisplayWaitFrm(Functions.GetTranslatedMessage(329, "Please wait.."), Hwnd, false);
            }

            try
            {
                CameraInfoGE cam = m_geApp.GetCamera(1);
                cam.FocusPointLatitude = latitude;
                cam.FocusPointLongitude = longitude;
                cam.FocusPointAltitude = 0;
                cam.FocusPointAltitudeMode = AltitudeModeGE.RelativeToGroundAltitudeGE;
                cam.Range = range;
                cam.Tilt = 0;
                cam.Azimuth = 0;
                // Speed 5 moves the camera at once.
                m_geApp.SetCamera(cam, 5);
                WaitForGELoadCompleted(waitSeconds);
            }
            catch
            {
                return (int)ReturnCodeEnum.failure;
            }
            finally
            {
                if (displayMessage == 1)
                {
                    CloseWaitFrm();
                }
            }

            return (int)ReturnCodeEnum.success;
        }

        /// <summary>
        /// CE_SetView for a point given in drawing coordinates, converted to WGS84 first.
        /// </summary>
        public int CE_SetViewUTM(double xUTM, double yUTM, double wView, double hView, int waitSeconds, int displayMessage, int intHwnd)
        {
            double[] lonLat = CE_UTMtoWGS84Array(xUTM, yUTM, true);
            return CE_SetView(lonLat[1], lonLat[0], wView, hView, waitSeconds, displayMessage, intHwnd);
        }

        /// <summary>
        /// Return the extension (left up corner, width and height) of the current view of the GoogleEarth render.
        /// </summary>
        /// <returns>Retun: An array that containg the left-up corner, the width and height of the view ractangle.</returns>
        public double[] CE_GetGELatLonWHViewExtents()
        {
            if (m_geApp == null)
            {
                return null;
            }

            // The view extents come from GetLatLonWHViewExtents and are returned as corner
            // latitude, corner longitude, width in longitude and height in latitude.
            RectLatLng rect;
            GetLatLonWHViewExtents(out rect);
            return new double[] { rect.Lat, rect.Lng, rect.WidthLng, rect.HeightLat };
        }

        /// <summary>
        /// Return the coordinate for the camera pivot, latitude and longitude value from the WGS84 system coordinate.
        /// </summary>
        /// <returns>Return the coordinates in an array with the latitude in the array[0] and longitude in the array[1]</returns>
        public double[] CE_GetCameraLatLonRange()
        {
            if (m_geApp == null)
            {
                return null;
            }

            // The wait result is not checked; the camera is read even if loading has not finished
            // within five seconds.
            bool b = WaitForGELoadCompleted(5);
            // Three slots are filled: latitude, longitude and the camera range in metres.
            double[] geLatLonCenter = new double[3];
            CameraInfoGE cam = m_geApp.GetCamera(1);
            geLatLonCenter[0] = cam.FocusPointLatitude;
            geLatLonCenter[1] = cam.FocusPointLongitude;
            geLatLonCenter[2] = cam.Range;
            return geLatLonCenter;
        }

        /// <summary>
        /// Shows (1) or hides (0) Google Earth's terrain layer, then waits up to waitSeconds for the
        /// view to load again. Does nothing while no application is attached.
        /// </summary>
        public void CE_SetTerrainLayerVisibility(int visible, double waitSeconds)
        {
            SetGELayerVisibility("Terrain", visible, waitSeconds);
        }

        /// <summary>
        /// 1 when the terrain layer is shown, 0 when hidden, -1 without an application.
        /// </summary>
        public int CE_GetTerrainLayerVisibility()
        {
            return GetGELayerVisibility("Terrain");
        }

        /// <summary>
        /// Shows (1) or hides (0) the 3D buildings layer, then waits up to waitSeconds for the view
        /// to load again. Does nothing while no application is attached.
        /// </summary>
        public void CE_Set3DBuildingVisibility(int visible, double waitSeconds)
        {
            SetGELayerVisibility("3D Buildings", visible, waitSeconds);
        }

        /// <summary>
        /// 1 when the 3D buildings layer is shown, 0 when hidden, -1 without an application.
        /// </summary>
        public int CE_Get3DBuildingVisibility()
        {
            return GetGELayerVisibility("3D Buildings");
        }

        /// <summary>
        /// The factor Google Earth multiplies terrain heights by (1: none); -1 without an
        /// application.
        /// </summary>
        public double CE_GetElevationExaggeration()
        {
            if (m_geApp == null)
            {
                return -1;
            }

            return m_geApp.ElevationExaggeration;
        }

        public void CE_SetElevationExaggeration(double factor)
        {
            if (m_geApp == null)
            {
                return;
            }

            m_geApp.ElevationExaggeration = factor;
        }

        /// <summary>
        /// Sets the Visibility of the Google Earth layer of that name, when there is one, and waits
        /// up to waitSeconds for the view to load again.
        /// </summary>
        private void SetGELayerVisibility(string layerName, int visible, double waitSeconds)
        {
            if (m_geApp == null)
            {
                return;
            }

            FeatureGE layer = m_geApp.GetFeatureByName(layerName);
            if (layer == null)
            {
                return;
            }

            layer.Visibility = visible;
            WaitForGELoadCompleted(waitSeconds);
        }

        /// <summary>
        /// The Visibility of the Google Earth layer of that name; -1 without an application or
        /// such a layer.
        /// </summary>
        private int GetGELayerVisibility(string layerName)
        {
            if (m_geApp == null)
            {
                return -1;
            }

            FeatureGE layer = m_geApp.GetFeatureByName(layerName);
            if (layer == null)
            {
                return -1;
            }

            return layer.Visibility;
        }

        /// <summary>
        /// Set the Google Earth window to the bottom of the Z ordered window.
        /// </summary>
        public void CE_SetGEWindowBottom()
        {
            if (m_geApp == null)
            {
                return;
            }

            // SWP_NOSIZE and SWP_NOMOVE make the zero position and size arguments ignored, so only
            // the Z order changes.
            bool b = SetWindowPos(new IntPtr((int)m_geApp.GetMainHwnd()), HWND_BOTTOM, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE);
        }

        /// <summary>
        /// Set the google Earth main window with the SW_MAXIMIZE ShowWindow parameter.
        /// </summary>
        /// <returns>Return: This method has no return value.</returns>
        public void CE_MaximizeGEWindow()
        {
            if (m_geApp == null)
            {
                return;
            }

            // Acts on the main window handle, not the render handle returned by
            // CE_GetGERenderHwnd.
            ShowWindow((int)m_geApp.GetMainHwnd(), SW_MAXIMIZE);
        }

        /// <summary>
        /// Shows or hides the Google Earth main window with a ShowWindow command (SW_HIDE 0,
        /// SW_SHOWNORMAL 1, SW_MAXIMIZE 3 …) and returns ShowWindow's result, nonzero when the
        /// window was visible before; -1 while no application is attached.
        /// </summary>
        public int CE_ShowGEWindow(int flag)
        {
            if (m_geApp == null)
            {
                return -1;
            }

            return ShowWindow(m_geApp.GetMainHwnd(), flag);
        }

        /// <summary>
        /// Enables (enable ≠ 0) or disables input to the Google Earth main window, so the user can't
        /// move the view while the add-in drives the camera. Does nothing while no application is
        /// attached. A window of this process is enabled or disabled through its control.
        /// </summary>
        public void CE_EnableGE(int enable)
        {
            if (m_geApp == null)
            {
                return;
            }

            IntPtr hWnd = new IntPtr(m_geApp.GetMainHwnd());
            Control window = Control.FromHandle(hWnd);
            if (window != null)
                window.Enabled = enable != 0;
            else
                EnableWindow(hWnd, enable != 0);
        }

        /// <summary>
        /// Return the coordinates of the rectangle that contains the render slot, relative to the main window of google earth.
        /// </summary>
        /// <returns>Return: A double array containing the Top, Left, Right and Bottom int values of the rectangle.</returns>
        public double[] CE_GetGERenderScreenTLRB()
        {
            if (m_geApp == null)
            {
                return null;
            }

            RECT rectApp;
            // The array order is Top, Left, Right, Bottom, which is not the field order of RECT,
            // so callers must index accordingly.
            GetGERenderScreenTLRB(out rectApp);
            return new double[] { rectApp.Top, rectApp.Left, rectApp.Right, rectApp.Bottom };
        }

        /// <summary>
        /// Initializes the window of Google earth
        /// </summary>
        /// <param name="kmlFileName">Full path name of the KML file</param>
        public void CE_StartGEApp(string kmlFileName)
        {
            // Clearing m_geApp first makes the condition below always call CE_initGEApp; if that
            // fails the KML file is not opened and no message is shown.
            m_geApp = null;

            if (m_geApp == null && !CE_initGEApp())
            {
                return;
            }

            try
            {
                // The window is sent to the bottom of the Z order and then maximised before the
                // KML file is opened in it.
                SetWindowBottom(new IntPtr((int)m_geApp.GetMainHwnd()));
                int i = ShowWindow((int)m_geApp.GetMainHwnd(), SW_MAXIMIZE);
                m_geApp.OpenKmlFile(kmlFileName, 0);
            }
            catch (Exception ex)
            {
                using (Form frmTop = new Form())
                {
                    frmTop.TopMost = true;

                    // Any COM failure while arranging the window or opening the file ends here, so
                    // the method never throws to its caller.
                    DialogResult dlgRes = MessageBox.Show(frmTop, "Failed to start Google Earth " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Get the altitude value of the UTM coordinates
        /// </summary>
        /// <param name="xUTM">The X UTM coordinate</param>
        /// <param name="yUTM">The Y UTM coordinate</param>
        /// <returns>Altitiude (Z coordinate) from sea level</returns>
        [ComVisible(true)]
        public double CE_GEtUTMViewGroundAltitude(double xUTM, double yUTM)
        {
            // Delegates to CE_GetUTMGroundAltitude; the UTM pair is converted and sampled there.
            return CE_GetUTMGroundAltitude(xUTM, yUTM);
        }

        /// <summary>
        /// Ground altitude under a point in drawing coordinates: the point is converted to WGS84
        /// and sampled by CE_GetGroundAltitude, so it is 0 while Google Earth is not ready.
        /// </summary>
        public double CE_GetUTMGroundAltitude(double xUTM, double yUTM)
        {
            double lon = 0, lat = 0;
            internUTMtoWGS(xUTM, yUTM, ref lon, ref lat, true);
            return CE_GetGroundAltitude(lat, lon);
        }

        /// <summary>
        /// Returns 1 on success and 0 on failure so that COM callers get a plain integer result.
        /// </summary>
        [ComVisible(true)]
        public int CE_InitGE(int intHwnd)
        {
            if (CE_initGEApp())
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Attaches m_geApp to Google Earth: an attached application that still answers is kept;
        /// otherwise its COM object is created, and when that fails Google Earth is started once
        /// (startGE) and creation is tried again. It then waits up to 30 seconds for the application
        /// to report itself initialised. Returns false, with m_geApp null, when it can't attach.
        /// </summary>
        public bool CE_initGEApp()
        {
            if (m_geApp != null)
            {
                try
                {
                    if (m_geApp.IsInitialized() != 0)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                m_geApp = null;
            }

            ApplicationGE geApp = NewGEApp();
            if (geApp == null)
            {
                return false;
            }

            DateTime end = DateTime.Now.AddSeconds(30);
            while (geApp.IsInitialized() == 0)
            {
                if (DateTime.Now >= end)
                {
                    return false;
                }
                WaitSeconds(0.5);
            }

            m_geApp = geApp;
            return true;
        }

        /// <summary>
        /// Counterpart of CE_InitGE: lets go of the attached application without closing Google
        /// Earth, so the camera and window members answer as if none were attached.
        /// </summary>
        public void CE_DeInitGE()
        {
            if (m_geApp != null && Marshal.IsComObject(m_geApp))
            {
                Marshal.ReleaseComObject(m_geApp);
            }
            m_geApp = null;
        }

        /// <summary>
        /// The integer result is discarded, so callers cannot tell from this method whether
        /// start-up succeeded.
        /// </summary>
        [ComVisible(true)]
        public void CE_ShowGE()
        {
            int res = CE_InitGE(-1);
        }

        /// <summary>
        /// Closes google earth
        /// </summary>
        /// <returns></returns>
        static public bool CloseGEPro()
        {
            // Processes are matched by the executable name without extension; with none running
            // the method succeeds at once without waiting.
            Process[] proc = Process.GetProcessesByName("googleearth");

            if (proc.Length == 0)
            {
                return true;
            }

            foreach (Process p in proc)
            {
                // Only a process whose main window title is exactly "GoogleEarth" is closed, and
                // only the first such process, because of the break below; others with that
                // executable name are left running.
                if (!p.MainWindowTitle.Equals("GoogleEarth"))
                {
                    continue;
                }

                if (!CloseGE(p))
                {
                    return false;
                }

                break;
            }

            // The three-second pause gives the process time to exit before a caller starts a new
            // instance.
            WaitSeconds(3);
            return true;

        }

        /// <summary>
        /// Lets go of the attached application and closes Google Earth with CloseGEPro; returns
        /// CloseGEPro's result. CE_initGEApp attaches a new instance afterwards.
        /// </summary>
        public bool CE_CloseGE()
        {
            CE_DeInitGE();
            return CloseGEPro();
        }

        /// <summary>
        /// Calls DeepImage AI to enhance an image
        /// </summary>
        /// <param name="inputImagePath">Input image path</param>
        /// <param name="outputImagePath">Output image path</param>
        /// <param name="resolutionLevel">Increment in resolution when possible</param>
        /// <param name="apiKey">API Key</param>
        /// <param name="hWnd">Window handle used for the recalculation events (-1 = no handle)</param>
        [ComVisible(true)]
        public int CE_EnhanceDeepImageAI(string inputImagePath, string outputImagePath,
                                            int resolutionLevel, string apiKey, int hWnd)
        {
            // The enum result is cast to int for COM; a canceled run returns the value of
            // UpscaleFactor.None.
            return (int)EnhanceDeepImageAI(inputImagePath, outputImagePath, resolutionLevel, apiKey, hWnd);
        }

        static public Interface.UpscaleFactor EnhanceDeepImageAI(string inputImagePath, string outputImagePath,
                                        int resolutionLevel, string apiKey, int hWnd)
        {
            string imagePath = inputImagePath;
            string outPath = outputImagePath;
            string token = apiKey;

            // With hWnd -1 a new TopMost form is created to own the cancel message box; otherwise
            // the control behind the given handle is used.
            Control frmWnd = null;
            if (hWnd == -1)
            {
                Form frmNew = new Form();
                frmNew.TopMost = true;
                frmWnd = frmNew;
            }
            else
            {
                frmWnd = Control.FromHandle(new IntPtr(hWnd));
            }

            // Measure image
            int imgWidth;
            int imgHeight;
            int minDim;
            // Only the size is read; disposing the bitmap releases the file lock GDI+ holds so the
            // upload can read the same file.
            using (Bitmap b = new Bitmap(imagePath))
            {
                imgWidth = b.Width;
                imgHeight = b.Height;
            }

            // Despite its name, minDim ends up holding the larger of width and height.
            if (imgWidth > imgHeight)
                minDim = imgWidth;
            else
                minDim = imgHeight;

            // The factor is how many times the larger side fits into resolutionLevel times 3750
            // pixels, rounded down, clamped to 1..4 and raised to 2 when doubling keeps the larger
            // side under 15000. Examples: level 1 on 2000x1500 gives floor(3750/2000)=1, then
            // 4000<15000 gives 2; level 2 on 500x400 gives 15, clamped to 4; level 1 on 8000x6000
            // gives 0, raised to 1, and 16000 is not under 15000 so 1 stays.
            double factor = Math.Floor((resolutionLevel * 3750.0d) / minDim);

            if (factor > 4)
                factor = 4;

            if (factor == 0)
                factor = 1;

            if (factor < 2)
            {
                if (minDim * 2 < 15000)
                {
                    factor = 2;
                }
            }

            // Both requested sizes scale the original width and height by the same whole factor,
            // so aspect ratio is kept; 2000x1500 at factor 2 asks for 4000x3000.
            int newMaxDimRes = (int)factor * imgWidth;

            int newMinDimRes = (int)factor * imgHeight;

            // The whole factor is cast straight to UpscaleFactor, so the enum's values must line
            // up with the integers 1 to 4.
            UpscaleFactor upscaleFactor = (UpscaleFactor)((int)factor);

            bool bContinue = false;

            // These static flags are shared with StartProcessAI on the worker thread:
            // m_retrievingJob stays true until the result URL is known, and m_savingImage turns
            // true after the download completes.
            m_savingImage = false;
            m_retrievingJob = false;
            // The lambda captures bContinue, so the worker clearing it at the end is what lets the
            // message loop below exit.
            Thread thRetJob = new Thread(() =>
            {
                Task cf = StartProcessAI((int)newMaxDimRes, (int)newMinDimRes, imagePath, outPath, token);
                // The upload and download are given up to one hour (1000*60*60 ms); on timeout, or
                // when they fail, a message is shown and the loop is released the same way as on
                // success.
                string error = null;
                try
                {
                    if (!cf.Wait(1000 * 60 * 60))
                        error = Functions.GetTranslatedMessage(849, "An error occurred while upscaling the image 1: Timeout exceeded");
                }
                catch (AggregateException ex)
                {
                    error = "An error occurred while upscaling the image: " + ex.InnerException.Message;
                }
                if (error != null)
                {
                    using (Form frmTop = new Form())
                    {
                        frmTop.TopMost = true;

                        DialogResult mr = MessageBox.Show(frmTop, error, "DeepImage AI Error");
                    }
                }

                bContinue = false;
            });

            // Displays the wait frmwait form
            DisplayWaitFrm(Functions.GetTranslatedMessage(1970, "Retrieving the recalculated image... ")
                                                + "\n\n\nThis event may take several seconds"
                                                + Functions.GetTranslatedMessage(329, " or cancel the batch process to continue... "),
                                                hWnd, true);

            // Start 
            bContinue = true;
            // Flags are set just before Start so the loop's first pass already sees the retrieving
            // state.
            m_retrievingJob = true;
            m_savingImage = false;
            thRetJob.Start();

            while (bContinue)
            {
                // DoEvents keeps the wait form and its cancel button responsive while this thread
                // polls the worker's flags.
                Application.DoEvents();

                if (m_retrievingJob)
                {
                    m_frmWait.Message = Functions.GetTranslatedMessage(1971, "Downloading the recalculated image... ");
                }

                if (m_savingImage)
                {
                    m_frmWait.Message = Functions.GetTranslatedMessage(1972, "Saving the recalculated image... ");
                }

                // A cancel request is ignored once the image is being saved, so the loop keeps
                // spinning until the worker finishes rather than leaving a partly handled file.
                if (m_frmWait != null && m_frmWait.Canceled)
                {
                    if (m_savingImage)
                        continue;

                    CloseWaitFrm();

                    DialogResult dlgres = MessageBox.Show(frmWnd,
                                Functions.GetTranslatedMessage(1973, "The image recalculation was canceled. The operation should be started again manually !"),
                                "DeepImage AI canceled");

                    // Canceling returns None at once without waiting for the worker thread.
                    return UpscaleFactor.None;
                }
            }

            // Reached only after the worker clears bContinue, whether it downloaded the image, hit
            // an error status, failed or timed out.
            CloseWaitFrm();

            return upscaleFactor;
        }

        /// <summary>
        /// A minimal flat parser: removes line breaks, spaces, braces and quotes, splits on commas,
        /// then splits each piece at its first colon. Example: {"a": 1, "b": "x:y"} becomes the
        /// pieces a:1 and b:x:y, giving key a with value 1, and key b with value x:y.
        /// </summary>
        private static Dictionary<string, string> JsonStringToDictionary(string result)
        {
            result = result.Replace("\r\n", "");
            // Removing every space also removes spaces inside string values, so a message text
            // comes back run together.
            result = result.Replace(" ", "");

            result = result.Replace("{", "");
            result = result.Replace("}", "");
            result = result.Replace("\"", "");

            string[] tok = result.Split(',');

            Dictionary<string, string> sl = new Dictionary<string, string>();

            foreach (string t in tok)
            {
                string[] tok2 = t.Split(':');
                if (tok2.Length > 1)
                {
                    string key = tok2[0].Trim();
                    // The value is cut at the first colon found with IndexOf rather than taken
                    // from the split parts, so values containing colons, such as URLs, stay whole.
                    int indx = t.IndexOf(':');

                    // A piece that ends with its colon has no value and is skipped; a repeated key
                    // makes Add throw.
                    if (indx != (t.Length - 1))
                    {
                        string value = t.Substring(indx + 1).Trim();

                        sl.Add(key, value);
                    }
                }
            }

            return sl;
        }

        /// <summary>
        /// Posts the image and the requested size to the upscaling service, then downloads the
        /// result to outputPath, updating the shared flags the polling loop reads. Running on the
        /// worker thread, it blocks on the post and returns normally on an error status, or throws
        /// when the reply lacks content or an output URL.
        /// </summary>
        private static async Task StartProcessAI(int newX, int newY, string inputPath, string outputPath, string token)
        {
            {
                // The whole file is read into memory and sent as the multipart "image" part, with
                // inputPath as the file name.
                var image = new ByteArrayContent(File.ReadAllBytes(inputPath));

                var mpfd = new MultipartFormDataContent();

                mpfd.Add(image, "image", inputPath);

                mpfd.Add(new StringContent(c_Constants.CADEARTH_VERSION.ToString()), "appVersion");

                mpfd.Add(new StringContent("0.0.0.0"), "ip");

                mpfd.Add(new StringContent(Process.GetCurrentProcess().MainModule.FileName), "appPath");

                mpfd.Add(new StringContent(token), "apiKey");

                mpfd.Add(new StringContent("process"), "action");

                // newX and newY are the requested output width and height computed by
                // EnhanceDeepImageAI.
                mpfd.Add(new StringContent(newX.ToString()), "newX");

                mpfd.Add(new StringContent(newY.ToString()), "newY");

                string xmlString;
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri("https://api.deepai.org/");

                    var task = client.PostAsync("api/upscaler", mpfd);
                    // The post is awaited synchronously, which is acceptable here only because this
                    // runs on the dedicated worker thread, not the UI thread.
                    task.Wait();
                    var response = task.Result;
                    if (response == null)
                    {
                        throw new Exception("No response");
                    }
                    else
                    if (response.Content == null)
                    {
                        throw new Exception("No response content");
                    }

                    Stream stream = await response.Content.ReadAsStreamAsync();

                    StreamReader sr = new StreamReader(stream);
                    xmlString = sr.ReadToEnd();
                    sr.Close();
                }

                // The reply body is parsed with JsonStringToDictionary, which strips the quotes
                // from keys and values.
                Dictionary<string, string> sl = JsonStringToDictionary(xmlString);
                if (sl.ContainsKey("status"))
                {
                    // An error status is reported in a TopMost message box and the method returns
                    // without downloading, which still releases the polling loop.
                    if (sl["status"].Trim() == "error")
                    {
                        using (Form frmTop = new Form())
                        {
                            frmTop.TopMost = true;

                            DialogResult dlgres = MessageBox.Show(frmTop, "An error has occured while cheking the current job "
                                                                            + sl["message"], "DeepImage AI error");
                        }

                        return;
                    }
                }

                if (!sl.ContainsKey("output_url"))
                {
                    throw new Exception("No output url");
                }

                // Quotes left by the simple parser are stripped so the value can be used as a URL.
                string outUrl = sl["output_url"].Replace("\"", "");

                // Clearing m_retrievingJob before the download lets the loop stop showing the
                // retrieving message.
                m_retrievingJob = false;

                System.Net.WebClient webReq = new System.Net.WebClient();
                DateTime startTime = DateTime.Now;

                // DownloadFile blocks until the file is fully written and overwrites any existing
                // file at outputPath.
                webReq.DownloadFile(outUrl, outputPath);

                TimeSpan elapsed = DateTime.Now.Subtract(startTime);

                string secs = (elapsed.Seconds < 10) ? "0" + elapsed.Seconds : elapsed.Seconds + " ";

                // Set only after the file is on disk; the one-second sleep keeps the saving state
                // visible and keeps cancel blocked briefly before the task ends.
                m_savingImage = true;

                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Uploads a kml string to Google Earth
        /// </summary>
        /// <param name="kmlstr">The xml string that represents the KML</param>
        /// <returns></returns>
        public int CE_LoadKML(string kmlstr)
        {
            // GetTempFileName creates an empty .tmp file, which is deleted; the name is then given
            // a .kml extension so the shell opens it with the program registered for KML.
            string fName = System.IO.Path.GetTempFileName();
            System.IO.File.Delete(fName);
            fName = System.IO.Path.ChangeExtension(fName, ".kml");
            FileStream fs;

            // The .kml name normally does not exist yet and is created; if it does, it is
            // truncated and written from the start.
            if (!File.Exists(fName))
            {
                fs = File.Create(fName);
            }
            else
            {
                fs = new FileStream(fName, FileMode.Create, FileAccess.Write);
            }

            StreamWriter s = new StreamWriter(fs);
            s.Write(kmlstr);
            s.Close();
            fs.Close();

            // Any open Google Earth is closed first so that the file opens in a new instance;
            // failure to close returns 0.
            if (!CloseGEPro())
            {
                return 0;
            }

            Process[] proc = Process.GetProcessesByName("googleearth");

            if (proc == null || proc.Length == 0)
            {
                // Google Earth is started only when no process of that name remains; a start
                // failure returns 0.
                if (!startGE())
                {
                    return 0;
                }
            }

            try
            {
                // Opening the file through the shell hands it to the registered KML handler; a
                // failure returns 0.
                Process p = Process.Start(fName);
            }
            catch
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Sets the user view of the KML
        /// </summary>
        /// <param name="xUTM">The X UTM view</param>
        /// <param name="yUTM">The Y UTM view</param>
        /// <param name="wView">Width of the UTM view</param>
        /// <param name="hView">Height of the UTM view</param>
        public void CE_SetKmlView(double xUTM, double yUTM, double wView, double hView)
        {
            double xLon = 0;
            double yLat = 0;

            // The first output slot is passed later as the geAngle180 argument and the second as
            // the geAngle90 argument, the same pairing the drawing methods use.
            UTMtoWGS84(xUTM, yUTM, ref xLon, ref yLat, true);

            double distView;

            // A zero width or height falls back to a 200 m view distance, which also avoids
            // dividing by zero below.
            if (wView == 0 || hView == 0)
            {
                distView = 200;
            }
            else
            {
                // This test is true when the width is the smaller side, so the smaller side times
                // 1.6 becomes the distance; for example a 100 by 250 view gives 0.4 < 2.5 and a
                // distance of 160 m.
                if (wView / hView < hView / wView)
                {
                    distView = wView * 1.6; // En m
                }
                else
                {
                    distView = hView * 1.6; // En m
                }
            }

            Google.KML.geLookAt lookAt = new Google.KML.geLookAt(new Google.KML.geAngle90(yLat),
                                                                 new Google.KML.geAngle180(xLon),
                                                                 distView);

            // Only the document's LookAt is changed, so CE_InitKmlDoc or CE_NewKmlGEDoc must have
            // run first or geDoc is null.
            Google.KML.geDocument doc = geDoc;
            doc.LookAt = lookAt;
        }

        /// <summary>
        /// Adds a kml polyline to the KML doc
        /// </summary>
        /// <param name="objCoord">The array that contains the points of the polyline</param>
        /// <param name="polygonName">Polyline name</param>
        /// <param name="styleName">Style name used for styles</param>
        public void CE_DrawKmlLineGE(object objCoord, string polygonName, string styleName)
        {
            // CheckUTMGPS runs before any conversion so every point of the line is converted under
            // the same settings.
            CheckUTMGPS();

            // objCoord must be a double array of flat x, y pairs; any other type fails the cast,
            // and an odd length makes the last pair read past the end.
            double[] objCoordinates = (double[])objCoord;

            Google.KML.gePlacemark polyline = new Google.KML.gePlacemark();
            List<Google.KML.geCoordinates> coord = new List<Google.KML.geCoordinates>();

            int i = 0;

            double latitude = 0;
            double longitude = 0;

            for (i = 0; i < objCoordinates.Length; i = i + 2)
            {
                // The first output slot goes into the geAngle180 argument and the second into
                // geAngle90, matching the order used by the other drawing methods and
                // CE_SetKmlView.
                UTMtoWGS84(objCoordinates[i], objCoordinates[i + 1], ref latitude, ref longitude, true);
                coord.Add(new Google.KML.geCoordinates(new Google.KML.geAngle90(longitude),
                                                       new Google.KML.geAngle180(latitude)));
            }

            Google.KML.geLineString linestring = new Google.KML.geLineString(coord);
            // Tessellation makes the line follow the terrain.
            linestring.Tessellate = true;
            polyline.Geometry = linestring;
            // The style reference is a fragment link, so styleName must match a style added to
            // this document by one of the CE_AddNew methods.
            polyline.StyleUrl = "#" + styleName;
            polyline.Name = polygonName;

            // Features go into the folder from the last CE_AddKmlFolder call; CE_InitKmlDoc clears
            // it so later features go to the document root.
            if (geFolder != null)
            {
                geFolder.Features.Add(polyline);
            }
            else
            {
                geDoc.Features.Add(polyline);
            }
        }

        /// <summary>
        /// Adds a KML polygon to the KML doc
        /// </summary>
        /// <param name="objCoord">Array that contains the points of the polygon</param>
        /// <param name="polygonName">Polygon name</param>
        /// <param name="styleName">Style name used for styles</param>
        public void CE_DrawKmlPolygonGE(object objCoord, string polygonName, string styleName)
        {
            CheckUTMGPS();

            // Same flat x, y pair layout as the line method; the ring is built from the points as
            // given, so closing it by repeating the first point is the caller's choice.
            double[] objCoordinates = (double[])objCoord;

            Google.KML.gePlacemark polygon = new Google.KML.gePlacemark();
            List<Google.KML.geCoordinates> coordinates = new List<Google.KML.geCoordinates>();

            int i = 0;

            double lat = 0;
            double lon = 0;

            for (i = 0; i < objCoordinates.Length; i = i + 2)
            {
                // Each vertex gets altitude 0, and the outputs are paired with geAngle180 and
                // geAngle90 exactly as in the line method.
                UTMtoWGS84(objCoordinates[i], objCoordinates[i + 1], ref lat, ref lon, true);
                coordinates.Add(new Google.KML.geCoordinates(new Google.KML.geAngle90(lon),
                                                             new Google.KML.geAngle180(lat), 0));
            }

            // The points form only an outer boundary; this method creates no holes.
            Google.KML.geLinearRing linearRing = new Google.KML.geLinearRing(coordinates);
            Google.KML.geOuterBoundaryIs outerBoundary = new Google.KML.geOuterBoundaryIs(linearRing);
            Google.KML.gePolygon pol = new Google.KML.gePolygon(outerBoundary);
            pol.Tessellate = true;
            polygon.Geometry = pol;
            polygon.StyleUrl = "#" + styleName;
            polygon.Name = polygonName;

            if (geFolder != null)
            {
                geFolder.Features.Add(polygon);
            }
            else
            {
                geDoc.Features.Add(polygon);
            }
        }

        /// <summary>
        /// Adds a point to the KML doc
        /// </summary>
        /// <param name="objCoord">An array of 2 double values that represent the coordinate of the point</param>
        /// <param name="pointName">Name of the point to be displayed</param>
        /// <param name="pointDescription">Point details description</param>
        /// <param name="styleName">Style name used for styles</param>
        public void CE_DrawKmlPointGE(object objCoord, string pointName, string pointDescription, string styleName)
        {
            CheckUTMGPS();

            // Only the first two values are read; any further values in the array are ignored.
            double[] objCoordinates = (double[])objCoord;

            Google.KML.gePlacemark point = new Google.KML.gePlacemark();
            List<Google.KML.geCoordinates> coordinates = new List<Google.KML.geCoordinates>();

            double lat = 0;
            double lon = 0;

            UTMtoWGS84(objCoordinates[0], objCoordinates[1], ref lat, ref lon, true);

            Google.KML.geCoordinates coordenada = new Google.KML.geCoordinates(new Google.KML.geAngle90(lon),
                                                                               new Google.KML.geAngle180(lat), 0);

            // The point is placed at altitude 0 in the same coordinate order as the other drawing
            // methods.
            point.Geometry = new Google.KML.gePoint(coordenada);

            point.StyleUrl = "#" + styleName;
            point.Name = pointName;
            point.Description = pointDescription;

            if (geFolder != null)
            {
                geFolder.Features.Add(point);
            }
            else
            {
                geDoc.Features.Add(point);
            }
        }

        /// <summary>
        /// Adds a ground overlay image to the KML doc
        /// </summary>
        /// <param name="imageFileName">Image file name</param>
        /// <param name="imageName">Image name identification</param>
        /// <param name="description">Extra details description</param>
        /// <param name="north">North latitude of the image</param>
        /// <param name="south">South latitude of the image</param>
        /// <param name="east">East longitude of the image</param>
        /// <param name="west">West longitude of the image</param>
        /// <param name="alfa">Tile alfa value (transparency)</param>
        /// <param name="rotation">Rotation value in degrees of the image</param>
        private void AddImage(string imageFileName, string imageName, string description, double north, double south,
                                double east, double west, int alfa, double rotation)
        {
            // North and south are latitudes, east and west longitudes, and the rotation is wrapped
            // in a geAngle180 and applied to the box.
            Google.KML.geGroundOverlay overlay = new Google.KML.geGroundOverlay(
                                                    new Google.KML.geGroundOverlay.geLatLonBox(new Google.KML.geAngle90(north),
                                                                                               new Google.KML.geAngle90(south),
                                                                                               new Google.KML.geAngle180(east),
                                                                                               new Google.KML.geAngle180(west),
                                                                                               new Google.KML.geAngle180(rotation)));
            overlay.Name = imageName;
            overlay.Description = description;
            overlay.Icon = new Google.KML.geIcon(imageFileName);
            overlay.SysColor = new Google.KML.geColor();
            // White colour with the given alpha leaves the image colours unchanged and only sets
            // its opacity; alfa must be 0 to 255 or FromArgb throws.
            overlay.SysColor.SysColor = Color.FromArgb(alfa, 255, 255, 255);

            if (geFolder != null)
            {
                geFolder.Features.Add(overlay);
            }
            else
            {
                geDoc.Features.Add(overlay);
            }
        }

        /// <summary>
        /// Adds an image to the KML doc
        /// </summary>
        /// <param name="imageFileName">Image file name</param>
        /// <param name="imageName">Image name identification</param>
        /// <param name="description">Extra details description</param>
        /// <param name="xminUTM">The UTM Min value of X</param>
        /// <param name="yminUTM">The UTM Min value of Y</param>
        /// <param name="xmaxUTM">The UTM Max value of X</param>
        /// <param name="ymaxUTM">The UTM Max value of Y</param>
        /// <param name="alfa">Tile alfa value (transparency)</param>
        /// <param name="rotation">Rotation value in degrees of the image</param>
        public void CE_DrawKmlImageGE(string imageFileName, string imageName, string description, double xminUTM, double yminUTM, double xmaxUTM,
                                                           double ymaxUTM, int alfa, double rotation)
        {
            CheckUTMGPS();

            // Each returned array holds the geAngle180 value in index 0 and the geAngle90 value in
            // index 1, so the max corner gives north and east and the min corner gives south and
            // west.
            double[] minPointGE = CE_UTMtoWGS84Array(xminUTM, yminUTM, true);
            double[] maxPointGE = CE_UTMtoWGS84Array(xmaxUTM, ymaxUTM, true);

            double north = maxPointGE[1];
            double south = minPointGE[1];
            double east = maxPointGE[0];
            double west = minPointGE[0];

            AddImage(imageFileName, imageName, description, north, south, east, west, alfa, rotation);
        }

        /// <summary>
        /// Add a folder to the KML file.
        /// </summary>
        /// <param name="folderName">The name of the folder</param>
        public void CE_AddKmlFolder(string folderName)
        {
            // The new folder becomes the target for all following features until another folder is
            // added or the document is reset; folders are not nested.
            geFolder = new Google.KML.geFolder();

            geFolder.Name = folderName;
            geDoc.Features.Add(geFolder);
        }

        /// <summary>
        /// Start a new KML doc
        /// </summary>
        /// <param name="docName">Doc name</param>
        /// <param name="description">Extra details description</param>
        public void CE_InitKmlDoc(string docName, string description)
        {
            // Resetting geFolder to null here keeps features from going into a folder belonging to
            // a previous document.
            geDoc = new Google.KML.geDocument();

            geDoc.Name = docName;
            geDoc.Description = description;
            geFolder = null;
        }

        /// <summary>
        /// Adds a new style to the KML doc to display labels
        /// </summary>
        /// <param name="styleName">The style name</param>
        /// <param name="pointTag">Point tag transparency value</param>
        /// <param name="pointTagR">Point tag red value</param>
        /// <param name="pointTagG">Point tag green value</param>
        /// <param name="pointTagB">Point tag blue value</param>
        /// <param name="scaleTag">Scale value of the label</param>
        public void CE_AddNewKmlLabelStyle(string styleName, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag)
        {
            // Style names become the id that placemarks reference through StyleUrl, so each must
            // be unique within the document.
            Google.KML.geStyle newStyle = new Google.KML.geStyle(styleName);

            newStyle.IconStyle = new Google.KML.geIconStyle();
            // An icon scale of zero hides the icon so that only the label is shown.
            newStyle.IconStyle.Scale = 0;

            newStyle.LabelStyle = new Google.KML.geLabelStyle();
            // Each colour component must be 0 to 255 or FromArgb throws; the alpha comes from
            // pointTag.
            newStyle.LabelStyle.Color.SysColor = Color.FromArgb(pointTag, pointTagR, pointTagG, pointTagB);
            newStyle.LabelStyle.Scale = (float)scaleTag;

            geDoc.StyleSelectors.Add(newStyle);
        }

        /// <summary>
        /// Start a new KML doc
        /// </summary>
        /// <param name="docName">Doc name</param>
        public void CE_NewKmlGEDoc(string docName)
        {
            geDoc = new Google.KML.geDocument();
            geDoc.Name = docName;
            geFolder = null;
        }

        /// <summary>
        /// Adds a new style to the KML doc to display lines
        /// </summary>
        /// <param name="styleName">Style name</param>
        /// <param name="linR">Red value of the line</param>
        /// <param name="linG">Green value of the line</param>
        /// <param name="linB">Blue value of the line</param>
        /// <param name="linA">Alpha value of the line (transparency)</param>
        /// <param name="widthPixels">Size of the line in pixels</param>
        public void CE_AddNewKmlGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels)
        {
            Google.KML.geStyle newStyle = new Google.KML.geStyle(styleName);

            newStyle.LineStyle = new Google.KML.geLineStyle();
            // Line colour is built from alpha, red, green and blue; any value outside 0 to 255
            // makes FromArgb throw.
            newStyle.LineStyle.Color.SysColor = Color.FromArgb(linA, linR, linG, linB);
            newStyle.LineStyle.Width = (float)widthPixels;
            geDoc.StyleSelectors.Add(newStyle);
        }

        /// <summary>
        /// Adds a new style to the KML doc to display polygons
        /// </summary>
        /// <param name="styleName">Style name</param>
        /// <param name="linR">Red value of the line</param>
        /// <param name="linG">Green value of the line</param>
        /// <param name="linB">Blue value of the line</param>
        /// <param name="linA">Alpha value of the line (transparency)</param>
        /// <param name="widthPixels">Size of the line in pixels</param>
        /// <param name="polR">Red value of the polygon</param>
        /// <param name="polG">Green value of the polygon</param>
        /// <param name="polB">Blue value of the polygon</param>
        /// <param name="polA">Alpha value of the polygon (transparency)</param>
        /// <param name="fillPolygon">Fill color of the polygon (1 to fill, 0 to not fill)</param>
        /// <param name="outlinePolygon">Outline color of the polygon (1 to outline, 0 to not outline)</param>
        public void CE_AddNewKmlPolygonGEStyle(string styleName, int linR, int linG, int linB, int linA,
                                    double widthPixels, int polR, int polG, int polB, int polA, int fillPolygon, int outlinePolygon)
        {
            Google.KML.geStyle newStyle = new Google.KML.geStyle(styleName);
            newStyle.LineStyle = new Google.KML.geLineStyle();
            newStyle.LineStyle.Color.SysColor = Color.FromArgb(linA, linR, linG, linB);
            newStyle.LineStyle.Width = (float)widthPixels;

            newStyle.PolyStyle = new Google.KML.gePolyStyle();
            // Any non-zero value turns fill or outline on; only 0 turns it off.
            newStyle.PolyStyle.Fill = fillPolygon == 0 ? false : true;
            newStyle.PolyStyle.Outline = outlinePolygon == 0 ? false : true;
            newStyle.PolyStyle.Color.SysColor = Color.FromArgb(polA, polR, polG, polB);
            geDoc.StyleSelectors.Add(newStyle);
        }

        /// <summary>
        /// Adds a new style to the KML doc to display points
        /// </summary>
        /// <param name="styleName">Style name</param>
        /// <param name="pointR">Red value of the point</param>
        /// <param name="pointG">Green value of the point</param>
        /// <param name="pointB">Blue value of the point</param>
        /// <param name="pointA">Alpha value of the point (transparency)</param>
        /// <param name="scale">Scale value of the UI icon of the point</param>
        /// <param name="pointTag">Point tag transparency value</param>
        /// <param name="pointTagR">Point tag red value</param>
        /// <param name="pointTagG">Point tag green value</param>
        /// <param name="pointTagB">Point tag blue value</param>
        /// <param name="scaleTag">Scale value of the point tag</param>
        /// <param name="iconLink">Icon link name of the point to be displayed</param>
        public void CE_AddNewKmlPointGEStyle(string styleName, int pointR, int pointG, int pointB, int pointA, double scale,
                                        int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag, string iconLink)
        {
            Google.KML.geStyle newStyle = new Google.KML.geStyle(styleName);
            newStyle.IconStyle = new Google.KML.geIconStyle();
            // The icon colour tints the icon image given by iconLink, and scale sets its size
            // relative to the image.
            newStyle.IconStyle.Color.SysColor = Color.FromArgb(pointA, pointR, pointG, pointB);
            newStyle.IconStyle.Icon = new Google.KML.geIcon(iconLink);
            newStyle.IconStyle.Scale = (float)scale;
            newStyle.IconStyle.HotSpot.x = 15.5;
            newStyle.IconStyle.HotSpot.y = 15.5;
            newStyle.LabelStyle = new Google.KML.geLabelStyle();
            newStyle.LabelStyle.Color.SysColor = Color.FromArgb(pointTag, pointTagR, pointTagG, pointTagB);
            newStyle.LabelStyle.Scale = (float)scaleTag;
            geDoc.StyleSelectors.Add(newStyle);
        }

        /// <summary>
        /// Writes a kml file
        /// </summary>
        /// <param name="fileName">The file name to write</param>
        public void CE_WriteKmlFile(string fileName)
        {
            // geDoc must be set; the whole document, styles and features included, is serialised
            // and written, replacing any existing file.
            Google.KML.geKML kml = new Google.KML.geKML(geDoc);
            File.WriteAllBytes(fileName, kml.ToKML());
        }

        /// <summary>
        /// Loads the current KML doc to the Google Earth application
        /// </summary>
        /// <returns></returns>
        public bool CE_LoadKmlDocGE()
        {
            if (geDoc == null)
            {
                return false;
            }

            Google.KML.geKML kml = new Google.KML.geKML(geDoc);
            byte[] kmlBytes = kml.ToKML();
            // The serialised bytes are decoded as UTF-8 so the schemaLocation attribute can be
            // removed as text before loading.
            string strOut = (new UTF8Encoding()).GetString(kmlBytes);
            // The removal only takes effect when the serialiser emits this attribute text exactly,
            // spaces included; otherwise the string is left unchanged.
            strOut = strOut.Replace(" xsi:schemaLocation=\"http://earth.google.com/kml/2.0 http://code.google.com/apis/kml/schema/kml20dev.xsd \"", "");

            // CE_LoadKML closes and restarts Google Earth, so loading a document replaces whatever
            // Google Earth was showing.
            if (CE_LoadKML(strOut) != 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the current KML doc to a File
        /// </summary>
        /// <param name="filePath">Full path name of the KML file to be written</param>
        public int CE_WriteKmlDocToFile(string filePath)
        {
            if (geDoc == null)
            {
                return 0;
            }

            Google.KML.geKML kml = new Google.KML.geKML(geDoc);
            byte[] data = kml.ToKML();

            // The extension test is case-sensitive: a path ending in ".kml" gets plain KML and
            // anything else, including ".KML", is written as KMZ.
            if (filePath.EndsWith(".kml"))
            {
                data = kml.ToKML();
            }
            else
            {
                data = kml.ToKMZ();
            }

            try
            {
                // A write failure returns 0 instead of throwing, so COM callers get 1 only when
                // the file was written.
                File.WriteAllBytes(filePath, data);
            }
            catch
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Pauses for the given seconds while keeping the message loop running, so forms stay
        /// responsive and events raised on this thread are still handled.
        /// </summary>
        public static void WaitSeconds(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits up to waitSeconds for Google Earth to be initialised and to finish streaming the
        /// view. Returns false without an application or when the time runs out first.
        /// </summary>
        private bool WaitForGELoadCompleted(double waitSeconds)
        {
            if (m_geApp == null)
                return false;

            DateTime end = DateTime.Now.AddSeconds(waitSeconds);
            while (m_geApp.IsInitialized() == 0 || m_geApp.StreamingProgressPercentage < 100)
            {
                if (DateTime.Now >= end)
                    return false;
                WaitSeconds(0.1);
            }
            return true;
        }

        /// <summary>
        /// Points cam straight down (tilt and azimuth 0) at the centre of rect and sets its range so
        /// that the view just holds the rectangle. The view's extent grows in proportion to the
        /// range, so the range is scaled by how much larger the rectangle is than the view at the
        /// first range. Each move is immediate (speed 5) and followed by a wait of up to
        /// waitSeconds for the view to load.
        /// </summary>
        private void SetLookAtFromRect(ref RectLatLng rect, ref CameraInfoGE cam, double waitSeconds)
        {
            PointLatLng center = rect.LocationMiddle;
            cam.FocusPointLatitude = center.Lat;
            cam.FocusPointLongitude = center.Lng;
            cam.Tilt = 0;
            cam.Azimuth = 0;
            m_geApp.SetCamera(cam, 5);
            WaitForGELoadCompleted(waitSeconds);

            RectLatLng view;
            GetLatLonWHViewExtents(out view);
            if (view.WidthLng > 0 && view.HeightLat > 0)
            {
                cam.Range *= Math.Max(rect.WidthLng / view.WidthLng, rect.HeightLat / view.HeightLat);
                m_geApp.SetCamera(cam, 5);
                WaitForGELoadCompleted(waitSeconds);
            }
        }

        /// <summary>
        /// The current view as its north-west corner, width in longitude and height in latitude.
        /// </summary>
        private void GetLatLonWHViewExtents(out RectLatLng rect)
        {
            ViewExtentsGE view = m_geApp.ViewExtents;
            rect = new RectLatLng(view.North, view.West, view.East - view.West, view.North - view.South);
        }

        /// <summary>
        /// Degrees of latitude and of longitude per pixel of the render window. screenFactor is the
        /// number of screen pixels per window unit (the display scaling), e.g. 1.25.
        /// </summary>
        private void GetLatLonToPixelFactors(out double latitude, out double longitude, double screenFactor)
        {
            RectLatLng view;
            GetLatLonWHViewExtents(out view);
            RECT render;
            GetGERenderScreenTLRB(out render);
            latitude = view.HeightLat / ((render.Bottom - render.Top) * screenFactor);
            longitude = view.WidthLng / ((render.Right - render.Left) * screenFactor);
        }

        /// <summary>
        /// Latitude, longitude and range of the current camera, in that order.
        /// </summary>
        private void GetCameraLatLonRange(out double[] latLonRange)
        {
            CameraInfoGE cam = m_geApp.GetCamera(1);
            latLonRange = new double[] { cam.FocusPointLatitude, cam.FocusPointLongitude, cam.Range };
        }

        /// <summary>
        /// Screen rectangle of the render window.
        /// </summary>
        private void GetGERenderScreenTLRB(out RECT rect)
        {
            GetWindowRect(new HandleRef(this, new IntPtr(m_geApp.GetRenderHwnd())), out rect);
        }

        /// <summary>
        /// Sends the window to the bottom of the Z order, keeping its size and position.
        /// </summary>
        private static void SetWindowBottom(IntPtr hWnd)
        {
            SetWindowPos(hWnd, HWND_BOTTOM, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE);
        }

        /// <summary>
        /// Asks the Google Earth process to close its main window and waits up to ten seconds for it
        /// to exit. Returns false when it is still running then or the request fails.
        /// </summary>
        private static bool CloseGE(Process p)
        {
            try
            {
                p.CloseMainWindow();
                return p.WaitForExit(10000);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Converts drawing coordinates (drawingCoords true) or coordinates of the drawing's grid to
        /// WGS84, as internUTMtoWGS does: lon receives the longitude and lat the latitude.
        /// </summary>
        private void UTMtoWGS84(double xUTM, double yUTM, ref double lon, ref double lat, bool drawingCoords)
        {
            internUTMtoWGS(xUTM, yUTM, ref lon, ref lat, drawingCoords);
        }
    }
}
