/*
 * Exposes the add-in's public entry points that the CAD host's Lisp calls, each answering with 1
 * or 0, a double array, a string or null rather than throwing when its form is missing. Most calls
 * first check that a long-lived form field exists and is not disposed, then forward values to it,
 * so a form has to be created or shown before its setter and getter calls succeed. Modal dialogs
 * appear as top-most windows when the handle is -1; otherwise they sit over a hidden frmWrapper
 * shown on the host window, which keeps them in front of it. Three jagged grid fields buffer
 * points and horizontal and vertical segments: Init calls allocate them, Add calls fill them, and
 * Find and Exists calls read them back.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Security.Policy;
using System.Security.Permissions;
using System.Management;
using System.Web.Services;
using Microsoft.Win32;

using GMap.NET;
using EO.WebBrowser;
using EO.WebBrowser.DOM;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using ICSharpCode.SharpZipLib.Zip;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        // The georeference form created by CE_SetGeoRefDWGFrm, and the host window handle given
        // with it (-1 while no host window is known).
        private frmGeoRefDWG m_frmGeoRefDWG;
        private int m_frmGeoRefDWGHwnd = -1;
        // Dialogs kept between calls, so what they hold carries over: edit georeference
        // parameters, georeference by two points, grid datum, and the mesh options dialog whose
        // rotation CE_SetMeshRotation sets.
        private frmEditGeoRefParams m_frmEditGeoRefParams;
        private frmGeoRefDwgPts m_frmGeoRefDwgPts;
        private frmSelectGridDatum m_frmSelectGridDatum;
        private frmPolygonSurfaceOptions m_frmPolygonSurfaceOptions;
        // Grids of points (x, y, z) and of horizontal and vertical segments (x, y, z, x1, y1, z1).
        private double[,][] m_ptArray;
        private double[,][] m_lineHArray;
        private double[,][] m_lineVArray;

        // SetForegroundWindow: brings the window to the front and activates it.
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Passes a picked insertion point into the georeference form. Returns 0 when the form was
        /// never created or has been disposed, otherwise 1.
        /// </summary>
        public int CE_GeoRefDWGPolInsPt(double x, double y)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return 0;
            m_frmGeoRefDWG.SetInsertionPoint(x, y);
            return 1;

        }

        #region Public methods to Lisp


        /// <summary>
        /// Shows the georeference form modally and returns 1 only when it closes with OK. The form
        /// instance is reused, not rebuilt, so whatever it holds carries over between calls.
        /// </summary>
        public int CE_ShowGeoRefDWGfrm()
        {
          
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return 0;

            // A value of -1 in this handle field means no host window is known, and the else
            // branch shows the form on its own as top-most.
            if (m_frmGeoRefDWGHwnd != -1)
            {
                // The wrapper form exists only to be the owner of the dialog. Showing it with the
                // host window as owner and then hiding it ties the modal dialog to the host window
                // without leaving an extra visible window behind.
                var parentForm = new frmWrapper();
                parentForm.Show(GetAcadWindow(m_frmGeoRefDWGHwnd));
                parentForm.Visible = false;
              
               
                DialogResult result = m_frmGeoRefDWG.ShowDialog(parentForm);
                // ShowDialog blocks until the dialog closes, so the wrapper is closed only after
                // the user is done.
                parentForm.Close();
            }

            else
            {
                m_frmGeoRefDWG.TopMost = true;
                m_frmGeoRefDWG.BringToFront();
              
                DialogResult result = m_frmGeoRefDWG.ShowDialog();

            }

            // Reads the form's DialogResult property rather than the local result; after
            // ShowDialog returns the two hold the same value.
            if (m_frmGeoRefDWG.DialogResult == DialogResult.OK) return 1;
            return 0;
        }

        /// <summary>
        /// Shows the same georeference form modeless with the caller's owner, so control returns at
        /// once and the result must be read later through the getter calls.
        /// </summary>
        public int CE_ShowGeoRefDWGModelessFrm(Form owner)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return 0;
            m_frmGeoRefDWG.Show(owner);
            return 1;
        }

        public int CE_LoadGeoRefDWGFrm()
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return 0;
            // Maximizing, showing and then hiding makes Windows Forms create the form and run its
            // load handling without leaving it on screen, so later setters have a loaded form to
            // work on.
            m_frmGeoRefDWG.WindowState = FormWindowState.Maximized;
            m_frmGeoRefDWG.Show();
            m_frmGeoRefDWG.Visible = false;
            return 1;
        }

        public int CE_CloseGeoRefDWGFrm()
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return 0;
            // A form that was last opened with Show is disposed by Close, after which every guard
            // in this class that tests this field returns 0 or null.
            m_frmGeoRefDWG.Close();
            return 1;
        }

        public double[] CE_GetGeoRefDWGparams()
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return null;

            // Returns the GeoRefParams property of the form as it stands, whether or not the user
            // confirmed anything.
            return m_frmGeoRefDWG.GeoRefParams;
        }

        public int CE_SetGeoRefDWGScale(double scale)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return 0;

            m_frmGeoRefDWG.ScaleObj = scale;
            return 1;
        }

        /// <summary>
        /// Creates the edit dialog once and keeps it across calls, so values entered earlier are
        /// still there when it is shown again. Returns the dialog's parameters on OK and null on
        /// cancel. intHwnd -1 shows it top-most; any other value is treated as the host window
        /// handle.
        /// </summary>
        public double[] CE_ShowEditGeoparamsFrm(int intHwnd)
        {

            if (m_frmEditGeoRefParams == null || m_frmEditGeoRefParams.IsDisposed)
            {
                // The handle is passed to the constructor only when a new instance is built; a
                // later call with a different handle reuses the existing instance.
                m_frmEditGeoRefParams = new frmEditGeoRefParams(intHwnd);
            }

            if (intHwnd == -1)
            {
                m_frmEditGeoRefParams.TopMost = true;
                m_frmEditGeoRefParams.BringToFront();
                m_frmEditGeoRefParams.ShowDialog();
            }
            else
            {
                var parentForm = new frmWrapper();
                parentForm.Show(GetAcadWindow(intHwnd));
                parentForm.Visible = false;

                DialogResult result = m_frmEditGeoRefParams.ShowDialog(parentForm);

                parentForm.Close();
            }


            if (m_frmEditGeoRefParams.DialogResult == DialogResult.OK)
            {
                return m_frmEditGeoRefParams.GetGeoRefParams();
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Preloads the edit dialog with parameters from Lisp. The object must be a double array,
        /// or the cast throws InvalidCastException; fewer than five values returns 0 and leaves the
        /// dialog unchanged.
        /// </summary>
        public int CE_SetEditGeoparamsFrmParams(object vals)
        {
            if (m_frmEditGeoRefParams == null || m_frmEditGeoRefParams.IsDisposed) return 0;
            double[] geoparams = (double[])vals;
            if (geoparams.Length < 5) return 0;
            m_frmEditGeoRefParams.SetGeoRefParams(geoparams);
            return 1;
        }

        public double[] CE_GetEditGeoparamsFrmParams()
        {
            if (m_frmEditGeoRefParams == null || m_frmEditGeoRefParams.IsDisposed) return null;
            return m_frmEditGeoRefParams.GetGeoRefParams();
        }

        /// <summary>
        /// Draws georeference polygons on the georeference form. With setGeoRefparams 0 the
        /// caller's array is used as given; with any other value the first five values of
        /// CE_GetGeoRefParams are copied into a fresh five-element array. zoomToPolygon 1 asks the
        /// form to zoom to the polygons.
        /// </summary>
        public int CE_ShowGeoRefObjs(object lstGeoparams, int zoomToPolygon, int setGeoRefparams)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return 0;
            double[] backgrParams;
            if (setGeoRefparams == 0) backgrParams = (double[])lstGeoparams;
            else
            {
                var backgrParams2 = CE_GetGeoRefParams();
                backgrParams = new double[5];
                backgrParams[0] = backgrParams2[0];
                backgrParams[1] = backgrParams2[1];
                backgrParams[2] = backgrParams2[2];
                backgrParams[3] = backgrParams2[3];
                backgrParams[4] = backgrParams2[4];
            }
            // Only the caller-supplied array can be shorter than five here, because the other
            // branch always builds exactly five values.
            if (backgrParams.Length < 5) return 0;
            m_frmGeoRefDWG.ShowGeoRefPolygons(backgrParams, zoomToPolygon == 1, true, true);
            return 1;
        }

        /// <summary>
        /// Throws away any existing edit dialog and its values and replaces it with a new one built
        /// with handle -1, so the next show starts from a fresh dialog.
        /// </summary>
        public void CE_SetEditGeoparamsFrm()
        {
            if (m_frmEditGeoRefParams != null) m_frmEditGeoRefParams.Dispose();
            m_frmEditGeoRefParams = null;
            m_frmEditGeoRefParams = new frmEditGeoRefParams(-1);
        }

        /// <summary>
        /// Shows the reference-point dialog, which is reused across calls. On OK it returns the
        /// dialog's LispString. On cancel the dialog's FormAction decides the answer: a translated
        /// message for the first point, another for the second point, or an empty string for a
        /// plain cancel. The caller can then tell a point-pick request from a real cancel.
        /// </summary>
        public string CE_ShowGeoRefPtsFrm(int intHwnd)
        {
 
            if (m_frmGeoRefDwgPts == null || m_frmGeoRefDwgPts.IsDisposed) m_frmGeoRefDwgPts = new frmGeoRefDwgPts();

            if (intHwnd == -1)
            {
                m_frmGeoRefDwgPts.TopMost = true;
                m_frmGeoRefDwgPts.BringToFront();
                DialogResult result = m_frmGeoRefDwgPts.ShowDialog();
            }
            else
            {
                var parentForm = new frmWrapper();
                parentForm.Show(GetAcadWindow(intHwnd));
                parentForm.Visible = false;
                DialogResult result = m_frmGeoRefDwgPts.ShowDialog(parentForm);

                parentForm.Close();
            }

            if (m_frmGeoRefDwgPts.DialogResult == DialogResult.OK)
            {
                return m_frmGeoRefDwgPts.LispString;
            }
            else
            {
                if (m_frmGeoRefDwgPts.FormAction == FormAction.SelectFirstPt)
                {
                    return Functions.GetTranslatedMessage(11455);
                }
                else if (m_frmGeoRefDwgPts.FormAction == FormAction.SelectSecondPt)
                {
                    return Functions.GetTranslatedMessage(11482);
                }
                else
                {
                    return "";
                } 
            }
        }

        /// <summary>
        /// Makes the reference-point dialog visible again, for example after it was hidden while a
        /// point was picked; returns 0 when no live instance exists.
        /// </summary>
        public int CE_SetGeoRefPtsFrmVisible()
        {
            if (m_frmGeoRefDwgPts == null || m_frmGeoRefDwgPts.IsDisposed) return 0;

            m_frmGeoRefDwgPts.Visible = true;

            return 1;
        }

        public int CE_CloseGeoRefPtsFrm()
        {
            if (m_frmGeoRefDwgPts == null || m_frmGeoRefDwgPts.IsDisposed) return 0;
            m_frmGeoRefDwgPts.Close();
            return 1;
        }

        /// <summary>
        /// Hands a picked first point to the existing reference-point dialog. This works only
        /// because that dialog is kept between calls and not rebuilt.
        /// </summary>
        public int CE_SetFirstPtCoords(double x, double y)
        {
            if (m_frmGeoRefDwgPts == null || m_frmGeoRefDwgPts.IsDisposed) return 0;

            m_frmGeoRefDwgPts.SetFirstPtCoords(x, y);

            return 1;
        }

        /// <summary>
        /// Same as the first-point setter, but for the second reference point.
        /// </summary>
        public int CE_SetSecondPtCoords(double x, double y)
        {
            if (m_frmGeoRefDwgPts == null || m_frmGeoRefDwgPts.IsDisposed) return 0;

            m_frmGeoRefDwgPts.SetSecondPtCoords(x, y);

            return 1;
        }

        /// <summary>
        /// Builds a new objects dialog on every call, linked to the current georeference form, and
        /// returns its Geoparams on OK or null on cancel. Returns null at once when the
        /// georeference form is missing or disposed.
        /// </summary>
        public double[] CE_ShowGeoRefObjsFrm(int intHwnd)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return null;

            frmGeoRefDwgObjs dlg = new frmGeoRefDwgObjs(m_frmGeoRefDWG);

            if (intHwnd == -1)
            {
                dlg.TopMost = true;
                dlg.BringToFront();
                DialogResult result = dlg.ShowDialog();
            }
            else
            {
                var parentForm = new frmWrapper();
                parentForm.Show(GetAcadWindow(intHwnd));
                parentForm.Visible = false;
                DialogResult result = dlg.ShowDialog(parentForm);

                parentForm.Close();
            }

            if (dlg.DialogResult == DialogResult.OK)
            {
                double[] geoparams = dlg.Geoparams;
                dlg.Dispose();
                return geoparams;
            }
            else
            {
                dlg.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Builds a new coordinate dialog for the given handle and EPSG code. It does not depend on
        /// the georeference form, so it works even when that form is missing, and it returns the
        /// dialog's parameters on OK or null otherwise.
        /// </summary>
        public double[] CE_ShowGeoRefCoordFrm(int intHwnd, int EPSG)
        {
            frmGeoRefDWGCoord dlg = new frmGeoRefDWGCoord(intHwnd, EPSG);

            if (intHwnd == -1)
            {
                dlg.TopMost = true;
                dlg.BringToFront();
                DialogResult result = dlg.ShowDialog();
            }
            else
            {
                var parentForm = new frmWrapper();
                parentForm.Show(GetAcadWindow(intHwnd));
                parentForm.Visible = false;
                DialogResult result = dlg.ShowDialog(parentForm);

                parentForm.Close();
            }

            if (dlg.DialogResult == DialogResult.OK)
            {
                double[] geoparams = dlg.GetGeoparams();
                dlg.Dispose();
                return geoparams;
            }
            else
            {
                dlg.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Captures map imagery for a polygon and returns the resulting geo parameters, or null.
        /// With getImgFromGE 1 it goes through the GE path, which uses the UTM extent, screenFactor
        /// and showPercentBar; otherwise it asks the georeference form, which receives only zoom,
        /// file, grayscale, format, margin, wait, skew and enhance.
        /// </summary>
        public double[] CE_GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale,
                                           string imageFormat, double marginPercent,
                                           int getImgFromGE = 0, double xminUTM = 0, double yminUTM = 0, double xmaxUTM = 0, double ymaxUTM = 0,
                                           double screenFactor = 1, int skewImage = 1, int showPercentBar = 1, double waitSeconds = 5, int enhanceImage = 0)
        {
            bool eval = IsEvaluationDemo();

            // Converts the integer flag to a bool: 1 enables enhancement, and every other value,
            // including 2, disables it.
            bool enh = enhanceImage == 1 ? true : false;

            if (getImgFromGE == 1)
            {
                if (OpenGLMode())
                {
                    // The message box gets a new top-most form as its owner, so the question shows
                    // in front of the host window; the owner is disposed once answered.
                    Form owner = new Form() { TopMost = true };
                    DialogResult result2 = MessageBox.Show(owner, Functions.GetTranslatedMessage(847, "Post image can't be created while OpenGL mode is turned on. Do you want to turn off OpenGL mode and restart AutoCAD?"), "Geocoordinate", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    owner.Dispose();
                    if (result2 == DialogResult.Yes)
                    {
                        // Opens the per-user key writable, because SetValue on a key opened
                        // read-only throws.
                        var regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\autodesk\AutoCAD", true);
                        if (regKey == null)
                        {
                            DialogResult result = MessageBox.Show(Functions.GetTranslatedMessage(848, "Couldn't turn off OpenGL Mode"));
                        }
                        else
                        {
                            var fail = false;
                            try
                            {
                                // Writes a DWORD 0 under the value name OpenGl. A failure is
                                // caught and reported, and the restart steps below are skipped.
                                regKey.SetValue("OpenGl", 0, RegistryValueKind.DWord);
                            }
                            catch
                            {
                                DialogResult result = MessageBox.Show(Functions.GetTranslatedMessage(848, "Couldn't turn off OpenGL Mode"));
                                fail = true;
                                regKey.Close();
                            }
                            if (!fail)
                            {
                                regKey.Close();
                                // After the registry change the GE application is closed and
                                // initialised again; a failed start returns null.
                                CE_CloseGE();
                                if (!CE_initGEApp()) return null;
                            }
                        }
                    }
                }

                // Runs on every GE request whether or not OpenGL mode was found, so a failed start
                // always ends the call with null before any image is requested.
                if (!CE_initGEApp()) return null;
              
                return GetPolygonGEImage(zoomLevel, fileName, convertToGrayScale, imageFormat, marginPercent, xminUTM, yminUTM, xmaxUTM, ymaxUTM, screenFactor, skewImage, showPercentBar, waitSeconds, eval, enh);
            }

            // On the non-GE path a missing or disposed form is rejected; the form's own
            // GetPolygonImage does the capture.
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return null;

            double[] geoparams = m_frmGeoRefDWG.GetPolygonImage(zoomLevel, fileName, convertToGrayScale, imageFormat, marginPercent, waitSeconds, skewImage, enh);
           
            return geoparams;
        }

        /// <summary>
        /// The Google Earth path of CE_GetPolygonImage: captures the drawing rectangle xmin/ymin to
        /// xmax/ymax (drawing coordinates), grown by marginPercent on each side, from the Google Earth
        /// render window and writes it to fileName in imageFormat. The image has the ground
        /// resolution of map tiles at zoomLevel; when the rectangle needs more pixels than the
        /// render window holds, it is captured view by view (each framed straight down and waited
        /// for up to waitSeconds) and the views are put together, with a progress bar when
        /// showPercentBar is 1. screenFactor is the number of screen pixels per window unit.
        /// skewImage 1 turns the image to the drawing's axes; otherwise it stays north up.
        /// The image is made grey when convertToGrayScale is 1, carries the demo watermark when
        /// watermark is true, and goes through ProcessEnhancedImage when enhanceImage is true.
        /// Returns the georeference in the layout of the map-tile path: [0], [1] lower-left and [2],
        /// [3] upper-right corner in drawing coordinates, [4] width and [5] height in pixels, [6]
        /// resolution, [7] rotation in radians; null without Google Earth, when the progress bar
        /// is aborted, or after a message when the capture fails.
        /// </summary>
        public double[] GetPolygonGEImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent,
                                          double xminUTM, double yminUTM, double xmaxUTM, double ymaxUTM, double screenFactor, int skewImage,
                                          int showPercentBar, double waitSeconds, bool watermark, bool enhanceImage)
        {
            if (m_geApp == null) return null;

            frmProgressBar progress = null;
            Bitmap capture = null;
            try
            {
                double mx = (xmaxUTM - xminUTM) * marginPercent / 100.0;
                double my = (ymaxUTM - yminUTM) * marginPercent / 100.0;
                CPointXY bl = new CPointXY(xminUTM - mx, yminUTM - my);
                CPointXY tl = new CPointXY(xminUTM - mx, ymaxUTM + my);
                CPointXY tr = new CPointXY(xmaxUTM + mx, ymaxUTM + my);
                CPointXY br = new CPointXY(xmaxUTM + mx, yminUTM - my);
                CPointXY[] dwgCorners = { bl, tl, tr, br };
                PointLatLng[] corners = new PointLatLng[4];
                double minLat = double.MaxValue, minLng = double.MaxValue, maxLat = double.MinValue, maxLng = double.MinValue;
                for (int i = 0; i < 4; i++)
                {
                    double lon = 0, lat = 0;
                    internUTMtoWGS(dwgCorners[i].X, dwgCorners[i].Y, ref lon, ref lat, true);
                    corners[i] = new PointLatLng(lat, lon);
                    minLat = Math.Min(minLat, lat); maxLat = Math.Max(maxLat, lat);
                    minLng = Math.Min(minLng, lon); maxLng = Math.Max(maxLng, lon);
                }
                RectLatLng area = RectLatLng.FromLTRB(minLng, maxLat, maxLng, minLat);

                // Degrees per image pixel: a map tile of 256 pixels spans 360 / 2^zoom degrees of
                // longitude, and a pixel's height in latitude shrinks with the cosine of the latitude.
                double degLngPerPixel = 360.0 / (256 * Math.Pow(2, zoomLevel));
                double degLatPerPixel = degLngPerPixel * Math.Cos(area.LocationMiddle.Lat * Math.PI / 180);
                int width = Math.Max(1, (int)Math.Ceiling(area.WidthLng / degLngPerPixel));
                int height = Math.Max(1, (int)Math.Ceiling(area.HeightLat / degLatPerPixel));
                // Position in the image of a point: x from the west side, y from the north side.
                Func<PointLatLng, PointF> toPixel = p => new PointF((float)((p.Lng - area.Lng) / degLngPerPixel), (float)((area.Lat - p.Lat) / degLatPerPixel));

                RECT render;
                GetGERenderScreenTLRB(out render);
                Rectangle renderRect = new Rectangle((int)(render.Left * screenFactor), (int)(render.Top * screenFactor),
                                                     (int)((render.Right - render.Left) * screenFactor), (int)((render.Bottom - render.Top) * screenFactor));
                int nx = (int)Math.Ceiling((double)width / renderRect.Width);
                int ny = (int)Math.Ceiling((double)height / renderRect.Height);

                if (showPercentBar == 1)
                {
                    progress = new frmProgressBar(Functions.GetTranslatedMessage(329, "Please wait.."), 0, nx * ny, 1);
                    progress.TopMost = true;
                    progress.Show();
                }

                capture = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(capture))
                {
                    EARTHLib.CameraInfoGE cam = m_geApp.GetCamera(1);
                    for (int j = 0; j < ny; j++)
                    {
                        for (int i = 0; i < nx; i++)
                        {
                            // Each view is framed on its part of the area, and its capture is placed
                            // by the extents Google Earth really shows.
                            RectLatLng part = new RectLatLng(area.Lat - j * renderRect.Height * degLatPerPixel, area.Lng + i * renderRect.Width * degLngPerPixel,
                                                             renderRect.Width * degLngPerPixel, renderRect.Height * degLatPerPixel);
                            SetLookAtFromRect(ref part, ref cam, waitSeconds);
                            RectLatLng view;
                            GetLatLonWHViewExtents(out view);

                            // The progress bar is out of the way while the screen is copied.
                            if (progress != null)
                            {
                                if (progress.IsDisposed || progress.DialogResult == DialogResult.Abort)
                                    return null;
                                progress.Hide();
                                WaitSeconds(0.2);
                            }
                            using (Bitmap shot = CaptureOuterRectangle(renderRect, m_geApp.GetRenderHwnd()))
                            {
                                PointF viewTopLeft = toPixel(view.LocationTopLeft);
                                g.DrawImage(shot, new RectangleF(viewTopLeft.X, viewTopLeft.Y, (float)(view.WidthLng / degLngPerPixel), (float)(view.HeightLat / degLatPerPixel)));
                            }
                            if (progress != null)
                            {
                                progress.Show();
                                progress.PerformStep();
                                Application.DoEvents();
                            }
                        }
                    }
                }

                Bitmap result;
                double[] imgdat = new double[8];
                if (skewImage == 1)
                {
                    // The image follows the drawing's axes: a matrix takes each of its pixels to the
                    // captured pixel under it, and the capture is drawn through its inverse.
                    PointF mTL = toPixel(corners[1]);
                    PointF mTR = toPixel(corners[2]);
                    PointF mBL = toPixel(corners[0]);
                    int w = Math.Max(1, (int)Math.Round(Math.Sqrt((mTR.X - mTL.X) * (mTR.X - mTL.X) + (mTR.Y - mTL.Y) * (mTR.Y - mTL.Y))));
                    int h = Math.Max(1, (int)Math.Round(Math.Sqrt((mBL.X - mTL.X) * (mBL.X - mTL.X) + (mBL.Y - mTL.Y) * (mBL.Y - mTL.Y))));
                    result = new Bitmap(w, h);
                    using (Graphics g = Graphics.FromImage(result))
                    using (System.Drawing.Drawing2D.Matrix toCapture = new System.Drawing.Drawing2D.Matrix((mTR.X - mTL.X) / w, (mTR.Y - mTL.Y) / w, (mBL.X - mTL.X) / h, (mBL.Y - mTL.Y) / h, mTL.X, mTL.Y))
                    {
                        toCapture.Invert();
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.Transform = toCapture;
                        g.DrawImage(capture, 0, 0, capture.Width, capture.Height);
                    }
                    imgdat[0] = bl.X; imgdat[1] = bl.Y; imgdat[2] = tr.X; imgdat[3] = tr.Y;
                    imgdat[7] = 0;
                }
                else
                {
                    // North up: the corners of the latitude/longitude box in drawing coordinates,
                    // turned by the angle of its bottom side.
                    result = capture;
                    capture = null;
                    double xBL = 0, yBL = 0, xBR = 0, yBR = 0, xTR = 0, yTR = 0;
                    WGS84toUTM(area.Left, area.Bottom, ref xBL, ref yBL, true);
                    WGS84toUTM(area.Right, area.Bottom, ref xBR, ref yBR, true);
                    WGS84toUTM(area.Right, area.Top, ref xTR, ref yTR, true);
                    imgdat[0] = xBL; imgdat[1] = yBL; imgdat[2] = xTR; imgdat[3] = yTR;
                    imgdat[7] = Math.Atan2(yBR - yBL, xBR - xBL);
                }

                using (result)
                {
                    if (convertToGrayScale == 1)
                        ConvertBitmapToGrayScale(result);
                    if (watermark)
                        Functions.TextWaterMark(result, Functions.GetTranslatedMessage(501, "NSE data only for demonstration"));
                    ctrlGeoRefDWG.SaveImage(result, fileName, imageFormat);
                    imgdat[4] = result.Width;
                    imgdat[5] = result.Height;
                    imgdat[6] = result.HorizontalResolution;
                    Bitmap final = result;
                    ProcessEnhancedImage(enhanceImage, fileName, imageFormat.ToLowerInvariant(), zoomLevel, ref final, ref imgdat);
                }
                return imgdat;
            }
            catch (Exception ex)
            {
                using (Form frmTop = new Form { TopMost = true })
                    MessageBox.Show(frmTop, ex.Message, MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            finally
            {
                if (progress != null && !progress.IsDisposed)
                    progress.Close();
                if (capture != null)
                    capture.Dispose();
            }
        }

        /// <summary>
        /// Writes the map image of the latitude/longitude box (top latitude, left longitude, height
        /// and width in degrees) at zoomLevel to ddxFileName through the georeference form, and
        /// returns the box the image covers with its size (frmGeoRefDWG.SaveDDXFile); null when the
        /// form is missing or disposed, or the image can't be written.
        /// </summary>
        public double[] CE_SaveDDXFile(double latmax, double lonmin, double heightLat, double widthLng, int zoomLevel, string ddxFileName, int hWnd)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed) return null;

            return m_frmGeoRefDWG.SaveDDXFile(latmax, lonmin, heightLat, widthLng, zoomLevel, ddxFileName, hWnd);
        }

        /// <summary>
        /// Maps Lisp integers to the provider and image-mode enums: provider 0 to 3 gives Google,
        /// Bing, ESRI or Mapbox, and mode 0 to 2 gives Satellite, Map or Hybrid. For example, (1,
        /// 2) selects Bing with Hybrid. Any other number returns 0 without changing the form.
        /// </summary>
        public int CE_SetProviderImageMode(int serviceProvider, int imageMode)
        {
            if (m_frmGeoRefDWG == null) return 0;

            ServiceProvider p;
            if (serviceProvider == 0) p = ServiceProvider.Google;
            else if (serviceProvider == 1) p = ServiceProvider.Bing;
            else if (serviceProvider == 2) p = ServiceProvider.ESRI;
            else if (serviceProvider == 3) p = ServiceProvider.Mapbox;
            else return 0;

            ImageMode m;
            if (imageMode == 0) m = ImageMode.Satellite;
            else if (imageMode == 1) m = ImageMode.Map;
            else if (imageMode == 2) m = ImageMode.Hybrid;
            else return 0;

            m_frmGeoRefDWG.SetProviderImageMode(p, m);
            return 1;
        }

        public string CE_GrabGeoImage( string dwgPath, int intHwnd)
        {
            if (m_frmGeoRefDWG == null || m_frmGeoRefDWG.IsDisposed)
            {
                return "";
            }

            // The georeference form field is passed by ref, so the dialog's constructor can
            // replace the field itself and not only a copy of the reference.
            frmGrabMapImage dlg = new frmGrabMapImage(dwgPath, ref m_frmGeoRefDWG);

            if (intHwnd == -1)
            {
                dlg.TopMost = true;
                dlg.BringToFront();
                dlg.ShowDialog();
            }
            else
            {
                var parentForm = new frmWrapper();
                parentForm.Show(GetAcadWindow(intHwnd));
                parentForm.Visible = false;
                DialogResult result = dlg.ShowDialog(parentForm);

                parentForm.Close();
            }


            // On OK it returns the dialog's LispString; a cancel gives an empty string, the same
            // answer as a missing georeference form.
            if (dlg.DialogResult == DialogResult.OK)
            {
                string lispString = dlg.LispString;
                dlg.Dispose();
                return lispString;
            }
            else
            {
                dlg.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Image import options for the polygon the host passes as flat x,y values. Without
        /// georeference parameters from the caller the current ones (CE_GetGeoRefParams) go to the
        /// form's preview. Returns the form's LispString on OK, otherwise an empty string.
        /// </summary>
        public string CE_ImportImageFromGEOptions(string dwgPath, int intHwnd, int insertImage, double screenScale,
            object objPolygonCoords, int polygonColorIndex, object objGeoRefParams = null)
        {
            double[] geoRefParams = objGeoRefParams == null ? CE_GetGeoRefParams() : (double[])objGeoRefParams;
            frmImportImageGEOptions dlg = new frmImportImageGEOptions(dwgPath, insertImage != 0, screenScale, polygonColorIndex,
                (double[])objPolygonCoords, geoRefParams);

            return ShowOptionsDialog(dlg, intHwnd) ? dlg.LispString : "";
        }

        public int CE_CheckLicense(int feature, int intHwnd)
        {
            return 0;
        }

        /// <summary>
        /// Allocates a fresh nrows by ncols grid of point slots, all null, and discards any earlier
        /// grid with its points. For example, Init(2, 3) gives six empty slots.
        /// </summary>
        public void CE_InitPtArray(int nrows, int ncols)
        {
            m_ptArray = null;
            m_ptArray = new double[nrows, ncols][];
        }

        /// <summary>
        /// Stores a new three-element array of x, y and z at row i and column j, replacing whatever
        /// the slot held. Indexes at or past the grid size return 0; with a 2 by 3 grid, i = 2 is
        /// rejected while (1, 2) is accepted.
        /// </summary>
        public int CE_AddPtArray(double x, double y, double z, int i, int j)
        {
            if (m_ptArray == null) return 0;

            if (i >= m_ptArray.GetLength(0)) return 0;
            if (j >= m_ptArray.GetLength(1)) return 0;

            m_ptArray[i, j] = new double[3];
            m_ptArray[i, j][0] = x;
            m_ptArray[i, j][1] = y;
            m_ptArray[i, j][2] = z;

            return 1;
        }

        /// <summary>
        /// Returns the array stored at the slot, or null when the grid is missing, the index is at
        /// or past the bound, or nothing was added there.
        /// </summary>
        public double[] CE_FindPtInArray(int i, int j)
        {
            if (m_ptArray == null) return null;

            if (i >= m_ptArray.GetLength(0)) return null;

            if (j >= m_ptArray.GetLength(1)) return null;


            return m_ptArray[i, j];
        }

        /// <summary>
        /// Allocates the horizontal-segment grid the same way as the point grid; each filled slot
        /// later holds the six values of one segment.
        /// </summary>
        public void CE_InitLineHArray(int nrows, int ncols)
        {
            m_lineHArray = null;
            m_lineHArray = new double[nrows, ncols][];
        }

        /// <summary>
        /// Stores one segment as six values: start x, y, z at indexes 0 to 2 and end x1, y1, z1 at
        /// indexes 3 to 5.
        /// </summary>
        public int CE_AddLineHInArray(double x, double y, double z, double x1, double y1, double z1, int i, int j)
        {
            if (m_lineHArray == null) return 0;

            if (i >= m_lineHArray.GetLength(0)) return 0;
            if (j >= m_lineHArray.GetLength(1)) return 0;


            m_lineHArray[i, j] = new double[6];
            m_lineHArray[i, j][0] = x;
            m_lineHArray[i, j][1] = y;
            m_lineHArray[i, j][2] = z;
            m_lineHArray[i, j][3] = x1;
            m_lineHArray[i, j][4] = y1;
            m_lineHArray[i, j][5] = z1;

            return 1;
        }

        /// <summary>
        /// Returns 1 only when the grid exists, the index lies within its upper bounds and a
        /// segment was added at that slot. This lets callers test a slot before reading it.
        /// </summary>
        public int CE_LineHExistsInArray(int i, int j)
        {
            if (m_lineHArray == null) return 0;

            if (i >= m_lineHArray.GetLength(0)) return 0;
            if (j >= m_lineHArray.GetLength(1)) return 0;

            if (m_lineHArray[i, j] == null) return 0;

            return 1;
        }

        public double[] CE_FindLineHInArray(int i, int j)
        {
            if (m_lineHArray == null) return null;

            if (i >= m_lineHArray.GetLength(0)) return null;
            if (j >= m_lineHArray.GetLength(1)) return null;


            return m_lineHArray[i, j];
        }

        /// <summary>
        /// Allocates the vertical-segment grid. It is kept apart from the horizontal one, so the
        /// same row and column can hold one segment of each kind.
        /// </summary>
        public void CE_InitLineVArray(int nrows, int ncols)
        {
            m_lineVArray = null;
            m_lineVArray = new double[nrows, ncols][];
        }

        /// <summary>
        /// Stores one vertical segment with the same six-value layout as the horizontal grid: start
        /// point first, end point second.
        /// </summary>
        public int CE_AddLineVInArray(double x, double y, double z, double x1, double y1, double z1, int i, int j)
        {
            if (m_lineVArray == null) return 0;

            if (i >= m_lineVArray.GetLength(0)) return 0;
            if (j >= m_lineVArray.GetLength(1)) return 0;


            m_lineVArray[i, j] = new double[6];
            m_lineVArray[i, j][0] = x;
            m_lineVArray[i, j][1] = y;
            m_lineVArray[i, j][2] = z;
            m_lineVArray[i, j][3] = x1;
            m_lineVArray[i, j][4] = y1;
            m_lineVArray[i, j][5] = z1;

            return 1;
        }

        /// <summary>
        /// Same existence test as the horizontal grid, applied to the vertical-segment grid.
        /// </summary>
        public int CE_LineVExistsInArray(int i, int j)
        {
            if (m_lineVArray == null) return 0;

            if (i >= m_lineVArray.GetLength(0)) return 0;
            if (j >= m_lineVArray.GetLength(1)) return 0;

            if (m_lineVArray[i, j] == null) return 0;

            return 1;
        }

        public double[] CE_FindLineVInArray(int i, int j)
        {
            if (m_lineVArray == null) return null;

            if (i >= m_lineVArray.GetLength(0)) return null;
            if (j >= m_lineVArray.GetLength(1)) return null;


            return m_lineVArray[i, j];
        }

        /// <summary>
        /// Surface or mesh options. With checkLicense non-zero the licence check runs first, and
        /// anything but a valid licence returns an empty string without showing the form. The
        /// form is kept in the field CE_SetMeshRotation writes to. A select button hides it
        /// instead of closing it, and the request goes back as the action's name (SelectPt,
        /// SelectAngle, SelectClosedPolyline, SelectOpenPolyline); the next call shows that same
        /// form again with its values, otherwise a new form is made. OK returns the LispString, a
        /// plain cancel an empty string.
        /// </summary>
        public string CE_ImportPolygonMeshFromGEOptions(int intHwnd, int checkLicense, int insertMesh = 0)
        {
            if (checkLicense != 0 && CE_GetLicense(intHwnd, 1) != 0)
                return "";

            if (m_frmPolygonSurfaceOptions == null || m_frmPolygonSurfaceOptions.IsDisposed
                || m_frmPolygonSurfaceOptions.FormAction == FormAction.None)
            {
                m_frmPolygonSurfaceOptions = new frmPolygonSurfaceOptions(this, insertMesh != 0);
            }
            // Cleared so that closing the re-shown form with its window button is a plain cancel.
            m_frmPolygonSurfaceOptions.FormAction = FormAction.None;

            if (ShowOptionsDialog(m_frmPolygonSurfaceOptions, intHwnd))
                return m_frmPolygonSurfaceOptions.LispString;

            if (m_frmPolygonSurfaceOptions.FormAction != FormAction.None)
                return m_frmPolygonSurfaceOptions.FormAction.ToString();

            return "";
        }

        /// <summary>
        /// Sets Rotation on the object in this field when it exists and is not disposed; otherwise
        /// it returns 0 and nothing changes.
        /// </summary>
        public int CE_SetMeshRotation(double rotation)
        {
            if (m_frmPolygonSurfaceOptions == null || m_frmPolygonSurfaceOptions.IsDisposed) return 0;

            m_frmPolygonSurfaceOptions.Rotation = rotation;

            return 1;
        }

      

        /// <summary>
        /// Delegates to Functions.LoadGeoRefParams with the host window built from the handle, and
        /// returns whatever array that produces.
        /// </summary>
        public double[] CE_LoadGeoparamsFromFile(int intHwnd)
        {
            return Functions.LoadGeoRefParams(GetAcadWindow(intHwnd));
           
        }

        public void CE_SaveGeoparamsToFile(object objgeoparams, int intHwnd)
        {
            // The object is cast to a double array before saving; any other type throws
            // InvalidCastException here.
            Functions.SaveGeoRefParams((double[])objgeoparams, GetAcadWindow(intHwnd));
        }

        /// <summary>
        /// ComVisible(true) exposes this method to COM callers. The handle is wrapped in an IntPtr
        /// and passed on, and a true result becomes 1.
        /// </summary>
        [ComVisible(true)]
        public int CE_SetForegroundWindow(int intHwnd)
        {

            if (SetForegroundWindow(new IntPtr(intHwnd)))
            {
                return 1;
            }
            return 0;
        }

        public int CE_ShowWindow(int intHwnd, int flag)
        {
            // Passes the handle and flag through unchanged and returns that call's integer result
            // as it is.
            return ShowWindow(intHwnd, flag);
        }

        // SetWindowPos insert-after handles that put a window into, or take it out of, the
        // top-most band.
        private static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);
        private static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);

        /// <summary>
        /// Makes the window top-most, or with topMost 0 an ordinary window again, keeping its size
        /// and position.
        /// </summary>
        public void CE_SetTopMostWindow(int hwnd, int topMost)
        {
            SetWindowPos(new IntPtr(hwnd), topMost != 0 ? HWND_TOPMOST : HWND_NOTOPMOST, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE);
        }

        /// <summary>
        /// Shows the grid-datum dialog, which is reused across calls, and returns its GetGeoparams
        /// string on OK. On cancel, a FormAction of SelectDwgObjs returns a translated message, so
        /// the caller can tell a request to pick drawing objects from a plain cancel, which returns
        /// an empty string.
        /// </summary>
        public string CE_ShowSelectGridDatumFrm( int intHwnd)
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed)
            {
                m_frmSelectGridDatum = new frmSelectGridDatum();
            }

            if (intHwnd == -1)
            {
                m_frmSelectGridDatum.TopMost = true;
                m_frmSelectGridDatum.BringToFront();

                DialogResult result = m_frmSelectGridDatum.ShowDialog();
            }
            else
            {
                var parentForm = new frmWrapper();
                parentForm.Show(GetAcadWindow(intHwnd));
                parentForm.Visible = false;
                DialogResult result = m_frmSelectGridDatum.ShowDialog(parentForm);

                parentForm.Close();
            }

            if (m_frmSelectGridDatum.DialogResult == DialogResult.OK)
            {
                return m_frmSelectGridDatum.GetGeoparams();
            }
            else
            {
                if (m_frmSelectGridDatum.FormAction == FormAction.SelectDwgObjs)
                {
                    return Functions.GetTranslatedMessage(12247);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Adds one coloured polygon to the grid-datum dialog. The coordinates must arrive as a
        /// double array, and the result is 1 only when the dialog's AddPolygon accepts them.
        /// </summary>
        public int CE_AddSelectGridDatumPol(int colorIndex, object objCoords)
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed) return 0;

            double[] coords = (double[])objCoords;

            if (m_frmSelectGridDatum.AddPolygon(colorIndex, coords)) return 1;

            return 0;
        }

        /// <summary>
        /// Calls the same ClearSourceLstPolygons as CE_ClearSelectGridDatumPolygons, so the two
        /// entry points behave the same.
        /// </summary>
        public int CE_ClearSelectGridDatumLstPol()
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed) return 0;

            m_frmSelectGridDatum.ClearSourceLstPolygons();

            return 1;
        }

        public void CE_SetSelectGridDatumFrm()
        {
            // Replaces any existing grid-datum dialog without checking it, dropping its polygons
            // and parameters.
            m_frmSelectGridDatum = new frmSelectGridDatum();
        }

        public int CE_ExpandSelectGridDatumForm()
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed) return 0;

            m_frmSelectGridDatum.ExpandWindow();

            return 1;
        }

        /// <summary>
        /// Draws the given parameters as polygons on the grid-datum dialog; fewer than five values
        /// returns 0 without drawing. zoomToPolygon 1 asks the dialog to zoom to them.
        /// </summary>
        public int CE_ShowSelectGridDatumPolygons(object lstGeoparams, int zoomToPolygon)
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed) return 0;

            double[] backgrParams = (double[])lstGeoparams;
            if (backgrParams.Length < 5) return 0;

            m_frmSelectGridDatum.ShowGeoRefPolygons(backgrParams, zoomToPolygon == 1);

            return 1;
        }

        

        /// <summary>
        /// Writes parameters into the grid-datum dialog, with the same five-value minimum as the
        /// polygon call.
        /// </summary>
        public int CE_SetSelectGridDatumGeoparams(object lstGeoparams)
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed) return 0;

            double[] backgrParams = (double[])lstGeoparams;
            if (backgrParams.Length < 5) return 0;

            m_frmSelectGridDatum.SetGeoRefParams(backgrParams);

            return 1;
        }

        public int CE_ClearSelectGridDatumPolygons()
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed) return 0;

            m_frmSelectGridDatum.ClearSourceLstPolygons();

            return 1;
        }

        public double[] CE_GetSelectGridDatumGeoparams()
        {
            if (m_frmSelectGridDatum == null || m_frmSelectGridDatum.IsDisposed) return null;

            return m_frmSelectGridDatum.GeoParams;
        }

        /// <summary>
        /// Guid.ToString() gives 36 characters in 8-4-4-4-12 hyphenated form. nchars 8 returns
        /// eight upper-case hex digits, nchars 10 includes the first hyphen, and a value above 36
        /// or below 0 makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public string CE_NewGUID(int nchars)
        {
            return Guid.NewGuid().ToString().Substring(0, nchars).ToUpper();

        }



        #endregion

        /// <summary>
        /// Chooses between two environment variables. In a 64-bit process, or when the
        /// Wow6432Node-named variable is set, it returns that variable, which may be null;
        /// otherwise it returns the variable named without Wow6432Node.
        /// </summary>
        private string GetAcadEnvironmentPath()
        {
            if (IntPtr.Size == 8 || !string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("SOFTWARE\\Wow6432Node\\Autodesk\\AutoCAD\\R20.1\\ACAD-A001:40A\\Dialogs\\Splash\\1033")))
            {
                return System.Environment.GetEnvironmentVariable("SOFTWARE\\Wow6432Node\\Autodesk\\AutoCAD\\R20.1\\ACAD-A001:40A\\Dialogs\\Splash\\1033");
            }
            return System.Environment.GetEnvironmentVariable("SOFTWARE\\Autodesk\\AutoCAD\\R20.1\\ACAD-A001:40A\\Dialogs\\Splash\\1033");
        }
    }
}
