using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Http;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GMap.NET;
using DevComponents.DotNetBar;
using ns2;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        #region Public functions

        public static UpscaleFactor EnhanceDeepImageAI(string inputImagePath, string outputImagePath, int resolutionLevel, string apiKey, int hWnd)
        {
            Control myControl;
            if (hWnd != -1)
            {
                myControl = System.Windows.Forms.Control.FromHandle(new IntPtr(hWnd));
            }
            else
            {
                //Create a myControl object since hWnd is not always available. 
                System.Windows.Forms.Form m_TempForm = new System.Windows.Forms.Form();
                m_TempForm.TopMost = true;
                myControl = m_TempForm;
            }

            string imagePath = inputImagePath;
            string savePath = outputImagePath;

            int originalImageWidth, originalImageHeight;
            using (Bitmap img = new Bitmap(imagePath))
            {
                originalImageWidth = img.Width;
                originalImageHeight = img.Height;
            }

            //Use larger side of image to compute upscale factor
            int maxImageSide;
            if (originalImageWidth > originalImageHeight)
                maxImageSide = originalImageWidth;
            else
                maxImageSide = originalImageHeight;

            //Max Size = 15k x 15k (if bigger than MAX use next smallest factor)
            //       { MAX Input Size // original Image size it is going to be upscaled to 
            //  ex   {     3750x3750   //       original: 3510x2875    UpscaleFactor.X3 ==> result image: 10530x8625
            //       {         	      //       original: 2500x3000    UpscaleFactor.X4 ==> result image: 10000x12000

            double scaleFactor = Math.Floor(resolutionLevel * 3750d / maxImageSide);
            //Do not allow resolution level greater than 4 (15,000 x 15,000 pixels) because of the 100 Mb limit to result.
            if  (scaleFactor > 4)
                scaleFactor = 4;
            //resize up to specified resultion level or the max (15k x 15k) that has the 100 Mb size limit. 
            if (scaleFactor == 0)
                scaleFactor = 1;
            if (scaleFactor < 2)
            {
                if (maxImageSide * 2 < 15000)
                    scaleFactor = 2; //smallest enhancement is 2X to avoid blurry images.
            }

            int upScaledImageWidth = (int)scaleFactor * originalImageWidth;
            int upScaledImageHeight = (int)scaleFactor * originalImageHeight;
            UpscaleFactor upscaleFactor = (UpscaleFactor)(int)scaleFactor;

            bool isWaiting = false;
            m_savingImage = false;
            m_retrievingJob = false;

            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                sendPostRequest_UpscaleWithSourceUrl(inputImagePath, outputImagePath, upScaledImageWidth, upScaledImageHeight, apiKey);
                isWaiting = false;
            });


            DisplayWaitFrm(Functions.GetTranslatedMessage(1970, "Applying AI to improve image sharpness and color.") + "\n" + Functions.GetTranslatedMessage(329, "Please wait.."), hWnd, true);
            isWaiting = true; // to show waiting message. It was set false if user pressed Cancel button.
            m_retrievingJob = true;
            m_savingImage = false;

            thread.Start();

            //wait until done or cancelled.
            while (isWaiting)
            {
                System.Windows.Forms.Application.DoEvents();
                if (m_retrievingJob)
                    m_frmWait.Message = Functions.GetTranslatedMessage(1971, "Waiting for the image processing job to complete...");
                if (m_savingImage)
                    m_frmWait.Message = Functions.GetTranslatedMessage(1972, "Saving image file...");
                if ((m_frmWait != null) && (m_frmWait.Canceled))
                {
                    if (m_savingImage) //results are being saved to disk and can not be cancelled.
                        continue;

                    CloseWaitFrm();
                    MessageBox.Show(myControl, Functions.GetTranslatedMessage(1973, "Image enhancement process canceled.\nAI to improve image sharpness and color will not be applied."),
                        "CAD-Earth");
                    return UpscaleFactor.None;
                }
            }

            CloseWaitFrm();

            return upscaleFactor;
        }
  
        private static Dictionary<string, string> JObjectToDictionary(string jsonstr)
        {
            jsonstr = jsonstr.Replace("{", "");
            jsonstr = jsonstr.Replace("}", "");
            jsonstr = jsonstr.Replace("\"", "");

            string[] aKeyValPairs = jsonstr.Split(',');

            Dictionary<string, string> rlt = new Dictionary<string, string>();
            foreach (string item in aKeyValPairs)
            {
                string[] kv = item.Split(':');
                if (kv.Length <= 1) continue;

                string key = kv[0].Trim();

                int i = item.IndexOf(":");
                if (i == item.Length - 1) continue;

                string value = item.Substring(i + 1).Trim();

                rlt.Add(key, value);
            }

            return rlt;
        }


        /// <summary>
        /// Posts a KML string to Google Earth for display
        /// </summary>
        /// <param name="kmlstr">A string containing the KML geometry</param>
        /// <returns>1 if successful 0 if not</returns>
        public int CE_LoadKML(string kmlstr)
        {
            string fileName = System.IO.Path.GetTempFileName();
            System.IO.File.Delete(fileName);
            fileName = System.IO.Path.ChangeExtension(fileName, "kml");
            FileStream fs;
            if (System.IO.File.Exists(fileName))
            {
                fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            }
            else
            {
                fs = File.Create(fileName);
            }
            var sw = new StreamWriter(fs);
            sw.Write(kmlstr);
            sw.Close();
            fs.Close();
            if (isGoogleEarthInstalled())
            {
                Process[] myProcesses = Process.GetProcessesByName("googleearth");
                if (myProcesses == null)
                {
                    if (!startGE()) return 0;
                }
                else if (myProcesses.Length == 0)
                {
                    if (!startGE()) return 0;
                }
                try
                {
                    Process.Start(fileName);
                }
                catch { return 0; }
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Sets the Google Earth KML Camera Based on an X,Y,W,H centerpoint and Height
        /// </summary>
        /// <param name="xUTM">X of the Latitude Center</param>
        /// <param name="yUTM">Y of the Longitude Center</param>
        /// <param name="wView">Width of the rectangualar viewport</param>
        /// <param name="hView">Height of the rectangualar viewport</param>
        public void CE_SetKmlView(double xUTM, double yUTM, double wView, double hView)
        {
            double lonCtr = 0;
            double latCtr = 0;
            UTMWGS84(xUTM, yUTM, ref lonCtr, ref latCtr, false);
            double heightCtr = 200;

            if (wView != 0 && hView != 0)
            {
                if (wView / hView >= hView / wView)
                    heightCtr = hView * 1.6;
                else
                    heightCtr = wView * 1.6;
            }

            ns2.geLookAt tempLookAt = new ns2.geLookAt(new ns2.geAngle90(latCtr), new ns2.geAngle180(lonCtr), heightCtr);
            geDocument_0.LookAt = tempLookAt;
        }

        /// <summary>
        /// Draws a line on the Google Earth globe
        /// </summary>
        /// <param name="objCoord">x y coordinates in UTM</param>
        /// <param name="polygonName">Name of feature on globe</param>
        public void CE_DrawKmlLineGE(object objCoord, string polygonName, string styleName)
        {
            createNewDoc();
            double[] aCoord = (double[])objCoord;
            ns2.gePlacemark placeMark = new ns2.gePlacemark();
            List<ns2.geCoordinates> pointCollection = new List<ns2.geCoordinates>();
            int i = 0;
            double lon = 0;
            double lat = 0;
            for (i = 0; i < aCoord.Length; i += 2)
            {
                UTMWGS84(aCoord[i], aCoord[i + 1], ref lon, ref lat, true);
                ns2.geCoordinates tempCoordPoint = new ns2.geCoordinates(new ns2.geAngle90(lat), new ns2.geAngle180(lon));
                pointCollection.Add(tempCoordPoint);
            }
            ns2.geLineString lineString = new ns2.geLineString(pointCollection);
            lineString.Tessellate = true;
            placeMark.Geometry = lineString;
            placeMark.StyleUrl = "#" + styleName;
            placeMark.Name = polygonName;
            if (geFolder_0 == null)
            {
                geDocument_0.Features.Add(placeMark);
            }
            else
            {
                geFolder_0.Features.Add(placeMark);
            }
        }

        /// <summary>
        /// Draws a polygon on the Google Earth globe
        /// </summary>
        /// <param name="objCoord">x y coordinates in UTM</param>
        /// <param name="polygonName">Name of feature on globe</param>
        public void CE_DrawKmlPolygonGE(object objCoord, string polygonName, string styleName)
        {
            createNewDoc();
            double[] aCoord = (double[])objCoord;
            ns2.gePlacemark placeMark = new ns2.gePlacemark();
            List<ns2.geCoordinates> pointCollection = new List<ns2.geCoordinates>();
            int i = 0;
            double lon = 0;
            double lat = 0;
            for (i = 0; i < aCoord.Length; i += 2)
            {
                UTMWGS84(aCoord[i], aCoord[i + 1], ref lon, ref lat, true);
                ns2.geCoordinates tempCoordPoint = new ns2.geCoordinates(new ns2.geAngle90(lat), new ns2.geAngle180(lon), 0);
                pointCollection.Add(tempCoordPoint);
            }
            ns2.gePolygon polygon = new ns2.gePolygon(new ns2.geOuterBoundaryIs(new ns2.geLinearRing(pointCollection)));
            polygon.Tessellate = true;
            placeMark.Geometry = polygon;
            placeMark.StyleUrl = "#" + styleName;
            placeMark.Name = polygonName;
            if (geFolder_0 == null)
            {
                geDocument_0.Features.Add(placeMark);
            }
            else
            {
                geFolder_0.Features.Add(placeMark);
            }
        }

        /// <summary>
        /// Draws a point on the Google Earth globe
        /// </summary>
        /// <param name="objCoord">x y coordinate in UTM</param>
        /// <param name="pointName">Name of feature on globe</param>
        /// <param name="pointDescription">Description of feature on globe</param>
        public void CE_DrawKmlPointGE(object objCoord, string pointName, string pointDescription, string styleName)
        {
            createNewDoc();
            double[] aCoord = (double[])objCoord;
            ns2.gePlacemark placeMark = new ns2.gePlacemark();
            List<ns2.geCoordinates> pointCollection = new List<ns2.geCoordinates>();
            double lon = 0;
            double lat = 0;
            UTMWGS84(aCoord[0], aCoord[1], ref lon, ref lat, true);
            ns2.geCoordinates tempCoordPoint = new ns2.geCoordinates(new ns2.geAngle90(lat), new ns2.geAngle180(lon), 0);

            placeMark.Geometry = new ns2.gePoint(tempCoordPoint);
            placeMark.StyleUrl = "#" + styleName;
            placeMark.Name = pointName;
            placeMark.Description = pointDescription;
            if (geFolder_0 == null)
            {
                geDocument_0.Features.Add(placeMark);
            }
            else
            {
                geFolder_0.Features.Add(placeMark);
            }        
        }

        /// <summary>
        /// Draw a Google Earth Overlay Image
        /// </summary>
        /// <param name="imageFileName">Full Path and file name of image</param>
        /// <param name="imageName">Name of the image (For Display on the Google Earth side)</param>
        private void CE_DrawKMLImageOverlayGE(string imageFileName, string imageName, string description, Double north, Double south, Double east, Double west, Int32 alfa, Double rotation)
        {

            ns2.geGroundOverlay groundOverlay = new ns2.geGroundOverlay(new ns2.geGroundOverlay.geLatLonBox(
            new ns2.geAngle90(north), new ns2.geAngle90(south),
            new ns2.geAngle180(east), new ns2.geAngle180(west), new ns2.geAngle180(rotation)));  
            groundOverlay.Name = imageName;
            groundOverlay.Description = description;
            groundOverlay.Icon = new ns2.geIcon(imageFileName);
            groundOverlay.SysColor = new ns2.geColor();
            groundOverlay.SysColor.SysColor = System.Drawing.Color.FromArgb((int)alfa, 255, 255, 255);
            if (geFolder_0 == null)
            {
                geDocument_0.Features.Add(groundOverlay);
            }
            else
            {
                geFolder_0.Features.Add(groundOverlay);
            }

        }

        public void CE_DrawKmlImageGE(string imageFileName, string imageName, string description,
            double xminUTM, double yminUTM, double xmaxUTM, double ymaxUTM, int alfa, double rotation) 
        {
            createNewDoc();
            double[] sWCorner = CE_UTMtoWGS84Array(xminUTM, yminUTM, true);
            double[] nECorner = CE_UTMtoWGS84Array(xmaxUTM, ymaxUTM, true);

            double north = nECorner[1];
            double west = sWCorner[0];
            double east = nECorner[0];
            double south = sWCorner[1];
            CE_DrawKMLImageOverlayGE(imageFileName, imageName, description, north, south, east, west, (int)alfa, rotation); // set alpha here
        }

        /// <summary>
        /// Creates folder to group placemarks.
        /// </summary>
        /// <param name="folderName">Folder Name</param>
        public void CE_AddKmlFolder(string folderName)
        {
            geFolder_0 = new geFolder();
            geFolder_0.Name = folderName;
            geDocument_0.Features.Add(geFolder_0);
        }

        /// <summary>
        /// Creates the new document for Google Earth object placement
        /// </summary>
        /// <param name="docName">A string containing the Document name</param>
        public void CE_InitKmlDoc(string docName, string description)
        {
            geDocument_0 = new geDocument();
            geDocument_0.Name = docName;
            geDocument_0.Description = description;
            geFolder_0 = null;
        }

        /// <summary>
        /// Creates a google earth label style with a hidden icon.
        /// </summary>
        /// <param name="styleName">Name of the style to be added to Google Earth object's description tag</param>
        /// <param name="pointTagR">Red color value of the label</param>
        /// <param name="pointTagG">Green color value of the label</param>
        /// <param name="pointTagB">Blue color value of the label</param>
        /// <param name="pointTag">Alpha value of the label</param>
        /// <param name="scaleTag">Scale of the label</param>
        public void CE_AddNewKmlLabelStyle(string styleName, int pointTagR, int pointTagG, int pointTagB,
   int pointTag, double scaleTag)
        {
            ns2.geStyle theStyle = new ns2.geStyle(styleName);

            theStyle.IconStyle = new ns2.geIconStyle();
            theStyle.IconStyle.Scale = 0;

            theStyle.LabelStyle = new ns2.geLabelStyle();
            theStyle.LabelStyle.Color.SysColor = System.Drawing.Color.FromArgb(pointTag, pointTagR, pointTagG, pointTagB);
            theStyle.LabelStyle.Scale = (float)scaleTag;

            geDocument_0.StyleSelectors.Add(theStyle);
        }

        /// <summary>
        /// Creates a new google earth document with no style options.
        /// </summary>
        /// <param name="docName">A string containing the Document name</param>
        public void CE_NewKmlGEDoc(string docName)
        {
            geDocument_0 = new geDocument();
            geDocument_0.Name = docName;
        }

        /// <summary>
        /// Creates a google earth document/object style with straight color parameters.
        /// </summary>
        /// <param name="styleName">Name of the style to be added to Google Earth object's description tag</param>
        /// <param name="linR">Red color value of the outline</param>
        /// <param name="linG">Green color value of the outline</param>
        /// <param name="linB">Blue color value of the outline</param>
        /// <param name="linA">Alpha value of the outline</param>
        /// <param name="widthPixels">Width of the outline in pixels</param>
        public void CE_AddNewKmlGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels)
        {
            ns2.geStyle theStyle = new ns2.geStyle(styleName);
            theStyle.LineStyle = new ns2.geLineStyle();
            theStyle.LineStyle.Color.SysColor = System.Drawing.Color.FromArgb(linA, linR, linG, linB);
            theStyle.LineStyle.Width = (float)widthPixels;
            geDocument_0.StyleSelectors.Add(theStyle);
        }

        /// <summary>
        /// Creates a polygon style for Google Earth objects.
        /// </summary>
        /// <param name="styleName">Name of the style to be added to Google Earth object's description tag</param>
        /// <param name="linR">Red color value of the outline</param>
        /// <param name="linG">Green color value of the outline</param>
        /// <param name="linB">Blue color value of the outline</param>
        /// <param name="linA">Alpha value of the outline</param>
        /// <param name="widthPixels">Width of the outline in pixels</param>
        /// <param name="polR">Red color value of the fill polygon</param>
        /// <param name="polG">Green color value of the fill polygon</param>
        /// <param name="polB">Blue color value of the fill polygon</param>
        /// <param name="polA">Alpha value of the fill polygon</param>
        /// <param name="fillPolygon">Fill polygon (Yes/No)</param>
        /// <param name="outlinePolygon">Draw outline of polygon (Yes/No)</param>
        public void CE_AddNewKmlPolygonGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels, int polR, int polG, int polB, int polA, int fillPolygon, int outlinePolygon)
        {
            ns2.geStyle theStyle = new ns2.geStyle(styleName);
            theStyle.LineStyle = new ns2.geLineStyle();
            theStyle.LineStyle.Color.SysColor = System.Drawing.Color.FromArgb(linA, linR, linG, linB);
            theStyle.LineStyle.Width = (float)widthPixels;
            theStyle.PolyStyle = new ns2.gePolyStyle();
            theStyle.PolyStyle.Fill = fillPolygon == 0 ? false : true;
            theStyle.PolyStyle.Outline = outlinePolygon == 0 ? false : true;
            theStyle.PolyStyle.Color.SysColor = System.Drawing.Color.FromArgb(polA, polR, polG, polB);
            geDocument_0.StyleSelectors.Add(theStyle);
        }

        /// <summary>
        /// Creates a point style for Google Earth objects.
        /// </summary>
        /// <param name="styleName">Name of the style to be added to Google Earth object's description tag</param>
        /// <param name="pointR">Red color value of the point</param>
        /// <param name="pointG">Green color value of the point</param>
        /// <param name="pointB">Blue color value of the point</param>
        /// <param name="pointA">Alpha value of the point</param>
        /// <param name="scale">Scale of the point from 0 to 1</param>
        /// <param name="pointTagR">Red color value of the point label</param>
        /// <param name="pointTagG">Green color value of the point label</param>
        /// <param name="pointTagB">Blue color value of the point label</param>
        /// <param name="pointTag">Alpha value of the point label</param>
        /// <param name="scaleTag">Scale of the point label from 0 to 1</param>
        /// <param name="iconLink">Link to the icon that will be used as the icon for the point</param>
        public void CE_AddNewKmlPointGEStyle(string styleName, int pointR, int pointG, int pointB, int pointA, double scale, int pointTagR, int pointTagG, int pointTagB,
            int pointTag, double scaleTag, string iconLink)
        {
            ns2.geStyle theStyle = new ns2.geStyle(styleName);
            theStyle.IconStyle = new ns2.geIconStyle();
            theStyle.IconStyle.Color.SysColor = System.Drawing.Color.FromArgb(pointA, pointR, pointG, pointB);
            theStyle.IconStyle.Icon = new ns2.geIcon(iconLink);
            theStyle.IconStyle.Scale = (float)scale;
            theStyle.IconStyle.HotSpot.x = 15.5;
            theStyle.IconStyle.HotSpot.y = 15.5;
   
            theStyle.LabelStyle = new ns2.geLabelStyle();
            theStyle.LabelStyle.Color.SysColor = System.Drawing.Color.FromArgb(pointTag, pointTagR, pointTagG, pointTagB);
            theStyle.LabelStyle.Scale = (float)scaleTag;
            
            geDocument_0.StyleSelectors.Add(theStyle);
        }

        /// <summary>
        /// Writes document object to Google Earth disk file.
        /// </summary>
        /// <param name="fileName">KML File Path to save</param>
        public void CE_WriteKmlFile(string fileName)
        {
            ns2.geKML writeDocument = new ns2.geKML(geDocument_0);
            File.WriteAllBytes(fileName, writeDocument.ToKML());
        }

        /// <summary>
        /// Loads the document object in Google Earth.
        /// </summary>
        public bool CE_LoadKmlDocGE()
        {
            if (geDocument_0 != null)
            {
                geKML loadDocument = new geKML(geDocument_0);
                byte[] kml = loadDocument.ToKML(); 
                // replace strange characters "?x0;" that are some how added when .geKML objects are created from scratch
                string strKml = (new UTF8Encoding()).GetString(kml);
                string strKmlcleaned = strKml.Replace("&#x0;", "");
                if (CE_LoadKML(strKmlcleaned) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                    
            }
            return false;
        }

        /// <summary>
        /// Writes document object to Google Earth disk file.
        /// </summary>
        public int CE_WriteKmlDocToFile(string filePath)
        {
            if (geDocument_0 != null)
            {
                geKML saveDocument = new geKML(geDocument_0);
                byte[] theKmlcontent = saveDocument.ToKML();
                if (filePath.EndsWith(".kml"))
                {
                    theKmlcontent = saveDocument.ToKML();
                }
                else
                {
                    theKmlcontent = saveDocument.ToKMZ();
                }
                try
                {
                    File.WriteAllBytes(filePath, theKmlcontent);
                    return 1;
                }
                catch { return 0; }
                
            }
            return 0;
        }

        /// <summary>
        /// Loads a KML file into Google Earth.
        /// </summary>
        /// <param name="filePath">KML file path to load into Google Earth</param>
        public int CE_RunGEFile(string filePath)
        {
            if (isGoogleEarthInstalled())
            {
                Process[] myProcesses = Process.GetProcessesByName("googleearth");
                if (myProcesses == null)
                {
                    if (!startGE()) return 0;
                }
                else if (myProcesses.Length == 0)
                {
                    if (!startGE()) return 0;
                }
                try
                {
                    Process.Start(filePath);
                }
                catch { return 0; }
                return 1;
            }
            return 0;
        }

        [ComVisible(true)]
        public string CE_GetDefaultGEKmlFileName()
        {
            Microsoft.Win32.RegistryKey tKey, bKey;
            string fileDefaultGEKmlPath = "";
            // Get the Google Earth Pro KMLPath. It is used to save temp image usage in Google Earth
            tKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth Pro");
            if (tKey == null)
            {
                bKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth EC");
                if (bKey != null)
                {
                    fileDefaultGEKmlPath = (String)bKey.GetValue("KMLPath") + "\\myplaces.kml";
                }
            }
            else
            {
                fileDefaultGEKmlPath = (String)tKey.GetValue("KMLPath") + "\\myplaces.kml";
            }

            return fileDefaultGEKmlPath;
        }

        /// <summary>
        /// Displays a form that allows the user to select and open a kml file from the Google Earth Places file
        /// </summary>
        /// <returns>Selected polygon vertices or Null</returns>
        [ComVisible(true)]
        public double[] CE_SelectGEPoly(string frmTitle, int OpenPoly, int intHwnd)
        {
            string fileDefaultGEKmlPath = CE_GetDefaultGEKmlFileName();
            if (!String.IsNullOrEmpty(fileDefaultGEKmlPath))
            {
                bool boolCloseRing;
                if (OpenPoly == 0)
                    boolCloseRing = true;
                else
                    boolCloseRing = false;

                bool boolOpenPolyOnly;
                if (OpenPoly == 1)
                    boolOpenPolyOnly = true;
                else
                    boolOpenPolyOnly = false;

                frmKmlTree frmTheKMLTree = new frmKmlTree(fileDefaultGEKmlPath,
                    boolCloseRing,
                    boolOpenPolyOnly,
                    false,
                    false,
                    false,
                    true,
                    this,
                    true,
                    true,
                    true,
                    1);

                frmTheKMLTree.Text = frmTitle;

                if (intHwnd != -1)
                {
                    IWin32Window acadWin = System.Windows.Forms.Control.FromHandle(new IntPtr(intHwnd));
                    frmTheKMLTree.ShowDialog(acadWin);
                }
                else
                {
                    frmTheKMLTree.TopMost = true;
                    frmTheKMLTree.BringToFront();
                    frmTheKMLTree.ShowDialog();
                }
                double[] vertices = frmTheKMLTree.Vertices;
                frmTheKMLTree.Dispose();
                return vertices;
            }
            else
            {
                MessageBox.Show(Functions.GetTranslatedMessage(371, "Google Earth default KML file not found."),
                    "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        /// <summary>
        /// Displays a form that allows the user to select and open a kml/kmz file from the Google Earth Places or Custom Folder
        /// </summary>
        /// <returns>Description with elevation formatted to a list of attributes delimited by ",," and values delimited by ";"</returns>
        [ComVisible(true)]
        public string CE_SelectGEPlacemark(string frmTitle, int Poly, int OpenPoly, int ReadPoint, 
            int CalcPolyElevations, int CalcPMElevations, int ElevationZero, int intHwnd,
            int setGeoRefParams, int selectSingleObject)
        {
            string fileDefaultGEKmlPath = CE_GetDefaultGEKmlFileName();
            if (!String.IsNullOrEmpty(fileDefaultGEKmlPath))
            {
                bool boolClosePolyRing;
                if (Poly == 0) boolClosePolyRing = false; else boolClosePolyRing = true;

                bool boolOpenPolyOnly;
                if (OpenPoly == 0) boolOpenPolyOnly = false; else boolOpenPolyOnly = true;

                bool boolReadPlacemark;
                if (ReadPoint == 0) boolReadPlacemark = false; else boolReadPlacemark = true;

                bool boolCalcPolyElevations;
                if (CalcPolyElevations == 0) boolCalcPolyElevations = false; else boolCalcPolyElevations = true;

                bool boolCalcPMElevations;
                if (CalcPMElevations == 0) boolCalcPMElevations = false; else boolCalcPMElevations = true;

                bool boolElevationZero;
                if (ElevationZero == 0) boolElevationZero = false;  else boolElevationZero = true;

                bool bsetGeoRefParms;
                if (setGeoRefParams == 0) bsetGeoRefParms = false; else bsetGeoRefParms = true;

                bool bselectSingleObject;
                if (selectSingleObject == 0) bselectSingleObject = false; else bselectSingleObject = true;

                frmKmlTree frmTheKMLTree = new frmKmlTree(fileDefaultGEKmlPath,
                    boolClosePolyRing,
                    boolOpenPolyOnly,
                    boolReadPlacemark,
                    boolCalcPolyElevations,
                    boolCalcPMElevations,
                    boolElevationZero,
                    this,
                    bsetGeoRefParms,
                    bselectSingleObject,
                    false,
                    1);

                frmTheKMLTree.Text = frmTitle;

                if (intHwnd != -1)
                {
                    Form wrapperForm = new frmWrapper();
                    wrapperForm.Show(GetAcadWindow(intHwnd));
                    wrapperForm.Visible = false;
                    frmTheKMLTree.ShowDialog(wrapperForm);
                    wrapperForm.Close();
                }
                else
                {
                    frmTheKMLTree.TopMost = true;
                    frmTheKMLTree.BringToFront();
                    frmTheKMLTree.ShowDialog();
                }

                string lispString = frmTheKMLTree.LispString;
                frmTheKMLTree.Dispose();
                return lispString;
            }
            else
            {
                MessageBox.Show(Functions.GetTranslatedMessage(371, "Google Earth default KML file not found."),
                    "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }
        }

        #region Screen Overlay functions

        private bool CalculateNewImageRect(System.Drawing.Bitmap sourceBitmap,
                        double swLongitude, double swLatitude,
                        double neLongitude, double neLatitude,
                        out GMap.NET.RectLatLng newImageRect,
                        out double newImageRotation,
                        out System.Drawing.Bitmap newBitmap,
                        bool applyRotation = true)
        {
            int w = sourceBitmap.Width;
            int h = sourceBitmap.Height;

            CPointXY[] sourceCornerPoints = new CPointXY[2];
            sourceCornerPoints[0] = new CPointXY(swLongitude, swLatitude);
            sourceCornerPoints[1] = new CPointXY(neLongitude, neLatitude);

            if (applyRotation)
            {
                //get WGS84 corners to work with:
                this.UTMPointToWGS84(sourceCornerPoints[0], out sourceCornerPoints[0]);
                this.UTMPointToWGS84(sourceCornerPoints[1], out sourceCornerPoints[1]);
            }

            
            double neLatUTM = 0, neLonUTM = 0, swLatUTM = 0, swLonUTM = 0;
            double seLatUTM = 0, seLonUTM = 0, nwLatUTM = 0, nwLonUTM = 0;

            double top = 0, left = 0, right = 0, bottom = 0;

            UTMWGS84(sourceCornerPoints[0].Double_0, sourceCornerPoints[0].Double_1, ref swLonUTM, ref swLatUTM, false);
            UTMWGS84(sourceCornerPoints[1].Double_0, sourceCornerPoints[1].Double_1, ref neLonUTM, ref neLatUTM, false);
            UTMWGS84(sourceCornerPoints[0].Double_0, sourceCornerPoints[1].Double_1, ref seLonUTM, ref seLatUTM, false);
            UTMWGS84(sourceCornerPoints[1].Double_0, sourceCornerPoints[0].Double_1, ref nwLonUTM, ref nwLatUTM, false);

            bottom = top = seLatUTM;
            left = right = seLonUTM;

            if (neLatUTM < bottom) //smallest latitude of the corners
                bottom = neLatUTM;
            if (nwLatUTM < bottom)
                bottom = nwLatUTM;
            if (swLatUTM < bottom)
                bottom = swLatUTM;

            if (neLonUTM < left) //smallest longitude of the corners
                left = neLonUTM;
            if (nwLonUTM < left)
                left = nwLonUTM;
            if (swLonUTM < left)
                left = swLonUTM;

            if (neLatUTM > top) //greatest latitude of the corners
                top = neLatUTM;
            if (nwLatUTM > top)
                top = nwLatUTM;
            if (swLatUTM > top)
                top = swLatUTM;

            if (neLonUTM > right) //greatest longitude of the corners
                right = neLonUTM;
            if (nwLonUTM > right)
                right = nwLonUTM;
            if (swLonUTM > right)
                right = swLonUTM;


            newImageRect = new GMap.NET.RectLatLng(top, left, right - left, top - bottom);


            double xminUTM=0.0, yminUTM=0.0; 
            CPointXY[] newImagePoints = new CPointXY[4];
            this.WGS84ToUTM(newImageRect.Left, newImageRect.Top, ref xminUTM, ref yminUTM, false);
            CPointXY UpperLeftBoundNewMap = new CPointXY(xminUTM, yminUTM);
            UpperLeftBoundNewMap.Double_1 = yminUTM;
            this.WGS84ToUTM(newImageRect.Right, newImageRect.Top, ref xminUTM, ref yminUTM, false);
            CPointXY UpperRightBoundNewMap = new CPointXY(xminUTM, yminUTM);
            this.WGS84ToUTM(newImageRect.Left, newImageRect.Bottom, ref xminUTM, ref yminUTM, false);
            CPointXY BottomLeftBoundNewMap = new CPointXY(xminUTM, yminUTM);
            this.WGS84ToUTM(newImageRect.Right, newImageRect.Bottom, ref xminUTM, ref yminUTM, false);
            CPointXY BottomRightBoundNewMap = new CPointXY(xminUTM, yminUTM);
            newImagePoints[0] = UpperLeftBoundNewMap;
            newImagePoints[1] = UpperRightBoundNewMap;
            newImagePoints[2] = BottomLeftBoundNewMap;
            newImagePoints[3] = BottomRightBoundNewMap;

            double inW = sourceCornerPoints[1].Double_0 - sourceCornerPoints[0].Double_0;
            double inH = sourceCornerPoints[1].Double_1 - sourceCornerPoints[0].Double_1;
            double inRatioX = (double)w / inW;
            double inRatioY = (double)h / inH;

            double angle = Math.Atan2((BottomRightBoundNewMap.Double_1 - BottomLeftBoundNewMap.Double_1), (BottomRightBoundNewMap.Double_0 - BottomLeftBoundNewMap.Double_0));
            newImageRotation = -angle * 180 / Math.PI;

            double rotSin = Math.Sin(-angle);
            double rotCos = Math.Cos(-angle);
            double tmpVal, tmpVal2;
            for (int i = 0; i < 4; ++i)
            {
                tmpVal = newImagePoints[i].Double_0 * rotCos - newImagePoints[i].Double_1 * rotSin;
                tmpVal2 = newImagePoints[i].Double_0* rotSin + newImagePoints[i].Double_1 * rotCos;

                newImagePoints[i].Double_0 = tmpVal;
                newImagePoints[i].Double_1 = tmpVal2;
            }

            // normalize to 0.0
            double newZeroX = newImagePoints[0].Double_0;
            double newZeroY = newImagePoints[0].Double_1;
            
            for (int i = 0; i < 4; ++i)
            {
                newImagePoints[i].Double_0 -= newZeroX;
                newImagePoints[i].Double_1 -= newZeroY;
            }

            // scale new image points:
            System.Drawing.PointF[] newImagePtsF = new System.Drawing.PointF[4];
            for (int i = 0; i < 4; ++i)
            {
                newImagePtsF[i] = new System.Drawing.PointF((float)(newImagePoints[i].Double_0 * inRatioX),
                    (float)(newImagePoints[i].Double_1 *-inRatioY)); // its inverted in Y
            }

            float maxImageX = 0f, maxImageY = 0f, minImageX = 0f, minImageY = 0f; 

            for(int i=0; i < 4; ++i)
            {
                if (i == 0)
                    maxImageX = minImageX = newImagePtsF[i].X;
                else if (newImagePtsF[i].X < minImageX)
                    minImageX = newImagePtsF[i].X;
                else if (newImagePtsF[i].X > maxImageX)
                    maxImageX = newImagePtsF[i].X;

                if (i == 0)
                    maxImageY = minImageY = newImagePtsF[i].Y;
                else if (newImagePtsF[i].Y < minImageY)
                    minImageY = newImagePtsF[i].Y;
                else if (newImagePtsF[i].Y > maxImageY)
                    maxImageY = newImagePtsF[i].Y;
            }

            if (minImageY < 0)
                minImageY = 0;
            if (minImageX < 0)
                minImageX = 0;

            int nwidth = (int)Math.Ceiling(maxImageX - minImageX);
            int nheight = (int)Math.Ceiling(maxImageY - minImageY);

            newBitmap = null;
            try
            {
                newBitmap = new System.Drawing.Bitmap(nwidth, nheight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            }
            catch (Exception )
            {
                return false;
            }

            System.Drawing.PointF[] newImagePtsF3 = new System.Drawing.PointF[3];
            newImagePtsF3[0] = newImagePtsF[0];
            newImagePtsF3[1] = newImagePtsF[1];
            newImagePtsF3[2] = newImagePtsF[2];

            using (var grph = System.Drawing.Graphics.FromImage(newBitmap))
            {
                grph.DrawImage(sourceBitmap, newImagePtsF3);
            }

            double newX = ((double)w - nwidth) / ((double)w*2) * newImageRect.WidthLng;
            double newY = ((double)h - nheight) / ((double)h*2) * newImageRect.HeightLat;

            newImageRect.Inflate(newY, newX);

            return true;
        }

        #endregion

        /// <summary>
        /// Create a temporary bitmap.
        /// </summary>
        /// <returns>1 if successful</returns>
        public int CE_MakeTempBitmap(int imageWidth, int imageHeight)
        {
            if (m_tempBitmap != null)
            {
                m_tempBitmap.Dispose();
                m_tempBitmap = null;
            }
            try
            {
                m_tempBitmap = new Bitmap(imageWidth, imageHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            }
            catch (Exception)
            {
            	return 0;
            }
            return 1;
        }

        #endregion

    }
}
