/*
 * Captures screen areas, converts their colours and writes them to disk, and also serves the
 * host's dialog, message-lookup, world-file and georeferencing calls. A full capture flows through
 * the screen copy, then BlackWhiteInvertion, then transparency and the demo watermark, then the
 * save. A partial capture is drawn instead into the shared m_tempBitmap at an offset. Translated
 * text depends on CE_InitCE having loaded the XML message documents; until then lookups fall back
 * to their defaults. CE_SetGeoRefDWGFrm must run before CE_AddGeoRefDWGPol, which refuses polygons
 * while no live form exists.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Security.Policy;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        // The language document (Resources10.xml) and the message document (Resources11.xml) that
        // CE_InitCE loads; null until then, and lookups fall back to their default texts.
        public static XmlDocument _messageDoc;
        public static XmlDocument _appMessageDoc;
        // Culture in which numbers are written for, and read from, the Lisp side.
        public static System.Globalization.CultureInfo _cInfoEnUS = new System.Globalization.CultureInfo("en-US");
        // Evaluation flag reported by CE_IsEvaluationDemo; IsEvaluationDemo also honours the Demo bit.
        private static bool cb7b66af977b7c576021747ec28c82701;
        // Length in characters of the buffer ShortenPath hands to GetShortPathName.
        private const int MaxPath = 512;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);

        // ClientToScreen: turns a point in the client area of hWnd into screen coordinates.
        [DllImport("user32.dll", EntryPoint = "ClientToScreen")]
        private static extern bool ClientToScreen(IntPtr hWnd, ref Point lpPoint);

        #region Images Section
        public void CE_TakeScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen,
            int BackColorR, int BackColorG, int BackColorB, int newBackColorR, int newBackColorG, int newBackColorB,
            int makeBackGTransparent, int colorConv, int changeBackgColor, string imageFormat, string fileName, int hWnd = -1)
        {
            // Width and height come from absolute differences, so the corners may be given in
            // either order for the size, but the copy still starts at xminScreen, yminScreen as
            // given.
            Size r = new Size(Math.Abs(xmaxScreen - xminScreen), Math.Abs(ymaxScreen - yminScreen));
            Bitmap mTempBitmap = new Bitmap(r.Width, r.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // A hWnd of -1 means the coordinates are used directly for a screen copy. Any other
            // value is passed with each corner to ClientToScreen before
            // CaptureOuterRectangle captures the area.
            if (hWnd == -1)
            {
                using (Graphics graph = Graphics.FromImage(mTempBitmap))
                {
                    graph.CopyFromScreen(xminScreen, yminScreen, 0, 0, r, CopyPixelOperation.SourceCopy);
                    graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                }
            }
            else
            {
                Point a = new Point(xminScreen, yminScreen);
                bool blRes = ClientToScreen(new IntPtr(hWnd), ref a);
                Point b = new Point(xmaxScreen, ymaxScreen);
                blRes = ClientToScreen(new IntPtr(hWnd), ref b);

                // Only the adjusted corner a gives the origin; the size is still r from the
                // original coordinates.
                Rectangle rectOuter = new Rectangle(a.X, a.Y, r.Width, r.Height);
                mTempBitmap = CaptureOuterRectangle(rectOuter, hWnd);
            }

            // The using block disposes the capture when the method leaves, including the early
            // return on the transparent path.
            using (Bitmap img = mTempBitmap){
                Color backgC = Color.FromArgb(BackColorR, BackColorG, BackColorB);
                Color newBackgC = Color.FromArgb(newBackColorR, newBackColorG, newBackColorB);
                bool blnBackgC = (changeBackgColor == 1);

                // Colour mode 1, or mode 2 with a black background, forces the background to be
                // repainted white. For example, white lines on black with mode 2 end up as black
                // lines on white.
                if (colorConv == 1 || (colorConv == 2 && backgC.ToArgb() == Color.Black.ToArgb()))
                {
                    newBackgC = Color.White;
                    blnBackgC = true;
                }

                // Conversion runs before MakeTransparent so that the transparency key can match
                // the recoloured background rather than the original one.
                BlackWhiteInvertion(mTempBitmap, backgC, newBackgC, colorConv, blnBackgC);

                // When transparency is requested, the image is always saved as PNG and imageFormat
                // is ignored.
                if (makeBackGTransparent == 1)
                {
                    // The transparent colour follows whichever colour the background holds after
                    // conversion.
                    if (blnBackgC)
                        mTempBitmap.MakeTransparent(newBackgC);
                    else mTempBitmap.MakeTransparent(backgC);

                    if (IsEvaluationDemo())
                    {
                        Functions.TextWaterMark(mTempBitmap, Functions.GetTranslatedMessage(501, "NSE data only for demonstration"));
                    }
                    mTempBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
                    return;
                }

                // In evaluation mode the translated demo text is stamped on the image just before
                // saving, on both the transparent and the normal path.
                if (IsEvaluationDemo())
                {
                    Functions.TextWaterMark(mTempBitmap, Functions.GetTranslatedMessage(501, "NSE data only for demonstration"));
                }
                // Format names are compared exactly, so "jpg" or any other unlisted name falls
                // through to Save(fileName) with no explicit format.
                if (imageFormat == "BMP")
                    mTempBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
                else if (imageFormat == "JPG" || imageFormat == "JPEG")
                    mTempBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                else if (imageFormat == "TIF")
                    mTempBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Tiff);
                else if (imageFormat == "GIF")
                    mTempBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Gif);
                else if (imageFormat == "PNG")
                    mTempBitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
                else mTempBitmap.Save(fileName);
            }
        }

        /// <summary>
        /// Captures an area the same way as CE_TakeScreenShot but does not convert or save it; the
        /// capture is drawn into m_tempBitmap, so several calls can build one larger image. Returns
        /// 1 after drawing.
        /// </summary>
        public Int32 CE_TakePartialScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen, int xOffset, int yOffset, int hWnd = -1)
        {
            // m_tempBitmap must already hold a bitmap; otherwise nothing is captured and 0 is
            // returned.
            if (m_tempBitmap == null)
                return 0;

            Size r = new Size(Math.Abs(xmaxScreen - xminScreen), Math.Abs(ymaxScreen - yminScreen));
            Bitmap mTempBitmap = new Bitmap(r.Width, r.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            if (hWnd == -1)
            {
                using (Graphics graph = Graphics.FromImage(mTempBitmap))
                {
                    graph.CopyFromScreen(xminScreen, yminScreen, 0, 0, r, CopyPixelOperation.SourceCopy);
                    graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                }
            }
            else
            {
                Point a = new Point(xminScreen, yminScreen);
                bool blRes = ClientToScreen(new IntPtr(hWnd), ref a);
                Point b = new Point(xmaxScreen, ymaxScreen);
                blRes = ClientToScreen(new IntPtr(hWnd), ref b);

                Rectangle rectOuter = new Rectangle(a.X, a.Y, r.Width, r.Height);
                mTempBitmap = CaptureOuterRectangle(rectOuter, hWnd);
            }
            using (mTempBitmap)
            {
                Graphics graph = Graphics.FromImage(m_tempBitmap);
                Rectangle rectInner = new Rectangle(0, 0, r.Width, r.Height);
                // The whole capture is drawn at pixel scale with its top-left corner at the
                // offset. For example, offset (100, 50) with a 200x80 capture covers x 100–299 and
                // y 50–129 of m_tempBitmap, and anything outside that bitmap is clipped.
                graph.DrawImage(mTempBitmap, xOffset, yOffset, rectInner, GraphicsUnit.Pixel);
                graph.Dispose();
            }
            return 1;
        }

        /// <summary>
        /// Copies the screen area rect into a new 32-bit bitmap of the same size. The rectangle is
        /// already in screen coordinates, worked out from the client area of the window hWnd, so the
        /// copy takes whatever that window shows there.
        /// </summary>
        private static Bitmap CaptureOuterRectangle(Rectangle rect, int hWnd)
        {
            Bitmap bmp = new Bitmap(rect.Width, rect.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                graph.CopyFromScreen(rect.X, rect.Y, 0, 0, rect.Size, CopyPixelOperation.SourceCopy);
            }
            return bmp;
        }

        //convert to gray scale
        public static void ConvertBitmapToGrayScale(Bitmap sourceBmp)
        {
            // Replaces every pixel with the plain average of its three channels. For example,
            // B=30, G=60, R=90 becomes 60 in all three channels.
            System.Drawing.Imaging.BitmapData sourceData = null;
            try
            {
                //Lock bits
                sourceData = sourceBmp.LockBits(
                                        new Rectangle(0, 0, sourceBmp.Width, sourceBmp.Height),
                                        System.Drawing.Imaging.ImageLockMode.ReadWrite,
                                        System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                //Access to data address
                unsafe
                {
                    // The buffer is locked as 24-bit, so each pixel is three bytes in blue, green,
                    // red order. After each row the pointer skips the stride padding beyond
                    // Width*3 bytes.
                    byte* p = (byte*)(void*)sourceData.Scan0;
                    byte bwPixel;
                    //iterate height
                    for (int y = 0; y < sourceData.Height; y++)
                    {
                        //iterate width
                        for (int x = 0; x < sourceData.Width; x++)
                        {
                            //calculate gray avagrange
                            bwPixel = (byte)((p[0] + p[1] + p[2]) / 3);
                            //assign calculated gray value to BGR channels
                            p[0] = p[1] = p[2] = bwPixel;
                            //add last of data until x
                            p += 3;
                        }
                        //Add last of the long of row into the p
                        p += sourceData.Stride - (sourceData.Width * 3);
                    }
                }
            }
            catch
            {
                // Any failure leaves the bitmap partly or wholly unchanged, with no error
                // reported. The finally block still unlocks the bits.
                return;
            }
            finally
            {
                if (sourceData != null)
                    sourceBmp.UnlockBits(sourceData);
            }
        }

        /// <summary>
        /// Recolours a locked 24-bit copy of the bitmap in place. Pixels matching backgC take
        /// newBackgC when blnBackgC is set, and all other pixels are handled according to
        /// colorConv.
        /// </summary>
        private unsafe static void BlackWhiteInvertion(Bitmap mTempBitmap, Color backgC, Color newBackgC, int colorConv, bool blnBackgC)
        {
            System.Drawing.Imaging.BitmapData sourceData = null;
            try
            {
                //Lock bits
                sourceData = mTempBitmap.LockBits(
                                        new Rectangle(0, 0, mTempBitmap.Width, mTempBitmap.Height),
                                        System.Drawing.Imaging.ImageLockMode.ReadWrite,
                                        System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                //Access to data address
                unsafe
                {
                    byte* p = (byte*)(void*)sourceData.Scan0;
                    byte bwPixel;
                    //iterate height
                    for (int y = 0; y < sourceData.Height; y++)
                    {
                        //iterate width
                        for (int x = 0; x < sourceData.Width; x++)
                        {
                            // Matching is exact on all three bytes, in BGR order, so a pixel that
                            // differs by one unit from the background is treated as foreground.
                            if (p[0] == backgC.B && p[1] == backgC.G && p[2] == backgC.R)
                            {
                                if (blnBackgC)
                                {
                                    p[0] = newBackgC.B;
                                    p[1] = newBackgC.G;
                                    p[2] = newBackgC.R;
                                }
                            }
                            else
                            {
                                // Mode 1 paints every non-background pixel black. Together with
                                // the forced white background, this gives a two-tone image.
                                if (colorConv == 1)
                                {
                                    p[0] = p[1] = p[2] = 0;
                                }
                                else if (colorConv == 2)
                                {
                                    // In mode 2, a foreground pixel that already has the new
                                    // background colour is inverted before the luminance weights
                                    // are applied (0.11 blue, 0.59 green, 0.3 red). This keeps it
                                    // from vanishing into the new background. For example, white
                                    // on a background turned white gives (0+0+0)=0, which is
                                    // black.
                                    if (blnBackgC)
                                    {
                                        if (p[0] == newBackgC.B && p[1] == newBackgC.G && p[2] == newBackgC.R)
                                            bwPixel = (byte)((255 - p[0]) * 0.11 + (255 - p[1]) * 0.59 + (255 - p[2]) * 0.3);
                                        else bwPixel = (byte)((p[0]) * 0.11 + (p[1]) * 0.59 + (p[2]) * 0.3);
                                    }
                                    else
                                        bwPixel = (byte)((p[0]) * 0.11 + (p[1]) * 0.59 + (p[2]) * 0.3);

                                    p[0] = p[1] = p[2] = bwPixel;
                                }
                                else if (blnBackgC)//only if background color was changed
                                {
                                    // With no colour mode, only foreground pixels equal to the new
                                    // background colour are inverted, so they stay distinguishable
                                    // once the background is repainted. For example, white 255
                                    // becomes 0.
                                    if (p[0] == newBackgC.B && p[1] == newBackgC.G && p[2] == newBackgC.R)
                                    {
                                        p[0] = (byte)(255 - p[0]);
                                        p[1] = (byte)(255 - p[1]);
                                        p[2] = (byte)(255 - p[2]);
                                    }
                                }
                            }
                            //add last of data until x
                            p += 3;
                        }
                        //Add last of the long of row into the p
                        p += sourceData.Stride - (sourceData.Width * 3);
                    }
                }
            }
            catch
            {
                return;
            }
            finally
            {
                if (sourceData != null)
                    mTempBitmap.UnlockBits(sourceData);
            }
        }
        #endregion Images Section

        /// <summary>
        /// Asks GetShortPathName for the short form of path, using a buffer of
        /// MaxPath characters, and returns what the buffer holds.
        /// </summary>
        private static string ShortenPath(string path)
        {
            var shortPath = new StringBuilder(MaxPath);
            var r = GetShortPathName(path, shortPath, MaxPath);
            return shortPath.ToString();
        }

        /// <summary>
        /// Returns false if the helper library's registry entry is missing, offering to open the
        /// download page first, on a failed registration, or on any exception. Otherwise returns
        /// true, re-registering the library when its file version differs from the one last
        /// recorded.
        /// </summary>
        [ComVisible(true)]
        public bool CE_CheckGEDLLVersion()
        {
            try
            {

                //Check if the DLL is registered and its correct version
                Microsoft.Win32.RegistryKey pKey;
                pKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CEGeoDLL.CEGeoDLLClass91\\CurVer");
                if (pKey == null)
                {
                    if (MessageBox.Show(Functions.GetTranslatedMessage(529, "GE Dynamic Link Library (CEGeoDLL.dll) not found on the system!")
                        + Environment.NewLine + Environment.NewLine
                        + Functions.GetTranslatedMessage(503, "You need to install Google Earth on your system, would you like to install it now?"),
                       Functions.GetTranslatedMessage(504, "Google Earth installation request"),
                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                    {

                        try
                        {
                            System.Diagnostics.Process.Start("https://www.google.com/intl/en/earth/");
                        }
                        catch
                        { }
                    }
                    return false;
                }

                // The default value of the CurVer key is taken as the library's file path, and its
                // file version is read from that file.
                string DLLPath = ShortenPath((string)pKey.GetValue(""));
                string DLLVersion = FileVersionInfo.GetVersionInfo(DLLPath).FileVersion;
                pKey.Close();

                string regsvr32Path = ShortenPath(Functions.GetAppPath()) + "\\regsvr32.exe";

                string lastVersion = string.Empty;
                // The last registered version is kept as plain text in "-1-.html" under the
                // application path. If that file is missing, ReadAllText throws and the method
                // returns false.
                lastVersion = File.ReadAllText(Functions.GetAppPath() + "\\-1-.html");
                if (DLLVersion != lastVersion)
                {
                    //Register GE DLL
                    string shortFullRegFilePath = ShortenPath(Functions.GetAppPath()) + "\\CADEarth_v91_Win_x64.reg";
                    // The command shell imports the registry file into the 32-bit view, then has
                    // regsvr32 register the library.
                    string processStartInfoArgs = "/c reg import \"" + shortFullRegFilePath + "\" /reg:32 && \"" + regsvr32Path + "\" \"" + DLLPath + "\"";

                    // The "runas" verb requests elevation. If the user declines, Start throws, the
                    // catch returns false and the new version is not recorded, so the next call
                    // tries again.
                    System.Diagnostics.Process process = System.Diagnostics.Process.Start(new ProcessStartInfo("cmd.exe", processStartInfoArgs) { Verb = "runas" });
                    // The version is recorded only once the started process has ended without
                    // error, so a failed registration is tried again at the next call.
                    process.WaitForExit();
                    if (process.ExitCode != 0) return false;
                    File.WriteAllText(Functions.GetAppPath() + "\\-1-.html", DLLVersion);
                }
                return true;
            }
            catch
            { return false; }
        }

        /// <summary>
        /// Refreshes version information and the help provider before showing the table of
        /// contents. A new hidden frmInvisible serves as the help window's parent.
        /// </summary>
        [ComVisible(true)]
        public void CE_DisplayHelpContents()
        {
            Functions.GetVersionFromRegistry();
            Functions.InitHelp();

            frmInvisible f = new frmInvisible();
            f.BringToFront();
            Help.ShowHelp(f, Functions._helpProv.HelpNamespace, HelpNavigator.TableOfContents, "");
        }

        /// <summary>
        /// Any failure to open the URL is silently ignored.
        /// </summary>
        [ComVisible(true)]
        public void CE_GoToWebPage(string URL)
        {
            try
            {
                System.Diagnostics.Process.Start(URL);
            }
            catch { }
        }

        /// <summary>
        /// Shows the support form modally. With -1 it is made topmost and has no owner; otherwise
        /// it is owned through a hidden wrapper form.
        /// </summary>
        [ComVisible(true)]
        public void CE_ContactSupport(string cadVersion, int intHwnd)
        {
            frmSupport f = new frmSupport(cadVersion);
            if (intHwnd == -1)
            {
                f.TopMost = true;
                f.BringToFront();
                DialogResult res = f.ShowDialog();
                return;
            }

            // The wrapper is shown owned by the host window and then hidden. Using it as the
            // dialog owner ties the dialog to the host window, and it is closed once the dialog
            // returns.
            Form frm = new frmWrapper();
            frm.Show(GetAcadWindow(intHwnd));
            frm.Visible = false;

            DialogResult res2 = f.ShowDialog(frm);
            frm.Close();
        }

        /// <summary>
        /// Follows the same owner handling as CE_ContactSupport, for the feature-request form.
        /// </summary>
        [ComVisible(true)]
        public void CE_RequestNewFeature(string cadVersion, int intHwnd)
        {
            frmRequestFeature f = new frmRequestFeature(cadVersion);
            if (intHwnd == -1)
            {
                f.TopMost = true;
                f.BringToFront();
                DialogResult res = f.ShowDialog();
                return;
            }

            Form frm = new frmWrapper();
            frm.Show(GetAcadWindow(intHwnd));
            frm.Visible = false;

            DialogResult res2 = f.ShowDialog(frm);
            frm.Close();
        }

        [ComVisible(true)]
        public void CE_About()
        {
            frmAbout f = new frmAbout();
            f.BringToFront();
            DialogResult res = f.ShowDialog();
        }

        /// <summary>
        /// Only Basic gets a translated name; every other value, including undefined ones, returns
        /// the untranslated "Premium".
        /// </summary>
        static public string CEFeatureToString(CEFeature ceF)
        {
            if (ceF == CEFeature.Basic)
                return Functions.GetTranslatedMessage(508, "Basic");

            return "Premium";
        }

        /// <summary>
        /// The interface's identity string (DispId 0): the product caption followed by the
        /// version, such as 9.1.0.
        /// </summary>
        string IManagedInterface.ToString
        {
            get { return MESSAGEBOX_CAPTION + " " + m_Version.ToString(); }
        }

        /// <summary>
        /// Reports only the cb7b66af977b7c576021747ec28c82701 flag as 1 or 0. Unlike
        /// IsEvaluationDemo, it ignores the Demo bit.
        /// </summary>
        [ComVisible(true)]
        public int CE_IsEvaluationDemo()
        {
            if (!cb7b66af977b7c576021747ec28c82701)
                return 0;

            return 1;
        }

        /// <summary>
        /// True when the flag is set or when bit 8 is set in m_Features. For example, m_Features =
        /// 9 has 9 &amp; 8 = 8, so the result is true.
        /// </summary>
        public static bool IsEvaluationDemo()
        {
            return (cb7b66af977b7c576021747ec28c82701 || (m_Features & (int)CEFeature.Demo) != 0);
        }

        /// <summary>
        /// Returns a timestamp that is stored in ceh.ini on first use, so later calls return the
        /// same value.
        /// </summary>
        private string GenerateNSESerialNumber()
        {
            string GenCode;
            DateTime DT = System.DateTime.Now;
            // The timestamp format uses 24-hour time. Slashes in a custom format take the
            // culture's date separator.
            GenCode = DT.ToString("yyyy/MM/dd HH:mm:ss");

            string Filename = Functions.GetAppPath() + "\\ceh.ini";
            if (!File.Exists(Filename))
            {
                try
                {
                    File.WriteAllText(Filename, GenCode);
                }
                catch { }
                // A failed first write is ignored, so the fresh timestamp is still returned, but
                // the next call generates a new one.
                return GenCode;
            }

            try
            {
                FileStream fStr = new FileStream(Filename, FileMode.Open, FileAccess.Read);
                StreamReader cStreamReader = new StreamReader(fStr);
                // Only the first line is returned. For an empty file ReadLine gives null, and that
                // is what the method returns.
                GenCode = cStreamReader.ReadLine();
                fStr.Close();
                cStreamReader.Close();
                return GenCode;
            }
            catch
            {
                // If the existing file cannot be read, it is overwritten with the current
                // timestamp, which is then returned.
                try
                {
                    File.WriteAllText(Filename, GenCode);
                }
                catch { }
                return GenCode;
            }
        }

        /// <summary>
        /// Looks up IDMsg in CEMsg.reg, where each line reads as an ID, a space and an optional
        /// flag. Returns false only when the first line with that ID has the flag "Y"; a missing
        /// ID, a missing file or a read error gives true.
        /// </summary>
        public bool ValidMessage(string IDMsg)
        {
            bool Res = true;
            bool Fnd = false;
            try
            {
                FileStream fStr = new FileStream(Functions.GetAppPath()+ "\\CEMsg.reg", FileMode.Open, FileAccess.Read);
                StreamReader cStreamReader = new StreamReader(fStr);

                string strLine;
                while ((strLine = cStreamReader.ReadLine()) != null)
                {
                    string[] StrMsgPars = new String[2];
                    // Split on single spaces means a line such as "12  Y" with two spaces puts an
                    // empty entry second, so the flag is not seen.
                    StrMsgPars = strLine.Split(' ');
                    if (IDMsg == StrMsgPars[0])
                    {
                        Fnd = true;
                        if (StrMsgPars.Length > 1)
                            if (StrMsgPars[1] == "Y")
                                Res = false;
                        break;
                    }
                }
                fStr.Close();
                cStreamReader.Close();
            }
            catch { }
            return Res;
        }

        /// <summary>
        /// Starts CEMessages.exe from the application path without waiting for it. A missing
        /// executable or any start failure is silently ignored.
        /// </summary>
        [ComVisible(true)]
        public void CE_CheckForWebMessage(int intHwnd, int demo)
        {
            try
            {
                //this is the interface you'll use to ping the SM for
                //web-based messages, too.
                string fullPath = Path.Combine(Functions.GetAppPath(), "CEMessages.exe");
                if (string.IsNullOrEmpty(fullPath))
                {//return silently
                    return;
                }

                if (File.Exists(fullPath))
                {
                    bool lDemo = (demo == 1);
                    System.Diagnostics.ProcessStartInfo psI = new System.Diagnostics.ProcessStartInfo();
                    psI.FileName = fullPath;
                    // demo equal to 1 passes "demo"; any other value passes "ce".
                    if (lDemo)
                        psI.Arguments = "demo";// must cue the app to run as demo
                    else
                        psI.Arguments = "ce";// default is to run CE dlg
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(psI);
                }
            }
            catch
            {//do nothing
            }
        }

        /// <summary>
        /// Inserts separator after every grLen characters except at the end. For example,
        /// "ABCDEFGH" with 4 and "-" gives "ABCD-EFGH", and "ABCDEFG" gives "ABCD-EFG".
        /// </summary>
        private string FormatSN(string serNr, int grLen, string separator)
        {
            string SNF = "";

            for (int i = 0; i < serNr.Length; i++)
            {
                SNF += serNr[i];
                if ((i + 1) % grLen == 0)
                    if (i != serNr.Length - 1)
                        SNF = SNF + separator;
            }
            return SNF;
        }

        /// <summary>
        /// Wraps a raw host window handle so it can be passed to Windows Forms as an owner.
        /// </summary>
        public static IWin32Window GetAcadWindow(int intHwnd)
        {
            return new WindowWrapper(new IntPtr(intHwnd));
        }

        public void SelectGridDatum()
        {
            frmSelectGridDatum f = new frmSelectGridDatum();
            DialogResult res = f.ShowDialog();//this must remain ShowDialog to set the proper grid datum
        }

        /// <summary>
        /// Loads the language document (Resources10.xml) and the message document (Resources11.xml)
        /// once each. A document that is absent or fails to parse stays null, so later lookups use
        /// their defaults and a later call retries the load.
        /// </summary>
        [ComVisible(true)]
        public void CE_InitCE()
        {
            Functions.InitHelp();


            if (_messageDoc == null)
            {
                if (File.Exists(Functions.GetAppPath() + "\\Resources10.xml"))
                {
                    try
                    {
                        _messageDoc = new XmlDocument();
                        _messageDoc.Load(Functions.GetAppPath() + "\\Resources10.xml");
                    }
                    catch
                    {
                        _messageDoc = null;
                    }
                }
            }

            if (_appMessageDoc == null)
            {
                if (File.Exists(Functions.GetAppPath() + "\\Resources11.xml"))
                {
                    try
                    {
                        _appMessageDoc = new XmlDocument();
                        _appMessageDoc.Load(Functions.GetAppPath() + "\\Resources11.xml");
                    }
                    catch
                    {
                        _appMessageDoc = null;
                    }
                }
            }
        }

        /// <summary>
        /// Returns 1 if any network interface is reported up, otherwise 0; this says nothing about
        /// reaching a particular server.
        /// </summary>
        [ComVisible(true)]
        public int CE_IsNetWorkAvailable()
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                return 0;

            return 1;
        }

        /// <summary>
        /// Returns the localized text for messageID, or defaultString when the message document is
        /// not loaded or has no such entry.
        /// </summary>
        [ComVisible(true)]
        public string CE_GetTranslatedMessage(int messageID, string defaultString)
        {
            if (_appMessageDoc == null)
                return defaultString;

            string t = "";

            try
            {
                // For ID 501 the query is "/Messages/Message[@ID='501']//LocalizedText/Text". A
                // missing node makes SelectSingleNode return null, and reading InnerText then
                // throws, which the catch turns into defaultString.
                t = _appMessageDoc.DocumentElement.SelectSingleNode("/Messages/Message[@ID='" + messageID.ToString() + "']//LocalizedText/Text").InnerText;
            }
            catch
            {
                return defaultString;
            }

            return t;
        }

        //internal class
        internal class WindowWrapper : System.Windows.Forms.IWin32Window
        {
            /// <summary>
            /// Holds only the handle; it neither checks it nor takes ownership of the window.
            /// </summary>
            public WindowWrapper(IntPtr handle)
            {
                _hwnd = handle;
            }

            public IntPtr Handle
            {
                get { return _hwnd; }
            }

            private IntPtr _hwnd;
        }
        //end internal class

        public static string GetLang()
        {
            //first time empty. Must check again in function calls
            if (_messageDoc == null)
                return "ENU";

            try
            {
                // A loaded document without a Lang element or value attribute gives an empty
                // string, not "ENU".
                return _messageDoc.DocumentElement.SelectSingleNode("/Messages/Lang").Attributes["value"].Value;
            }
            catch
            {
                return "";
            }
        }

        [ComVisible(true)]
        public string CE_GetLang()
        {
            return GetLang();
        }

        /// <summary>
        /// Formats with the culture in _cInfoEnUS and left-pads with spaces to totalLength; longer
        /// results are not cut. For example, 3.14159 with "0.00" and 8 gives "    3.14".
        /// </summary>
        public string CE_FormatNumber(double number, string format, int totalLength)
        {
            string toRet = number.ToString(format, _cInfoEnUS);
            if (toRet.Length < totalLength)
            {
                toRet = toRet.PadLeft(totalLength);
            }
            return toRet;
        }

        /// <summary>
        /// Returns the first six numeric lines of a world file, or null when the file is missing or
        /// yields fewer than six numbers.
        /// </summary>
        public double[] CE_ReadWorldFile(string wFileName)
        {
            double[] wValues = new double[6];
            if (!File.Exists(wFileName))
                return null;//no valid world file no xrefs to be inserted

            string strData = File.ReadAllText(wFileName);
            // Splitting on both CR and LF leaves an empty piece between them. These fail TryParse
            // and are skipped, so only numeric lines are counted.
            char[] dataSeparator = { '\r', '\n', '\t' };
            string[] strLines = strData.Split(dataSeparator);
            if ((strLines.Length == 0) || (strLines.Length < 6))
            {
                //no valid world file no xrefs to be inserted
                return null;
            }
            double dTemp;
            int i = 0;
            for (int line = 0; line < strLines.Length; line++)
            {
                if (i < 6)
                {
                    // Parsing uses the en-US culture of world files, and non-numeric lines are
                    // skipped rather than rejected.
                    if (Double.TryParse(strLines[line].Trim(), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, _cInfoEnUS, out dTemp))
                        wValues[i++] = dTemp;
                }
            }
            if (i != 6)
            {
                return null;
            }
            return wValues;
        }

        /// <summary>
        /// Returns the chosen paths, with a single entry when multiSelect is not 1, or null if the
        /// dialog is cancelled.
        /// </summary>
        public string[] CE_SelectFilenames(string title, string filter, int multiSelect)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Title = title,
                Multiselect = (multiSelect == 1) ? true : false,
                FileName = "",
                Filter = filter,
                FilterIndex = 1
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return ofd.FileNames;
            }
            return null;
        }

        /// <summary>
        /// Shows the georeferenced-image form with the same owner handling as the other dialogs.
        /// Returns its LispString only when the form closed with OK, otherwise an empty string.
        /// </summary>
        [ComVisible(true)]
        public string CE_InsertGeoreferencedImage(string dwgFilePath, int intHwnd)
        {
            frmInsertGeoreferencedImage f = new frmInsertGeoreferencedImage(dwgFilePath, intHwnd);
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        /// <summary>
        /// Shows an options dialog modally with the owner handling of the other dialogs: with -1
        /// it is top-most and has no owner; otherwise it is owned through a hidden wrapper form
        /// shown on the host window, which is closed once the dialog returns. True when the dialog
        /// closed with OK.
        /// </summary>
        private static bool ShowOptionsDialog(Form f, int intHwnd)
        {
            if (intHwnd == -1)
            {
                f.TopMost = true;
                f.BringToFront();
                return f.ShowDialog() == DialogResult.OK;
            }

            Form frm = new frmWrapper();
            frm.Show(GetAcadWindow(intHwnd));
            frm.Visible = false;

            DialogResult result = f.ShowDialog(frm);
            frm.Close();
            return result == DialogResult.OK;
        }

        /// <summary>
        /// The host sends layer and text-style names as one array, of strings or of variants; the
        /// options forms take them as a string array.
        /// </summary>
        private static string[] ToStringArray(object names)
        {
            return Array.ConvertAll((object[])names, n => Convert.ToString(n));
        }

        /// <summary>
        /// Profile drawing options. This and the option dialogs below fill the form's lists with
        /// the host's layers and text styles, and return the form's LispString when it closed
        /// with OK, otherwise an empty string.
        /// </summary>
        [ComVisible(true)]
        public string CE_DrawProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmProfile f = new frmProfile(ToStringArray(lstLayers), ToStringArray(lstTextStyles), currentLayer, currentStyle);
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        [ComVisible(true)]
        public string CE_AnnotateProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd)
        {
            frmProfileAnnotationOptions f = new frmProfileAnnotationOptions(ToStringArray(lstLayers), ToStringArray(lstTextStyles), currentLayer, currentStyle, unitsfeet);
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        [ComVisible(true)]
        public string CE_DrawSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmCrossSectionOptions f = new frmCrossSectionOptions(ToStringArray(lstLayers), ToStringArray(lstTextStyles), currentLayer, currentStyle);
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        [ComVisible(true)]
        public string CE_AnnotateSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd)
        {
            frmCrossSectionAnnotationOptions f = new frmCrossSectionAnnotationOptions(ToStringArray(lstLayers), ToStringArray(lstTextStyles), currentLayer, currentStyle, unitsfeet);
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        [ComVisible(true)]
        public string CE_ContourLinesOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmContourLinesOptions f = new frmContourLinesOptions(ToStringArray(lstLayers), ToStringArray(lstTextStyles), currentLayer, currentStyle);
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        /// <summary>
        /// The contour-label settings are kept in the contour-lines form. This call has no host
        /// window, so the form is shown top-most.
        /// </summary>
        [ComVisible(true)]
        public string CE_ContourLabelsOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle)
        {
            return CE_ContourLinesOptions(lstLayers, lstTextStyles, currentLayer, currentStyle, -1);
        }

        [ComVisible(true)]
        public string CE_SlopeAnalysisOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmSlopeAnalysisOptions f = new frmSlopeAnalysisOptions(ToStringArray(lstLayers), ToStringArray(lstTextStyles), currentLayer, currentStyle);
            return ShowOptionsDialog(f, intHwnd) ? f.LispString : "";
        }

        public string CE_AbsolutePathFromRelPath(string relPath, string refPath)
        {
            return Functions.AbsolutePathFromRelPath(relPath, refPath);
        }

        public string CE_RelativePathFromAbsPath(string absPath, string refPath)
        {
            return Functions.RelativePathFromAbsPath(absPath, refPath);
        }

        /// <summary>
        /// Creates a fresh frmGeoRefDWG on every call, replacing any earlier one, and stores the
        /// host handle in m_frmGeoRefDWGHwnd.
        /// </summary>
        public int CE_SetGeoRefDWGFrm(int intHwnd)
        {
            m_frmGeoRefDWG = new frmGeoRefDWG();
            m_frmGeoRefDWGHwnd = intHwnd;
            return 1;
        }

        public int CE_AddGeoRefDWGPol(int colorIndex, object objCoords)
        {
            // Polygons are accepted only after CE_SetGeoRefDWGFrm and while that form is not
            // disposed; otherwise 0 is returned.
            if ((m_frmGeoRefDWG == null) || (m_frmGeoRefDWG.IsDisposed))
                return 0;

            // The COM argument must arrive as a double array. Any other type throws
            // InvalidCastException here.
            double[] ptArr = (double[])objCoords;
            if (m_frmGeoRefDWG.AddPolygon(colorIndex, ptArr))
                return 1;

            return 0;
        }
    }
}
