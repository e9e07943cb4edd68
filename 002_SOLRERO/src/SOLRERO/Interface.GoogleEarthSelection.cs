/*
 * Exposes host-callable entry points, several marked ComVisible, that open Google Earth files and
 * KML selection dialogs, show option, confirmation and login dialogs, and turn a captured drawing
 * image into a Google Earth ground overlay. The overlay path needs its calls in order:
 * CE_MakeTempBitmap allocates m_tempBitmap, the host fills it, and CE_DrawKmlTransformedImageGE
 * uses computeGeoImageRegion to warp it onto a latitude/longitude box, recolours and saves it,
 * writes the KML through saveImageCoordsKML and then releases m_tempBitmap. Dialog methods take a
 * host window handle, with -1 meaning no owner and a top-most window, and return the form's result
 * or an empty one. The remaining static and private helpers do TripleDES text encryption, e-mail
 * checking and sending, and reading disk, mainboard and network adapter identifiers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Management;
using Microsoft.Win32;
using GMap.NET;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        // The bitmap CE_MakeTempBitmap creates, CE_TakePartialScreenShot draws into and
        // CE_DrawKmlTransformedImageGE turns into a ground-overlay image.
        private Bitmap m_tempBitmap;
        // Set by the KML tree dialog (frmKmlTree) when reading the KML fails or is cancelled.
        public bool Cancel;

        /// <summary>
        /// Returns 1 once filePath has been passed to Process.Start, and 0 when CloseGEPro reports
        /// failure, startGE fails or the start throws. startGE is called only when no process named
        /// GEPro is running.
        /// </summary>
        public int CE_RunGEFile(string filePath)
        {
            if (CloseGEPro() == false)
                return 0;

            Process[] localByName = Process.GetProcessesByName("GEPro");
            if (localByName == null || localByName.Length == 0)
            {
                if (startGE() == false)
                    return 0;
            }

            try
            {
                // Process.Start with a file path opens the file through its file association; any
                // exception, such as for a missing file, becomes the 0 result.
                Process.Start(filePath);
            }
            catch { return 0; }
            return 1;
        }

        [ComVisible(true)]
        public string CE_GetDefaultGEKmlFileName()
        {
            // Both lookups are under HKEY_CURRENT_USER. The GEPro key wins when present, and
            // extSketcher is read only when GEPro is missing. With neither key the result is the
            // empty string that the selection methods treat as an error.
            string KmlFileName = "";
            RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"Software\GEPro");
            if (reg != null)
            {
                // A key that exists without a kmlFile value still yields a non-empty name, because
                // concatenating a null value gives just "\CADEARTH.kml".
                KmlFileName = (string)reg.GetValue("kmlFile") + @"\CADEARTH.kml";
            }
            else
            {
                reg = Registry.CurrentUser.OpenSubKey(@"Software\extSketcher");
                if (reg != null)
                {
                    KmlFileName = (string)reg.GetValue("kmlFile") + @"\CADEARTH.kml";
                }
            }
            return KmlFileName;
        }

        [ComVisible(true)]
        public double[] CE_SelectGEPoly(string frmTitle, int OpenPoly, int intHwnd)
        {
            string kmlFileName;

            kmlFileName = CE_GetDefaultGEKmlFileName();

            if (string.IsNullOrEmpty(kmlFileName))
            {
                DialogResult dialogResult1 = MessageBox.Show(Functions.GetTranslatedMessage(371, "Google Earth default Kml file name."), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }

            frmKmlTree frmKmlTree;
            // OpenPoly 0 opens the tree read-only and 1 allows editing the filtered list; any
            // other value leaves both flags false.
            bool ReadOnlyFile = (OpenPoly == 0) ? true : false;
            bool EditFilteredKMLList = (OpenPoly == 1) ? true : false;
            // frmKmlTree 初始情況，唯讀或是可編輯
            frmKmlTree = new frmKmlTree(kmlFileName, ReadOnlyFile, EditFilteredKMLList, false, false, false, true,
                            this, true, true, true, 1);
            frmKmlTree.Text = frmTitle;
            // -1 means there is no host window, so the dialog is shown top-most without an owner.
            // Otherwise the handle is wrapped with Control.FromHandle, which yields null for a
            // window that is not a .NET control, so in that case the dialog has no owner either.
            if (intHwnd == -1)
            {
                frmKmlTree.TopMost = true;
                frmKmlTree.BringToFront();
                DialogResult result = frmKmlTree.ShowDialog();
            }
            else
            {
                Control control = Control.FromHandle(new IntPtr(intHwnd));
                DialogResult result = frmKmlTree.ShowDialog(control);
            }
            // Vertices is read before Dispose so the result is taken while the form still exists;
            // null is returned above when no KML file name is known.
            double[] vertices = frmKmlTree.Vertices;
            frmKmlTree.Dispose();
            return vertices;
        }

        [ComVisible(true)]
        public string CE_SelectGEPlacemark(string frmTitle, int Poly, int OpenPoly, int ReadPoint, int CalcPolyElevations,
                int CalcPMElevations, int ElevationZero, int intHwnd, int setGeoRefParams, int selectSingleObject)
        {
            string kmlFileName;

            kmlFileName = CE_GetDefaultGEKmlFileName();

            if (string.IsNullOrEmpty(kmlFileName))
            {
                DialogResult dialogResult1 = MessageBox.Show(Functions.GetTranslatedMessage(371, "Google Earth default Kml file name."), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return "";
            }

            frmKmlTree frmKmlTree;
            // Each integer flag follows a 0/non-zero convention: 0 is false and any other value,
            // not just 1, is true.
            bool polyPlacemark = (Poly == 0) ? false : true;
            bool openPolyline = (OpenPoly == 0) ? false : true;
            bool readPoint = (ReadPoint == 0) ? false : true;
            bool calcPolyElevations = (CalcPolyElevations == 0) ? false : true;
            bool calcPMElevations = (CalcPMElevations == 0) ? false : true;
            bool elevationZero = (ElevationZero == 0) ? false : true;

            // frmKmlTree 初始情況是否匯入圖元並繪製之
            bool setgeoParams = (setGeoRefParams == 0) ? false : true;
            bool drawObjects = (selectSingleObject == 0) ? false : true;
            frmKmlTree = new frmKmlTree(kmlFileName, polyPlacemark, openPolyline, readPoint, calcPolyElevations,
                            calcPMElevations, elevationZero, this, setgeoParams, drawObjects, false, 1);
            frmKmlTree.Text = frmTitle;
            if (intHwnd == -1)
            {
                frmKmlTree.TopMost = true;
                frmKmlTree.BringToFront();
                DialogResult result = frmKmlTree.ShowDialog();
            }
            else
            {
                // For a host handle, a hidden frmWrapper is shown with the window from
                // GetAcadWindow as its owner and then becomes the dialog's owner, which ties the
                // modal tree to the host window. The wrapper is closed once the dialog returns.
                Form formWrapper1 = new frmWrapper();
                formWrapper1.Show(GetAcadWindow(intHwnd));
                formWrapper1.Visible = false;
                frmKmlTree.ShowDialog(formWrapper1);

                formWrapper1.Close();
            }

            // LispString is read before Dispose; an empty string is returned above when no KML
            // file name is known.
            string lispString = frmKmlTree.LispString;
            frmKmlTree.Dispose();
            return lispString;
        }

        /// <summary>
        /// Options for importing Google Earth objects into the drawing, filled with the host's
        /// layers and text styles. Returns the form's LispString on OK, otherwise an empty string.
        /// </summary>
        [ComVisible(true)]
        public string CE_ImportObjectsFromGEOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int Hwnd, int setGeorefParams = 0)
        {
            // Both lists arrive as plain objects and are turned into string arrays by
            // ToStringArray; any non-zero setGeorefParams becomes true.
            frmImportObjectsFromGEOptions f = new frmImportObjectsFromGEOptions(this, ToStringArray(lstLayers), ToStringArray(lstTextStyles),
                currentLayer, currentStyle, setGeorefParams != 0);
            return ShowOptionsDialog(f, Hwnd) ? f.LispString : "";
        }

        [ComVisible(true)]
        public string CE_ExportObjectsToGEOptions(int Hwnd)
        {
            frmExportObjectsToGEOptions f = new frmExportObjectsToGEOptions();
            return ShowOptionsDialog(f, Hwnd) ? f.LispString : "";
        }

        /// <summary>
        /// Lets the user pick a placemark block; the form's LispString on OK, and an empty string
        /// on Cancel or when the form closed itself because there was no block to list.
        /// </summary>
        [ComVisible(true)]
        public string CE_SelectPlacemarkBlock(int intHwnd)
        {
            frmSelectPlacemarkBlock f = new frmSelectPlacemarkBlock();
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        /// <summary>
        /// Computes the smallest latitude/longitude box around the grid rectangle between two
        /// corners and redraws inputBitmap onto that box's corners, expressed in pixels after
        /// turning the box so that its bottom edge is horizontal. geoRectangle receives the box,
        /// afterwards resized to match the output size. rotationAngle receives the turn in degrees,
        /// and outputBitmap the redrawn image. The method returns false, with outputBitmap null,
        /// only when the output bitmap cannot be allocated.
        /// </summary>
        private bool computeGeoImageRegion(Bitmap inputBitmap, double x1UTM, double y1UTM, double x2UTM, double y2UTM,
                                            out RectLatLng geoRectangle, out double rotationAngle, out Bitmap outputBitmap, bool isBeginningUpperLeft = true)
        {
            int imageWidth = inputBitmap.Width;
            int imageHeight = inputBitmap.Height;
            //geoRefPointsPair 計算出影像的矩形範圍
            CPointXY[] geoRefPointsPair = new CPointXY[2];
            // The two points are opposite corners of the image. When isBeginningUpperLeft is set,
            // both are first passed through TerraExpCornerBased2CornerBased, so everything below
            // works in grid coordinates.
            geoRefPointsPair[0] = new CPointXY(x1UTM, y1UTM);
            geoRefPointsPair[1] = new CPointXY(x2UTM, y2UTM);

            // TerraExplorer 轉向 Corner-Based Pixel Model，因此必須做調整處理
            if (isBeginningUpperLeft)
                TerraExpCornerBased2CornerBased(geoRefPointsPair[0], out geoRefPointsPair[0]);
            if (isBeginningUpperLeft)
                TerraExpCornerBased2CornerBased(geoRefPointsPair[1], out geoRefPointsPair[1]);

            double Xleft;
            double Ytop;
            double Xright;
            double Ybottom;
            double tempX1 = 0.0;
            double tempX2 = 0.0;
            double tempX3 = 0.0;
            double tempX4 = 0.0;
            double tempY1 = 0.0;
            double tempY2 = 0.0;
            double tempY3 = 0.0;
            double tempY4 = 0.0;
            // 取得所有點的WGS84位置
            UTMtoWGS84(geoRefPointsPair[0].X, geoRefPointsPair[0].Y, ref tempY1, ref tempX1, false);
            // The four calls unproject both given corners and the two mixed corners (x1, y2) and
            // (x2, y1). Below, the tempX results bound the latitude and the tempY results bound
            // the longitude.
            UTMtoWGS84(geoRefPointsPair[1].X, geoRefPointsPair[1].Y, ref tempY2, ref tempX2, false);
            UTMtoWGS84(geoRefPointsPair[0].X, geoRefPointsPair[1].Y, ref tempY3, ref tempX3, false);
            UTMtoWGS84(geoRefPointsPair[1].X, geoRefPointsPair[0].Y, ref tempY4, ref tempX4, false);

            //最大經緯度的矩形
            Ybottom = Ytop = tempX3;
            // Seeded from the third corner, the comparisons keep the minimum and maximum of each
            // coordinate over all four corners. This is needed because a grid rectangle unprojects
            // to a shape whose corners do not share latitudes or longitudes.
            Xleft = Xright = tempY3;
            if (tempX2 < Ybottom)
                Ybottom = tempX2;
            if (tempX4 < Ybottom)
                Ybottom = tempX4;
            if (tempX1 < Ybottom)
                Ybottom = tempX1;
            if (tempY2 < Xleft)
                Xleft = tempY2;
            if (tempY4 < Xleft)
                Xleft = tempY4;
            if (tempY1 < Xleft)
                Xleft = tempY1;
            if (tempX2 > Ytop)
                Ytop = tempX2;
            if (tempX4 > Ytop)
                Ytop = tempX4;
            if (tempX1 > Ytop)
                Ytop = tempX1;
            if (tempY2 > Xright)
                Xright = tempY2;
            if (tempY4 > Xright)
                Xright = tempY4;
            if (tempY1 > Xright)
                Xright = tempY1;
            // RectLatLng takes the top-left latitude and longitude, then the width in longitude
            // and the height in latitude, so Ytop and Xleft anchor the box. Example: longitudes
            // 120.10 to 120.12 and latitudes 23.50 to 23.52 give a width of 0.02 and a height of
            // 0.02.
            geoRectangle = new RectLatLng(Ytop, Xleft, Xright - Xleft, Ytop - Ybottom);

            //若經緯度矩形依照投影轉換到UTM之後，轉回來的四個角座標
            double Xx = 0.0;
            double Yy = 0.0;
            CPointXY[] myImageDrawPointsArray = new CPointXY[4];
            // Each box corner is projected back to the grid, longitude first: point0 is top-left,
            // point1 top-right, point2 bottom-left and point3 bottom-right.
            WGS84toUTM(geoRectangle.Left, geoRectangle.Top, ref Xx, ref Yy, false);
            CPointXY point0 = new CPointXY(Xx, Yy);
            point0.Y = Yy;
            WGS84toUTM(geoRectangle.Right, geoRectangle.Top, ref Xx, ref Yy, false);
            CPointXY point1 = new CPointXY(Xx, Yy);
            WGS84toUTM(geoRectangle.Left, geoRectangle.Bottom, ref Xx, ref Yy, false);
            CPointXY point2 = new CPointXY(Xx, Yy);
            WGS84toUTM(geoRectangle.Right, geoRectangle.Bottom, ref Xx, ref Yy, false);
            CPointXY point3 = new CPointXY(Xx, Yy);

            myImageDrawPointsArray[0] = point0;
            myImageDrawPointsArray[1] = point1;
            myImageDrawPointsArray[2] = point2;
            myImageDrawPointsArray[3] = point3;

            // Pixel density per grid unit along each axis. Example: a 1000-pixel-wide image
            // spanning 500 grid units gives 2 pixels per unit. Corners with equal x or equal y
            // make the span zero and the density infinite.
            double geoWidth = geoRefPointsPair[1].X - geoRefPointsPair[0].X;
            double geoHeight = geoRefPointsPair[1].Y - geoRefPointsPair[0].Y;
            double pixelsForUnitX = imageWidth / geoWidth;
            double pixelsForUnitY = imageHeight / geoHeight;
            // 計算旋轉角度
            double dX;
            double dY;
            // The box's bottom edge, a line of constant latitude, is generally not parallel to the
            // grid's x axis, and its direction gives the tilt. Example: dX = 1000 and dY = 10 give
            // about 0.573 degrees, so rotationAngle is about -0.573.
            dY = point3.Y - point2.Y;   // 右下 - 左下 [UTM坐標]
            dX = point3.X - point2.X;
            double angleRadians = Math.Atan2(dY, dX);
            // 回傳旋轉角度
            rotationAngle = -angleRadians * 180.0 / Math.PI;

            // 計算旋轉變形
            double Sinus = Math.Sin(-angleRadians);
            // Turning by the negative tilt makes the box's bottom edge horizontal in the rotated
            // frame.
            double Cosinus = Math.Cos(-angleRadians);
            double RotX;
            double RotY;
            // 經過旋轉運算後的四個角座標
            for (int i = 0; i < 4; i++)
            {
                // This is a plain 2D rotation about the grid origin; the following loop removes
                // the offset it produces.
                RotX = myImageDrawPointsArray[i].X * Cosinus - myImageDrawPointsArray[i].Y * Sinus;
                RotY = myImageDrawPointsArray[i].X * Sinus + myImageDrawPointsArray[i].Y * Cosinus;
                myImageDrawPointsArray[i].X = RotX;
                myImageDrawPointsArray[i].Y = RotY;
            }
            // After point0 is subtracted, the box's top-left corner sits at (0,0), which becomes
            // the bitmap's top-left pixel.
            double OffsetX = myImageDrawPointsArray[0].X;
            double OffsetY = myImageDrawPointsArray[0].Y;
            for (int i = 0; i < 4; i++)
            {
                myImageDrawPointsArray[i].X -= OffsetX; // 平移後左上角在原點
                myImageDrawPointsArray[i].Y -= OffsetY;
            }

            // 縮放影像
            PointF[] EarthImageDrawPointsArray = new PointF[4];
            for (int i = 0; i < 4; i++)
            {
                // Y is scaled by a negative factor because grid y grows northward while bitmap y
                // grows downward. With y2 above y1, the top-left corner stays at (0,0) and the
                // other corners move right and down.
                EarthImageDrawPointsArray[i] = new PointF((float)(myImageDrawPointsArray[i].X * pixelsForUnitX),
                    (float)(myImageDrawPointsArray[i].Y * (-pixelsForUnitY)));
            }

            float imageDrawMinX = 0;        // 縮放後的影像範圍
            float imageDrawMaxX = 0;
            float imageDrawMinY = 0;
            float imageDrawMaxY = 0;
            // Finds the bounding extent of the four scaled corners; the first corner seeds both
            // the minimum and the maximum.
            for (int i = 0; i < 4; i++)
            {
                if (i == 0)
                {
                    imageDrawMaxX = imageDrawMinX = EarthImageDrawPointsArray[i].X;
                    imageDrawMaxY = imageDrawMinY = EarthImageDrawPointsArray[i].Y;
                }
                else
                {
                    if (EarthImageDrawPointsArray[i].X < imageDrawMinX)
                        imageDrawMinX = EarthImageDrawPointsArray[i].X;
                    if (EarthImageDrawPointsArray[i].X > imageDrawMaxX)
                        imageDrawMaxX = EarthImageDrawPointsArray[i].X;
                    if (EarthImageDrawPointsArray[i].Y < imageDrawMinY)
                        imageDrawMinY = EarthImageDrawPointsArray[i].Y;
                    if (EarthImageDrawPointsArray[i].Y > imageDrawMaxY)
                        imageDrawMaxY = EarthImageDrawPointsArray[i].Y;
                }
            }
            // The minimums are clamped to 0 because the bitmap starts at pixel (0,0), so parts to
            // the left of or above the origin are cut rather than widening the bitmap.
            if (imageDrawMinY < 0)
                imageDrawMinY = 0;
            if (imageDrawMinX < 0)
                imageDrawMinX = 0;

            // Ceiling rounds partial pixels up. Example: a span of 998.2 gives 999 pixels.
            int finalDrawWidth = (int)Math.Ceiling(imageDrawMaxX - imageDrawMinX);  // 縮放後影像的寬
            int finalDrawHeight = (int)Math.Ceiling(imageDrawMaxY - imageDrawMinY); // 縮放後影像的高
            outputBitmap = null;
            try
            {
                // A zero or very large size makes the Bitmap constructor throw, and that is turned
                // into a false result.
                outputBitmap = new Bitmap(finalDrawWidth, finalDrawHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            }
            catch
            {
                return false;
            }
            // 縮放影像至最終欲繪製的圖檔
            PointF[] destinationPoints = new PointF[3];
            // DrawImage with three points maps the source's upper-left, upper-right and lower-left
            // corners to the box's top-left, top-right and bottom-left points, and GDI+ completes
            // the fourth corner as a parallelogram.
            destinationPoints[0] = EarthImageDrawPointsArray[0];
            destinationPoints[1] = EarthImageDrawPointsArray[1];
            destinationPoints[2] = EarthImageDrawPointsArray[2];
            Graphics imageGraphics = Graphics.FromImage(outputBitmap);
            imageGraphics.DrawImage(inputBitmap, destinationPoints);
            // The box is resized by the difference between the input and output sizes. Half of
            // that difference, as a fraction of the input size and times the box's extent, is
            // added on each side, or removed when the output is larger. Example: 1000 to 990
            // pixels wide gives 10 / 2000 = 0.005 of WidthLng per side.
            double my_delta_long = ((imageWidth - finalDrawWidth) / (imageWidth * 2.0)) * geoRectangle.WidthLng;
            double my_delta_lat = ((imageHeight - finalDrawHeight) / (imageHeight * 2.0)) * geoRectangle.HeightLat;
            // 計算影像的理論座標範圍
            geoRectangle.Inflate(my_delta_lat, my_delta_long);
            return true;
        }

        /// <summary>
        /// Replaces m_tempBitmap with a blank 32-bit ARGB bitmap of the given size, disposing any
        /// earlier one first. Returns 1 on success and 0 when the size is rejected; that leaves
        /// m_tempBitmap null, so CE_DrawKmlTransformedImageGE then returns 0.
        /// </summary>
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

        /// <summary>
        /// Turns m_tempBitmap into an overlay image saved to fileName, plus a KML file describing
        /// it, and returns 1. It returns 0 without writing anything when there is no temporary
        /// bitmap or the warped bitmap cannot be created. Flags are compared with 1, so only 1
        /// turns them on; colorConv also recognises 2.
        /// </summary>
        public int CE_DrawKmlTransformedImageGE(string fileName, string kmlFileName, string imageName, string imageDescription, double xminUTM, double yminUTM,
                            double xmaxUTM, double ymaxUTM, int BackColorR, int BackColorG, int BackColorB, int newBackColorR, int newBackColorG, int newBackColorB,
                                int makeBackGTransparent, int colorConv, int changeBackgColor, string imageFormat, int alfa, int drawingCoords)
        {
            if (m_tempBitmap == null)
                return 0;
            int alpha = alfa;
            bool isBeginningUpperLeft = (drawingCoords == 1) ? true : false;
            RectLatLng geoRectangle;
            double rotationAngle;
            Bitmap outputBitmap;
            if (!computeGeoImageRegion(m_tempBitmap, xminUTM, yminUTM, xmaxUTM, ymaxUTM, out geoRectangle, out rotationAngle, out outputBitmap, isBeginningUpperLeft))
                return 0;

            // The finally block disposes this second reference, so the warped bitmap is released
            // even when recolouring or saving throws. In that case m_tempBitmap is kept and no KML
            // is written.
            Bitmap _outputImageToSave = outputBitmap;       // 最後存的影像
            try
            {
                Color backColor = Color.FromArgb(BackColorR, BackColorG, BackColorB);
                Color newBackColor = Color.FromArgb(newBackColorR, newBackColorG, newBackColorB);
                bool _changeBackColor = (changeBackgColor == 1) ? true : false;
                // Color Lighter
                if ((colorConv == 1) || ((colorConv == 2) && (backColor.ToArgb() == Color.Black.ToArgb())))
                {
                    // colorConv 1 always, and colorConv 2 only with a pure black background, force
                    // a white new background and turn colour changing on, whatever
                    // changeBackgColor said.
                    newBackColor = Color.White;
                    _changeBackColor = true;
                }
                processBitmapColor(outputBitmap, backColor, newBackColor, colorConv, _changeBackColor);
                // 弄透底背景
                if (makeBackGTransparent == 1)
                {
                    // The colour made transparent is whatever the background holds after
                    // recolouring: the new colour when it was changed, otherwise the original one.
                    if (_changeBackColor)
                        outputBitmap.MakeTransparent(newBackColor);
                    else
                        outputBitmap.MakeTransparent(backColor);
                    // The evaluation watermark is drawn after transparency has been applied, and
                    // it is drawn in both branches.
                    if (IsEvaluationDemo())
                        Functions.TextWaterMark(outputBitmap, Functions.GetTranslatedMessage(501, "未註冊版"));
                }
                // 不弄透底背景
                else
                {
                    if (IsEvaluationDemo())
                        Functions.TextWaterMark(outputBitmap, Functions.GetTranslatedMessage(501, "未註冊版"));
                }

                // IMAGE_FORMAT_JPEG and IMAGE_FORMAT_GIF share the JPEG encoder, and only
                // IMAGE_FORMAT_GIF_OUTPUT writes a GIF. An unmatched value falls through to the
                // one-argument Save.
                switch (imageFormat)
                {
                    case (Constants.IMAGE_FORMAT_BMP):
                        outputBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case (Constants.IMAGE_FORMAT_JPEG):
                    case (Constants.IMAGE_FORMAT_GIF):
                        outputBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case (Constants.IMAGE_FORMAT_TIFF):
                        outputBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        break;
                    case (Constants.IMAGE_FORMAT_GIF_OUTPUT):
                        outputBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case (Constants.IMAGE_FORMAT_PNG):
                        outputBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    default:
                        outputBitmap.Save(fileName);
                        break;
                }
            }
            finally
            {
                if (_outputImageToSave != null)
                    _outputImageToSave.Dispose();
            }

            // 將該經緯度矩形及影像檔所投影的平面旋轉角度寫入kml檔
            saveImageCoordsKML(kmlFileName, imageName, imageDescription, geoRectangle.Top, geoRectangle.Bottom, geoRectangle.Right,
                    geoRectangle.Left, alpha, rotationAngle);

            // The temporary bitmap is released only after both files are written, so each export
            // needs a new CE_MakeTempBitmap call.
            m_tempBitmap.Dispose();
            m_tempBitmap = null;

            return 1;
        }

        /// <summary>
        /// Options for exporting the captured image to Google Earth; the form's LispString on OK,
        /// otherwise an empty string.
        /// </summary>
        public string CE_ExportImageToGEOptions(int intHwnd)
        {
            frmExportImageGEOptions f = new frmExportImageGEOptions();
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        public void CE_WaitSeconds(double seconds)
        {
            WaitSeconds(seconds);
        }

        /// <summary>
        /// Asks a Yes/No question, owned by the host window or, with -1, by a temporary top-most
        /// form. Returns 1 for Yes and 0 otherwise.
        /// </summary>
        public int CE_Confirm(string message, int intHwnd)
        {
            DialogResult dr;
            if (intHwnd != -1)
            {
                dr = MessageBox.Show(GetAcadWindow(intHwnd), message, MESSAGEBOX_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                // The temporary top-most form only owns the message box, which makes the question
                // appear above other windows; the form is disposed once the box closes.
                using (Form f = new Form()) { f.TopMost = true; dr = MessageBox.Show(f, message, MESSAGEBOX_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question); }
            }

            return dr == DialogResult.Yes ? 1 : 0;
        }

        /// <summary>
        /// Shows the message in frmConfirm, top-most, unless its "do not show again" box was ticked
        /// for this section and subsection; the box's state is stored under them in AppConfig.cfg
        /// after each showing. With an empty section nothing is stored and the message always
        /// shows.
        /// </summary>
        public void CE_ShowConfirmFrm(string message, string section, string subsection)
        {
            AMS.Profile.Profile p = null;
            if (!string.IsNullOrEmpty(section))
            {
                try
                {
                    p = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                    // A missing value, or text that is not "true" or "false", throws and is
                    // swallowed, so the message is shown. p stays set in that case, so the new
                    // choice is still stored. If the file cannot be opened, p stays null and
                    // nothing is stored.
                    if (bool.Parse((string)p.GetValue(section, subsection)))
                        return;
                }
                catch
                {
                }
            }

            frmConfirm f = new frmConfirm();
            f.Title = Functions.GetTranslatedMessage(231, MESSAGEBOX_CAPTION);
            f.Message = message;
            f.TopMost = true;
            f.ShowDialog();

            if (p != null)
            {
                try
                {
                    // Failures while storing are ignored, since the message has already been
                    // shown.
                    p.SetValue(section, subsection, f.DoNotShowAgain);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Recolours the bitmap in place the same way CE_TakeScreenShot does (BlackWhiteInvertion):
        /// background pixels take newBackColor when changeBackColor is set, the others follow
        /// colorConv (1 black, 2 grey).
        /// </summary>
        private static void processBitmapColor(Bitmap bitmap, Color backColor, Color newBackColor, int colorConv, bool changeBackColor)
        {
            BlackWhiteInvertion(bitmap, backColor, newBackColor, colorConv, changeBackColor);
        }

        /// <summary>
        /// Maps a drawing point to the drawing's grid with the georeference (translation, then
        /// scale and rotation about the pivot), as internUTMtransform does, so that the image
        /// corners can then be unprojected as grid coordinates.
        /// </summary>
        private void TerraExpCornerBased2CornerBased(CPointXY p, out CPointXY pres)
        {
            internUTMtransform(p, out pres);
        }

        /// <summary>
        /// Writes kmlFileName as a KML document holding one ground overlay: the image imageName
        /// (its icon, so read relative to the KML file) laid on the box north, south, east, west
        /// and turned by rotation degrees, with opacity alfa (0 to 255).
        /// </summary>
        private void saveImageCoordsKML(string kmlFileName, string imageName, string description, double north, double south,
                                        double east, double west, int alfa, double rotation)
        {
            Google.KML.geGroundOverlay overlay = new Google.KML.geGroundOverlay(
                                                    new Google.KML.geGroundOverlay.geLatLonBox(new Google.KML.geAngle90(north),
                                                                                               new Google.KML.geAngle90(south),
                                                                                               new Google.KML.geAngle180(east),
                                                                                               new Google.KML.geAngle180(west),
                                                                                               new Google.KML.geAngle180(rotation)));
            overlay.Name = imageName;
            overlay.Description = description;
            overlay.Icon = new Google.KML.geIcon(imageName);
            overlay.SysColor = new Google.KML.geColor();
            // Only the alpha carries the opacity; white leaves the image's own colours in place.
            overlay.SysColor.SysColor = Color.FromArgb(alfa, 255, 255, 255);

            Google.KML.geDocument doc = new Google.KML.geDocument();
            doc.Name = imageName;
            doc.Features.Add(overlay);
            // WriteAllBytes creates the file or overwrites an existing one with the serialized
            // KML.
            System.IO.File.WriteAllBytes(kmlFileName, new Google.KML.geKML(doc).ToKML());
        }

        /// <summary>
        /// Encrypts the ASCII bytes of data with TripleDES in ECB mode with PKCS7 padding, under
        /// the same key as Decrypt, and returns Base64 text. Characters outside ASCII do not
        /// survive, because the ASCII encoder replaces them.
        /// </summary>
        public static string Encrypt(string data)
        {
            SymmetricAlgorithm crypt_service = new TripleDESCryptoServiceProvider();
            crypt_service.Mode = CipherMode.ECB;
            crypt_service.Key = Encoding.ASCII.GetBytes("REPLACE_WITH_24_BYTE_KEY");
            crypt_service.Padding = PaddingMode.PKCS7;
            ICryptoTransform encryptor = crypt_service.CreateEncryptor();
            byte[] orginalBytes = Encoding.ASCII.GetBytes(data);
            return Convert.ToBase64String(encryptor.TransformFinalBlock(orginalBytes, 0, orginalBytes.Length));
        }
        public static string Decrypt(string data)
        {
            SymmetricAlgorithm crypt_service = new TripleDESCryptoServiceProvider();
            crypt_service.Mode = CipherMode.ECB;
            crypt_service.Key = Encoding.ASCII.GetBytes("REPLACE_WITH_24_BYTE_KEY");
            crypt_service.Padding = PaddingMode.PKCS7;
            ICryptoTransform decryptor = crypt_service.CreateDecryptor();
            // Spaces are turned back into '+' before decoding, so Base64 text whose '+' signs
            // became spaces in transit still decodes. The plaintext is read as UTF-8, which gives
            // the same text for ASCII bytes.
            byte[] encrypted = Convert.FromBase64String(data.Replace(" ", "+"));
            return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length));
        }

        /// <summary>
        /// Returns 1 only when the login dialog closes with OK, and 0 when no network is available
        /// or the dialog is closed any other way. With -1, a new top-most form owns the message
        /// box, and the dialog itself is shown top-most without an owner.
        /// </summary>
        [ComVisible(true)]
        public int CE_AccountLogIn(int intHwnd)
        {
            IWin32Window owner = null;
            if (intHwnd == -1)
            {
                owner = new System.Windows.Forms.Form() { TopMost = true };
            }
            else
            {
                owner = GetAcadWindow(intHwnd);
            }

            // GetIsNetworkAvailable only reports that some network interface is up, not that the
            // Internet can be reached.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                DialogResult dialogResult1 = MessageBox.Show(owner, Functions.GetTranslatedMessage(1380, "不能上網，請連上網路之後再執行！"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }

            frmAccountLogIn dlg = new frmAccountLogIn();
            if (intHwnd == -1)
            {
                dlg.TopMost = true;
                dlg.BringToFront();
                DialogResult result = dlg.ShowDialog();
            }
            else
            {
                DialogResult result = dlg.ShowDialog(owner);
            }

            if (dlg.DialogResult != DialogResult.OK)
                return 0;

            return 1;
        }

        /// <summary>
        /// Validate email.
        /// </summary>
        public static bool ValidateEmail(string sEmail)
        {
            Regex gV_validator = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
            Match gV_match = gV_validator.Match(sEmail);
            if (gV_match.Success)
            {
                if (gV_match.Value.Equals(sEmail))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gmail SMTP常用連線埠(Post):25, 465 (SSL), 587
        /// </summary>
        public static bool SendMail(string fromEmail, string toEmail, string subject, string messageInfo, List<string> attachments)
        {
            // An empty sender falls back to the account built from MAINPRODUCTLNAME, the same
            // account used for the SMTP login below.
            if (string.IsNullOrEmpty(fromEmail))
                fromEmail = "geoplugin" + c_Constants.MAINPRODUCTLNAME + "_admin@mail.example";
            // Every failure, including a null attachments list or an unreadable attachment path,
            // is swallowed and reported as false.
            try
            {
                MailMessage message = new MailMessage();
                SmtpClient smtpClient = new SmtpClient("smtp.gmail.com");
                message.From = new MailAddress(fromEmail);    //您的E-mail
                message.To.Add(toEmail);                    //收件者
                message.Subject = subject;
                message.Body = messageInfo;
                message.IsBodyHtml = false;
                smtpClient.Port = 587;
                smtpClient.Credentials = new NetworkCredential("geoplugin" + c_Constants.MAINPRODUCTLNAME + "_admin@mail.example", Properties.Settings.Default.AdminMailPassword);
                if (attachments.Count > 0)
                {
                    foreach (string attach in attachments)
                    {
                        Attachment attachment = new Attachment(attach, "application/mswrod");
                        message.Attachments.Add(attachment);
                    }
                }
                smtpClient.Send(message);

                return true;
            }
            catch { }

            return false;
        }


        /// <summary>
        /// Reads the volume serial number of the logical disk whose letter is deviceType, given
        /// without the colon: "C" queries the disk with device ID "C:". A disk that does not exist,
        /// or a null serial, makes this throw.
        /// </summary>
        private string GetIDWithMaker(string deviceType)
        {
            ManagementObject disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + deviceType + @":""");
            disk.Get();
            string ID = disk["VolumeSerialNumber"].ToString();
            disk.Dispose();
            return ID;
        }

        /// <summary>
        /// Returns the SerialNumber of the first Win32_BaseBoard instance, or an empty string when
        /// WMI lists none. The check inside the loop is always true on the first pass, so the break
        /// ends the loop there.
        /// </summary>
        private string GetMainboardSerial()
        {
            string ID = "";
            ManagementClass board = new ManagementClass("Win32_BaseBoard");
            foreach (ManagementObject m in board.GetInstances())
            {
                if (string.IsNullOrEmpty(ID))
                {
                    ID = m.Properties["SerialNumber"].Value.ToString();
                    break;
                }
            }

            return ID;
        }

        /// <summary>
        /// Picks the first Ethernet or Wi-Fi adapter whose status is Up, in GetAllNetworkInterfaces
        /// order, and returns its address as PhysicalAddress.ToString gives it: hex digits without
        /// separators. Returns null when there is no such adapter.
        /// </summary>
        private static string getMACAddress()
        {
            return NetworkInterface
                   .GetAllNetworkInterfaces()
                   .Where(iface => (((iface.NetworkInterfaceType == NetworkInterfaceType.Ethernet) || (iface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)) &&
                                     (iface.OperationalStatus == OperationalStatus.Up)))
                   .Select(iface => iface.GetPhysicalAddress().ToString())
                   .FirstOrDefault();
        }
    }
}
