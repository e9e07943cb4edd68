/*
 * Gathers static helpers that the add-in calls directly. They cover Win32 window calls through
 * P/Invoke, screen capture, downloading and proportionally resizing bitmaps, tiled text
 * watermarks, message lookup in the XML documents held on Interface, absolute/relative path
 * conversion, saving and loading five-value geo-reference text files, FTP download, and registry
 * reads and writes. The methods are mostly independent of each other. Shared state is limited to
 * the lazily built help provider, the message documents and en-US culture read from Interface, and
 * the window-style constants meant for the SetWindowLong/GetWindowLong pair. The message lookups
 * fall back to the caller's default text when no document is loaded, so they return usable text at
 * any time.
 */
using System;
using System.Linq;
using System.Text;

namespace SOLRERO
{
    /// <summary>
    /// Stateless container apart from the static fields below, so every member can be called
    /// without setup except where a method reads Interface state.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// Together with GetWindowLong below, this reads and writes a 32-bit window attribute
        /// chosen by nIndex; with GWL_STYLE it is the window style word, where WS_CHILD can be set
        /// or cleared.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        /// <summary>
        /// Private, so callers reach it only through SetParentFrm.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        public static extern int GetLastError();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr SetFocus(IntPtr hWnd);

        /// <summary>
        /// LoadLibrary and GetProcAddress bind a function at run time, which lets
        /// DisableAeroDesktopWindowManager return quietly instead of failing to load when the
        /// library or export is absent. Export names are ANSI-only in Win32, hence CharSet.Ansi,
        /// and ExactSpelling stops the marshaller from adding an A or W suffix to the name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", SetLastError = true)]
        static extern IntPtr LoadLibrary(string lpLibFileName);
        [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        static extern IntPtr GetProcAddress(IntPtr hModule, string procName);
        /// <summary>
        /// Signature used to call the function pointer found by GetProcAddress;
        /// DisableAeroDesktopWindowManager passes 0.
        /// </summary>
        internal delegate int DWMENPROC(int enable);


        /// <summary>
        /// Stays null until InitHelp builds it; after that, every later InitHelp call keeps this
        /// first instance.
        /// </summary>
        public static System.Windows.Forms.HelpProvider _helpProv = null;
        /// <summary>
        /// Section of Settings.xml from which frmPolygonSurfaceOptions reads the mesh Z factor and
        /// its unit; it saves both in section "FormSettings", so this is the same section.
        /// </summary>
        public const string MeshZFactor = "FormSettings";
        /// <summary>
        /// Passed as nIndex to GetWindowLong/SetWindowLong to address the window style.
        /// </summary>
        public static int GWL_STYLE = (-16);
        public static int WS_CHILD = 0x40000000; //child window
        /// <summary>
        /// Read as RGBArray[row, channel], with channel 0, 1 and 2 holding the three byte values of
        /// one row in the order the name gives; GetLength(0) gives the number of rows.
        /// </summary>
        public static byte[,] RGBArray = new byte[,] { { 0,0,0} ,
    { 255,0,0} ,

    { 255,255,0} ,

    { 0,255,0} ,

    { 0,255,255} ,

    { 0,0,255} ,

    { 255,0,255} ,

    { 255,255,255} ,

    { 128,128,128} ,

    { 192,192,192} ,

    { 255,0,0} ,

    { 255,127,127} ,

    { 204,0,0} ,

    { 204,102,102} ,

    { 153,0,0} ,

    { 153,76,76} ,

    { 127,0,0} ,

    { 127,63,63} ,

    { 76,0,0} ,

    { 76,38,38} ,

    { 255,63,0} ,

    { 255,159,127} ,

    { 204,51,0} ,

    { 204,127,102} ,

    { 153,38,0} ,

    { 153,95,76} ,

    { 127,31,0} ,

    { 127,79,63} ,

    { 79,19,0} ,

    { 76,47,38} ,

    { 255,127,0} ,

    { 255,191,127} ,

    { 204,102,0} ,

    { 204,153,102} ,

    { 153,76,0} ,

    { 153,114,76} ,

    { 127,63,0} ,

    { 127,95,63} ,

    { 76,38,0} ,

    { 76,57,38} ,

    { 255,191,0} ,

    { 255,223,127} ,

    { 204,153,0} ,

    { 204,178,102} ,

    { 153,114,0} ,

    { 153,133,76} ,

    { 127,95,0} ,

    { 127,111,63} ,

    { 76,57,0} ,

    { 76,66,38} ,

    { 255,255,0} ,

    { 255,255,127} ,

    { 204,204,0} ,

    { 204,204,102} ,

    { 153,153,0} ,

    { 153,153,76} ,

    { 127,127,0} ,

    { 127,127,63} ,

    { 76,76,0} ,

    { 76,76,38} ,

    { 191,255,0} ,

    { 223,255,127} ,

    { 153,204,0} ,

    { 178,204,102} ,

    { 114,153,0} ,

    { 133,153,76} ,

    { 95,127,0} ,

    { 111,127,63} ,

    { 57,76,0} ,

    { 66,76,38} ,

    { 127,255,0} ,

    { 191,255,127} ,

    { 102,204,0} ,

    { 153,204,102} ,

    { 76,153,0} ,

    { 114,153,76} ,

    { 63,127,0} ,

    { 95,127,63} ,

    { 38,76,0} ,

    { 57,76,38} ,

    { 63,255,0} ,

    { 159,255,127} ,

    { 51,204,0} ,

    { 127,204,102} ,

    { 38,153,0} ,

    { 95,153,76} ,

    { 31,127,0} ,

    { 79,127,63} ,

    { 19,76,0} ,

    { 47,76,38} ,

    { 0,255,0} ,

    { 127,255,127} ,

    { 0,204,0} ,

    { 102,204,102} ,

    { 0,153,0} ,

    { 75,153,76} ,

    { 0,127,0} ,

    { 63,127,63} ,

    { 0,76,0} ,

    { 38,76,38} ,

    { 0,255,63} ,

    { 127,255,159} ,

    { 0,204,51} ,

    { 102,204,127} ,

    { 0,153,38} ,

    { 76,153,95} ,

    { 0,127,31} ,

    { 63,127,79} ,

    { 0,76,19} ,

    { 38,76,47} ,

    { 0,255,127} ,

    { 127,255,191} ,

    { 0,204,102} ,

    { 102,204,153} ,

    { 0,153,76} ,

    { 76,153,114} ,

    { 0,127,63} ,

    { 63,127,95} ,

    { 0,76,38} ,

    { 38,76,57} ,

    { 0,255,191} ,

    { 127,255,223} ,

    { 0,204,153} ,

    { 102,204,178} ,

    { 0,153,114} ,

    { 76,153,133} ,

    { 0,127,95} ,

    { 63,127,111} ,

    { 0,76,57} ,

    { 38,76,66} ,

    { 0,255,255} ,

    { 127,255,255} ,

    { 0,204,204} ,

    { 102,204,204} ,

    { 0,153,153} ,

    { 76,153,153} ,

    { 0,127,127} ,

    { 63,127,127} ,

    { 0,76,76} ,

    { 38,76,76} ,

    { 0,191,255} ,

    { 127,223,255} ,

    { 0,153,204} ,

    { 102,178,204} ,

    { 0,114,153} ,

    { 76,133,153} ,

    { 0,95,127} ,
    { 63,111,127} ,

    { 0,57,76} ,

    { 38,66,76} ,

    { 0,127,255} ,

    { 127,191,255} ,

    { 0,102,204} ,

    { 102,153,204} ,

    { 0,76,153} ,

    { 76,114,153} ,

    { 0,63,127} ,

    { 63,95,127} ,

    { 0,38,76} ,

    { 38,57,76} ,

    { 0,63,255} ,

    { 127,159,255} ,

    { 0,51,204} ,

    { 102,127,204} ,

    { 0,38,153} ,

    { 76,95,153} ,

    { 0,31,127} ,

    { 63,79,127} ,

    { 0,19,76} ,

    { 38,47,76} ,

    { 0,0,255} ,

    { 127,127,255} ,

    { 0,0,204} ,

    { 102,102,204} ,

    { 0,0,153} ,

    { 76,76,153} ,

    { 0,0,127} ,

    { 63,63,127} ,

    { 0,0,76} ,

    { 38,38,76} ,

    { 63,0,255} ,

    { 159,127,255} ,

    { 51,0,204} ,

    { 127,102,204} ,

    { 38,0,153} ,

    { 95,76,153} ,

    { 31,0,127} ,

    { 79,63,127} ,

    { 19,0,76} ,

    { 47,38,76} ,

    { 127,0,255} ,

    { 191,127,255} ,

    { 102,0,204} ,

    { 153,102,204} ,

    { 76,0,153} ,

    { 114,76,153} ,

    { 63,0,127} ,

    { 95,63,127} ,

    { 38,0,76} ,

    { 57,38,76} ,

    { 191,0,255} ,

    { 223,127,255} ,

    { 153,0,204} ,

    { 178,102,204} ,

    { 114,0,153} ,

    { 133,76,153} ,

    { 95,0,127} ,

    { 111,63,127} ,

    { 57,0,76} ,

    { 66,38,76} ,

    { 255,0,255} ,

    { 255,127,255} ,

    { 204,0,204} ,

    { 204,102,204} ,

    { 153,0,153} ,

    { 153,76,153} ,

    { 127,0,127} ,

    { 127,63,127} ,

    { 76,0,76} ,

    { 76,38,76} ,

    { 255,0,191} ,

    { 255,127,223} ,

    { 204,0,153} ,

    { 204,102,178} ,

    { 153,0,114} ,

    { 153,76,133} ,

    { 127,0,95} ,

    { 127,63,111} ,

    { 76,0,57} ,

    { 76,38,66} ,

    { 255,0,127} ,

    { 255,127,191} ,

    { 204,0,102} ,

    { 204,102,153} ,

    { 153,0,76} ,

    { 153,76,114} ,

    { 127,0,63} ,

    { 127,63,95} ,

    { 76,0,38} ,

    { 76,38,57} ,

    { 255,0,63} ,
    { 255,127,159} ,

    { 204,0,51} ,

    { 204,102,127},
    { 153,0,38} ,

    { 153,76,95} ,

    { 127,0,31} ,

    { 127,63,79} ,

    { 76,0,19} ,

    { 76,38,47} ,

    { 51,51,51} ,

    { 91,91,91} ,

    { 132,132,132} ,

    { 173,173,173} ,

    { 214,214,214} ,

    { 255,255,255} };

        /// <summary>
        /// Returns the folder of the running assembly with no trailing backslash, e.g.
        /// X:\Tools\AddIn\a.dll gives X:\Tools\AddIn. It returns "" when the assembly has no file
        /// location, which is the case when it was loaded from a byte array.
        /// </summary>
        public static string GetAppPath()
        {
            if (System.Reflection.Assembly.GetExecutingAssembly() == null) return "";
            string s = System.Reflection.Assembly.GetExecutingAssembly().Location;

            if (string.IsNullOrEmpty(s)) return "";

            // Everything after the last backslash (or the platform's own separator) is the file
            // name, so cutting there leaves the folder; a location with neither yields "".
            int index = s.LastIndexOfAny(new char[] { '\\', System.IO.Path.DirectorySeparatorChar });
            if (index == -1) return "";
            s = s.Substring(0, index);
            return s;
        }
        /// <summary>
        /// Builds the help provider once, pointing it at the help file next to the assembly; later
        /// calls change nothing, even if the folder has moved.
        /// </summary>
        public static void InitHelp()
        {
            if (_helpProv == null)
            {
                _helpProv = new System.Windows.Forms.HelpProvider();
                _helpProv.HelpNamespace = GetAppPath() + "\\" + c_Constants.HELPFILENAME;
            }
        }
        /// <summary>
        /// The rectangle is in screen coordinates, and the returned bitmap has exactly its size,
        /// with pixel (0,0) taken from r's top-left corner. A zero or negative width or height
        /// makes the Bitmap constructor throw ArgumentException. The caller owns the bitmap and
        /// must dispose it; the Graphics is released in the finally block even when CopyFromScreen
        /// throws.
        /// </summary>
        public static System.Drawing.Bitmap TakeScreenShot(System.Drawing.Rectangle r)
        {
            // Determine our scope
            System.Drawing.Size s = new System.Drawing.Size(r.Width, r.Height);
            // Create a Bitmap using the scope
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(r.Width, r.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // Create a Graphics object that refers to the Bitmap
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
            // Use Graphic's CopyFromScreen to copy from the Screen to the
            //   Graphic object from the Bitmap
            try { g.CopyFromScreen(r.Left, r.Top, 0, 0, s, System.Drawing.CopyPixelOperation.SourceCopy); }
            finally
            {
                // Call Graphic's Dispose() method to release its resources
                if (g != null) ((IDisposable)g).Dispose();
            }
            // Return the Bitmap
            return bmp;
        }
        /// <summary>
        /// Downloads the whole response into memory and then decodes it as an image. Any failure,
        /// whether network, HTTP status or image format, is caught and yields null, so callers must
        /// check for null.
        /// </summary>
        public static System.Drawing.Bitmap GetBitMapFromURL(string url)
        {
            System.IO.MemoryStream ms = null;
            System.IO.Stream stream = null;
            System.Drawing.Bitmap bmp = null;

            try
            {
                stream = System.Net.WebRequest.Create(url).GetResponse().GetResponseStream();
                // The response stream is read in 1 KB pieces until Read returns 0, because a
                // single Read may return fewer bytes than are available.
                byte[] crap2 = new byte[1024];
                ms = new System.IO.MemoryStream();
                int bytesRead;

                while ((bytesRead = stream.Read(crap2, 0, crap2.Length)) > 0)
                {
                    ms.Write(crap2, 0, bytesRead);
                }

                stream.Close();
                stream = null;

                using (System.Drawing.Bitmap downloaded = new System.Drawing.Bitmap(ms))
                    bmp = new System.Drawing.Bitmap(downloaded);
                ms.Close();
                ms = null;

            }
            catch (Exception)
            {
                if (stream != null) stream.Close();
                if (ms != null) ms.Close();
            }
            return bmp;
        }

        /// <summary>
        /// Scales uniformly so that the result fits inside size while keeping the aspect ratio; one
        /// side may end up smaller than requested, and no padding is added. The caller owns the
        /// returned bitmap, and the source image is not changed.
        /// </summary>
        public static System.Drawing.Image resizeImage(System.Drawing.Image imgToResize, System.Drawing.Size size)
        {
            // Get the image current width  
            int sourceWidth = imgToResize.Width;
            // Get the image current height  
            int sourceHeight = imgToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            // Each ratio is how much one axis must shrink or grow to fit; taking the smaller ratio
            // guarantees both axes fit. Example: a 400x200 image into 100x100 gives ratios 0.25
            // and 0.5, so 0.25 is used and the result is 100x50.
            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;
            // The int casts truncate, so results can be one pixel short of the exact value, e.g.
            // 333 * 0.3 = 99.9 becomes 99.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);
            System.Drawing.Bitmap b = new System.Drawing.Bitmap(destWidth, destHeight);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage((System.Drawing.Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Draw image with new width and height  
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return (System.Drawing.Image)b;
        }

        /// <summary>
        /// Maps a color index onto the combo box. Indexes below 8 select item index + 1, so index 1
        /// selects item 2, and a negative index such as -1 lands on item 0. Index 256 selects item
        /// 0. Every other index is shown as the explicit color built from R, G and B, which must
        /// each be 0 to 255 or FromArgb throws.
        /// </summary>
        public static void SetComboBoxColor(AcColorComboBox colorBox, int indexColor, int R, int G, int B)
        {
            if (indexColor < 8)
            {
                colorBox.SelectedIndex = indexColor + 1;
                return;
            }

            if (indexColor == 256)
            {
                colorBox.SelectedIndex = 0;
                return;
            }
            colorBox.AcColor = System.Drawing.Color.FromArgb(R, G, B);
        }
        /// <summary>
        /// Adapts a raw window handle to IWin32Window so it can serve as the owner for ShowDialog
        /// or MessageBox. It only holds the handle; it never checks that the window exists and
        /// never releases it.
        /// </summary>
        public class WindowWrapper : System.Windows.Forms.IWin32Window
        {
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
        // Used to be able to parent a win32 window to a .net form window   
        public static System.Windows.Forms.IWin32Window GetWindowFromHandle(IntPtr Handle)
        {
            return new WindowWrapper(Handle);
        }
        // used to be able to get the form object from a ptr to the form
        // Does not work if the ptr is to a child form / window only
        public static System.Windows.Forms.Form GetFormFromHandle(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
                return System.Windows.Forms.Control.FromHandle(handle) as System.Windows.Forms.Form;
            return null;
        }

        /// <summary>
        /// Success is a previous-parent handle, or a null one with no error recorded by SetParent
        /// itself.
        /// </summary>
        public static bool SetParentFrm(IntPtr childHandle, IntPtr parentHandle)
        {
            IntPtr result = SetParent(childHandle, parentHandle);
            if (result == IntPtr.Zero && System.Runtime.InteropServices.Marshal.GetLastWin32Error() != 0) return false;
            return true;
        }
        /// <summary>
        /// Builds a multi-line text report. It contains the OS version with a suffix chosen by
        /// pointer size (8 bytes for a 64-bit process, 4 for 32-bit), the runtime version, one
        /// value read from an HKLM subkey named by a message, and the product name with a suffix
        /// chosen by bit 8 of Interface.m_Features.
        /// </summary>
        public static string GetSystemInformation()
        {
            string s = Messages.MSG147 + Environment.OSVersion.ToString();
            if (IntPtr.Size == 8) s += Messages.MSG153;
            else if (IntPtr.Size == 4) s += Messages.MSG154;
            s = s + Environment.NewLine + Messages.MSG160 + Environment.Version;
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
            // The subkey must exist: OpenSubKey returns null otherwise, and the following GetValue
            // call would then throw.
            key = key.OpenSubKey(Messages.MSG173);
            s = s + Environment.NewLine + Messages.MSG179 + (string)key.GetValue(Messages.MSG180);
            key.Close();
            s = s + Environment.NewLine + c_Constants.MAINPRODUCTNAME + Messages.MSG181;
            if ((Interface.m_Features & 8) != 0) s += Messages.MSG185;
            else s += Messages.MSG186;
            return s;
        }
        /// <summary>
        /// Shows the error dialog modally, owned by f only when f exists and has not been disposed;
        /// otherwise it is shown without an owner, so the call blocks either way.
        /// </summary>
        public static void ShowErrorMessage(string errorMsg, string detailedErrorMsg, System.Windows.Forms.Form f)
        {
            frmError errForm = new frmError(errorMsg, detailedErrorMsg);
            if ((f != null) && (!f.IsDisposed))
            {
                errForm.ShowDialog(f);
                return;
            }

            System.Windows.Forms.DialogResult d = errForm.ShowDialog();
        }
        /// <summary>
        /// Draws a staggered grid of faint text over the whole image, in place. Graphics.FromImage
        /// throws for images with an indexed pixel format, so such images must be converted before
        /// calling.
        /// </summary>
        public static void TextWaterMark(System.Drawing.Image imgPhoto, string text)
        {
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(imgPhoto);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            System.Drawing.SolidBrush s1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(35, 100, 100, 100));
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
            stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            float fontSize;
            // The font size in points is 1% of the larger side, e.g. 1920x1080 gives 19.2.
            if (imgPhoto.Height > imgPhoto.Width)
                fontSize = (float)((double)imgPhoto.Height / 100.0);
            else
                fontSize = (float)((double)imgPhoto.Width / 100.0);

            System.Drawing.Font f = new System.Drawing.Font("Arial", fontSize, System.Drawing.FontStyle.Bold);
            System.Drawing.SizeF stringSize = new System.Drawing.SizeF();
            stringSize = graphics.MeasureString(text, f);
            System.Drawing.SolidBrush semiTransBrush2 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(25, 255, 255, 255));
            // The gap is a tenth of the font size, truncated, so images under about 1000 px on
            // their larger side get a gap of 0. Ten gaps are then added around each tile: at size
            // 19.2, spacesize is 1 and each tile is the measured text plus 10 px in each
            // direction.
            int spacesize = (int)(fontSize / 10);
            float stringWidth = stringSize.Width + (10 * spacesize);
            float stringHeight = stringSize.Height + (10 * spacesize);

            float y = 0;
            float x;
            int rowNo = 1;
            while (y < imgPhoto.Height)
            {
                // Even rows start half a tile to the left, so tiles in neighboring rows are offset
                // like bricks; the negative start also covers the left edge on those rows.
                if (rowNo % 2 == 0) x = -stringWidth/2;
                else x = 0;
                while (x < imgPhoto.Width)
                {
                    // The darker pass is drawn spacesize pixels lower first, and the lighter pass
                    // on top of it, which gives each copy of the text a faint embossed edge.
                    graphics.DrawString(text, f, s1, new System.Drawing.PointF(x, y+spacesize), stringFormat);
                    graphics.DrawString(text, f, semiTransBrush2, new System.Drawing.PointF(x, y), stringFormat);
                    x = x + stringWidth;
                }
                y = y + stringHeight;
                rowNo++;
            }

            graphics.Dispose();
            s1.Dispose();
            semiTransBrush2.Dispose();
            stringFormat.Dispose();
            f.Dispose();
        }
        /// <summary>
        /// True only inside the two closed ranges 32601-32660 and 32701-32760, e.g. 32633 gives
        /// true and 32661 gives false; &amp;&amp; binds tighter than ||, so the two ranges are
        /// tested separately.
        /// </summary>
        public static bool IsWGS84(int EPSG)
        {
            return ((EPSG >= 32601) && (EPSG <= 32660) || (EPSG >= 32701) && (EPSG <= 32760));
        }
        /// <summary>
        /// Looks up a message by number in Interface._appMessageDoc and returns its inner text. It
        /// returns defaultString when no document is loaded, when no element matches, or on any
        /// exception. Unlike GetTranslatedMessage, it treats -1 as an ordinary number. An element
        /// that exists but is empty yields "", not the default.
        /// </summary>
        public static string TAMSG(int messageID, string defaultString = "")
        {
            if (Interface._appMessageDoc == null) return defaultString;
            string s = "";
            try
            {
                // The // axis searches the whole document, and only the first match counts, so
                // duplicate numbers resolve to the earlier element; because messageID is an int,
                // the predicate is always a well-formed numeric test.
                System.Xml.XmlNode xMsgNode = (System.Xml.XmlNode)Interface._appMessageDoc.DocumentElement.SelectSingleNode("//message[@number=" + messageID.ToString() + "]");

                if (xMsgNode != null)
                    s = xMsgNode.InnerText;
                else
                    return defaultString;

            }
            #pragma warning disable
            catch
            {
                return defaultString;
            }
            #pragma warning restore
            return s;
        }
        /// <summary>
        /// Short alias that forwards unchanged to GetTranslatedMessage.
        /// </summary>
        public static string TMSG(int messageID, string defaulString = "")
        {
            return GetTranslatedMessage(messageID, defaulString);
        }
        /// <summary>
        /// A message of the common (application) document, Interface._appMessageDoc, looked up as
        /// TAMSG does but with no default text: "" when the document or the number is missing.
        /// </summary>
        public static string GetTranslatedCommonMessage(int messageID)
        {
            return TAMSG(messageID);
        }
        /// <summary>
        /// Same lookup as TAMSG, but against Interface._messageDoc. An ID of -1 returns the default
        /// without querying, so callers can pass -1 to mean "use the literal text".
        /// </summary>
        public static string GetTranslatedMessage(int messageID, string defaulString = "")
        {
            if ((Interface._messageDoc == null) || (messageID == -1)) return defaulString;
            string s = "";
            try
            {
                System.Xml.XmlNode xMsgNode = (System.Xml.XmlNode)Interface._messageDoc.DocumentElement.SelectSingleNode("//message[@number=" + messageID.ToString() + "]");
                if (xMsgNode == null) return defaulString;
                s = xMsgNode.InnerText;
            }
            #pragma warning disable
            catch (Exception) { return defaulString; }
            #pragma warning restore
            return s;
        }

        /// <summary>
        /// Builds a configured but unsent FTP request; the caller must still set Method. new Uri
        /// throws UriFormatException for a malformed address. Passive mode lets the client open the
        /// data connection, binary mode transfers bytes without line-ending conversion, and a null
        /// Proxy sends the request directly.
        /// </summary>
        private static System.Net.FtpWebRequest CreateFtpWebRequest(string fullUriPath, string userName, string password, bool keepAlive = false)
        {
            //Create ftp request object
            System.Net.FtpWebRequest ftpRequest = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(new Uri(fullUriPath));

            //Write out the user name and password property of the CreateFtpWebRequest object
            ftpRequest.Proxy = null;
            ftpRequest.UsePassive = true;
            ftpRequest.UseBinary = true;
            ftpRequest.KeepAlive = keepAlive;
            ftpRequest.Credentials = new System.Net.NetworkCredential(userName, password);
            return ftpRequest;
        }
        public static void DownloadFile(string userName, string password, string ftpSourceFilePath, string localDestinationFilePath)
        {
            int bytesRead = 0;
            byte[] buffer = new byte[2048];

            System.Net.FtpWebRequest downloadRequest = CreateFtpWebRequest(ftpSourceFilePath, userName, password, true);
            downloadRequest.Method = System.Net.WebRequestMethods.Ftp.DownloadFile;

            using (System.Net.WebResponse response = downloadRequest.GetResponse())
            using (System.IO.Stream downloadStream = response.GetResponseStream())
            using (System.IO.FileStream fileStream = new System.IO.FileStream(localDestinationFilePath, System.IO.FileMode.Create))
            {
                while (true)
                {
                    bytesRead = downloadStream.Read(buffer, 0, buffer.Length);

                    if (bytesRead == 0)
                        break;

                    fileStream.Write(buffer, 0, bytesRead);
                }
            }
        }
        /// <summary>
        /// Both arguments must be absolute paths, or the Uri constructors throw. Example: folder
        /// X:\a\b and file X:\a\c\d.txt give ..\c\d.txt.
        /// </summary>
        public static string GetRelativePath(string filespec, string folder)
        {
            // Without the trailing backslash, Uri treats the last folder segment as a file name
            // and resolves relative to its parent, so X:\a\b would give results relative to X:\a.
            if (!folder.EndsWith(@"\")) folder += @"\";
            Uri pathUri = new Uri(folder);
            Uri folderUri = new Uri(filespec);
            return Uri.UnescapeDataString(pathUri.MakeRelativeUri(folderUri).ToString()).Replace(@"/", @"\");
        }
        //relpath example: ..\..\Model.azw 
        //refpath example: Model\library.geow
        public static string RelativePathFromAbsPath(string absPath, string relTo)
        {
            if (string.IsNullOrEmpty(relTo)) return "";
            string[] absParts = absPath.Split(new char[] { '\\' });
            string[] relParts = relTo.Split(new char[] { '\\' });

            int len = absParts.Length < relParts.Length ? absParts.Length : relParts.Length;
            int lastCommonRoot = -1;
            int index;

            //find common root
            for (index = 0; index < len; index++)
            {
                if (absParts[index] == relParts[index])
                    lastCommonRoot = index;
                else
                    break;
            }

            //if we didnt find a common prefix then return empty
            if (lastCommonRoot == -1)
            {
                return string.Empty;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            //add ../ for each remaining part of the absolute path
            for (index = lastCommonRoot + 1; index < absParts.Length; index++)
            {
                if (absParts[index].Length > 0) sb.Append(@"../");
            }

            //add remaining part of path to get to the choosen path from the common root
            for (index = lastCommonRoot + 1; index < relParts.Length - 1; index++)
            {
                sb.Append(relParts[index] + @"\");
            }
            sb.Append(relParts[relParts.Length - 1]);

            return sb.ToString();
        }

        /// <summary>
        /// Inverse of RelativePathFromAbsPath. It removes one trailing segment of refPath for each
        /// leading "../" in relPath, then appends the rest of relPath. Example: relPath
        /// ../lib\x.geow and refPath X:\p\m\f.azw give X:\p\lib\x.geow.
        /// </summary>
        public static string AbsolutePathFromRelPath(string relPath, string refPath)
        {
            string[] relParts = relPath.Split(new char[] { '\\' });
            string[] refParts = refPath.Split(new char[] { '\\' });

            int len;
            int numDots;
            int numRefParts = refParts.Length;
            int numRelParts = relParts.Length;

            if (relPath.EndsWith(@"\")) len = numRelParts - 1;
            else len = numRelParts;

            // A refPath ending in a backslash, or whose last segment contains a dot, is treated as
            // ending in a file name, so that segment is not a folder to keep; a folder whose name
            // contains a dot is therefore dropped as well.
            if ((refPath.EndsWith(@"\")) || (refParts[refParts.Length - 1].Contains("."))) numRefParts -= 1;

            int index;
            numDots = 0;
            // Counts leading "../" prefixes three characters at a time and stops at the first
            // chunk that differs.
            for (index = 0; index + 3 <= relPath.Length; index += 3)
            {
                if (relPath.Substring(index, 3) == @"../") numDots += 1;
                else break;
            }
            // Climbing more levels than the folder segments beneath the first allow yields "",
            // e.g. ../../x with refPath X:\p\ has only one level to climb.
            if (numDots > (numRefParts - 1)) return string.Empty;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Keeps the first numRefParts - numDots segments, each followed by a backslash, so the
            // result always has a separator before the remaining relative part.
            for (int i = 0; i < numRefParts - numDots; i++)
            {
                sb.Append(refParts[i] + @"\");
            }
            sb.Append(relPath.Substring(numDots * 3));
            return sb.ToString();
        }

        /// <summary>
        /// Asks for a target file and writes the first five values of geoparams, one per line; the
        /// array must hold at least five elements. Cancelling writes nothing, and an existing file
        /// is overwritten.
        /// </summary>
        public static void SaveGeoRefParams(double[] geoparams, System.Windows.Forms.IWin32Window owner)
        {

            System.Windows.Forms.SaveFileDialog saveparams = new System.Windows.Forms.SaveFileDialog();
            saveparams.Title = Functions.GetTranslatedMessage(661, "Save Location Parameters");
            saveparams.FileName = "";
            saveparams.Filter = Functions.GetTranslatedMessage(663, "Location files") + "(*.txt)|*.txt";
            saveparams.FilterIndex = 1;
            if (saveparams.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
            {
                string[] paramstrings = new string[5];
                // The "R" round-trip format with the en-US culture writes a '.' decimal point and
                // enough digits for LoadGeoRefParams to read back the identical double on any user
                // locale.
                paramstrings[0] = geoparams[0].ToString("R", Interface._cInfoEnUS);
                paramstrings[1] = geoparams[1].ToString("R", Interface._cInfoEnUS);
                paramstrings[2] = geoparams[2].ToString("R", Interface._cInfoEnUS);
                paramstrings[3] = geoparams[3].ToString("R", Interface._cInfoEnUS);
                paramstrings[4] = geoparams[4].ToString(Interface._cInfoEnUS);
                System.IO.File.WriteAllLines(saveparams.FileName, paramstrings);
            }
        }

        /// <summary>
        /// Returns the five values on success. It returns null when the dialog is cancelled, when
        /// the file has fewer than five lines, or when any of the first five fails to parse; the
        /// last two cases also show an error box first. Lines after the fifth are ignored.
        /// </summary>
        public static double[] LoadGeoRefParams(System.Windows.Forms.IWin32Window owner)
        {
            System.Windows.Forms.OpenFileDialog loadparams = new System.Windows.Forms.OpenFileDialog();
            loadparams.Title = Functions.GetTranslatedMessage(662, "Load Location Parameters");
            loadparams.FileName = "";
            loadparams.Filter = Functions.GetTranslatedMessage(663, "Location files") + "(*.txt)|*.txt";
            loadparams.FilterIndex = 1;
            double[] geoparams = null;
            if (loadparams.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
            {
                geoparams = new double[5];
                string[] param = System.IO.File.ReadAllLines(loadparams.FileName);
                if (param.Length < 5)
                {
                    System.Windows.Forms.DialogResult Dr = System.Windows.Forms.MessageBox.Show(Messages.MSG10, Functions.GetTranslatedMessage(665, "Geographic Parameters"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return null;
                }
                double val;
                for (int i = 0; i < 5; i++)
                {
                    // Float plus AllowThousands under en-US accepts signs, a '.' decimal point,
                    // exponents and ',' group separators, e.g. "1,234.5e1" parses as 12345.
                    if (!double.TryParse(param[i], System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Interface._cInfoEnUS, out val))
                    {
                        System.Windows.Forms.DialogResult Dr = System.Windows.Forms.MessageBox.Show(Messages.MSG10, Functions.GetTranslatedMessage(665, "Geographic Parameters"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return null;
                    }
                    else geoparams[i] = val;
                }
                return geoparams;
            }
            else return null;
        }

        /// <summary>
        /// Tries to open the file exclusively; if any other handle is open, the IOException means
        /// "locked". A missing file reports false. Other exceptions, such as
        /// UnauthorizedAccessException, are not IOExceptions and propagate. The answer describes
        /// only the moment of the check.
        /// </summary>
        public static bool IsFileLocked(string fileName)
        {
            System.IO.FileStream stream = null;

            if (!System.IO.File.Exists(fileName)) 
                return false;
            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                stream = file.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
            }
            catch (System.IO.IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Lists installed runtime versions from the local HKLM setup keys to the console and
        /// returns nothing. An empty machine name in OpenRemoteBaseKey opens the local machine.
        /// Only subkeys whose names start with "v" are examined.
        /// </summary>
        public static void GetVersionFromRegistry()
        {
            Microsoft.Win32.RegistryKey installed_versions = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, "").OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP");
            try
            {
                string[] version_names = installed_versions.GetSubKeyNames();

                for (int i = 0; i < version_names.Length; i++)
                {
                    string version_name = version_names[i];

                    if (version_name.StartsWith("v"))
                    {
                        Microsoft.Win32.RegistryKey intalled_version = installed_versions.OpenSubKey(version_name);
                        string service_name = (string)intalled_version.GetValue("InstallPath", "");

                        string service_pack = intalled_version.GetValue("SP", "").ToString();
                        string install = intalled_version.GetValue("Install", "").ToString();
                        // A version key without an Install value is printed with its path; one
                        // with Install = "1" is printed only when it also carries an SP value.
                        if (string.IsNullOrEmpty(install))    //no install info, must be later
                        {
                            Console.WriteLine(version_name + "  " + service_name);
                        }
                        else
                        {
                            if ((service_pack != "") && (install == "1"))
                                Console.WriteLine(version_name + "  " + service_name + "  SP" + service_pack);
                        }

                        // A version key with no InstallPath of its own is searched one level down,
                        // and each of its subkeys is printed indented with the same Install/SP
                        // rules.
                        if (service_name == "")
                        {
                            string[] sub_keys = intalled_version.GetSubKeyNames();

                            for (int j = 0; j < sub_keys.Length; j++)
                            {
                                string sub_key = sub_keys[j];
                                Microsoft.Win32.RegistryKey sub_key_names = intalled_version.OpenSubKey(sub_key);
                                service_name = (string)sub_key_names.GetValue("InstallPath", "");
                                if (service_name != "")
                                    service_pack = sub_key_names.GetValue("SP", "").ToString();
                                install = sub_key_names.GetValue("Install", "").ToString();

                                //no install info, must be later.
                                if (string.IsNullOrEmpty(install))
                                {
                                    Console.WriteLine(version_name + "  " + service_name);
                                }
                                else
                                {
                                    if ((service_pack != "") && (install == "1"))
                                    {
                                        Console.WriteLine("  " + sub_key + "  " + service_name + "  SP" + service_pack);
                                        // Skips the plain print below, so a subkey that has an SP
                                        // value appears only once.
                                        continue;
                                    }
                                    if (install == "1")
                                        Console.WriteLine("  " + sub_key + "  " + service_name);
                                }
                            }
                            continue;
                        }
                    }
                }
            }
            finally
            {
                if (installed_versions != null)
                    ((IDisposable)installed_versions).Dispose();
            }
        }

        /// <summary>
        /// Returns true only if the COM class key exists, its LocalServer32 default value names an
        /// existing file equal to GEPath ignoring case, and the type-library key exists. Any
        /// exception gives false. The 32-bit registry view is read even from a 64-bit process.
        /// </summary>
        public static bool GEAlreadyRegistered(string GEPath)
        {
            try
            {
                Microsoft.Win32.RegistryKey Key = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Registry32);
                Microsoft.Win32.RegistryKey geKey = Key.OpenSubKey("CLSID\\{E5E8F155-AA6D-45EA-852E-C76F48AE7841}", false);
                if (geKey == null) return false;
                geKey = Key.OpenSubKey("CLSID\\{E5E8F155-AA6D-45EA-852E-C76F48AE7841}\\LocalServer32");
                if (geKey == null) return false;
                // GetValue("") reads the key's default value; a missing value gives null, and
                // File.Exists(null) returns false, so the method reports false.
                string geapppath = (string)geKey.GetValue("");
                // The comparison is on the literal strings, so equivalent paths written
                // differently, such as with ".." segments, do not match.
                if ((!System.IO.File.Exists(geapppath)) || (GEPath.ToUpper() != geapppath.ToUpper()))
                    return false;

                geKey = Key.OpenSubKey("Typelib\\{3F6BFEE6-D342-42A9-B236-410028A5A1EE}");
                if (geKey == null) return false;
            }
            catch { return false; }
            return true;
        }
        /// <summary>
        /// When Interface reports no viewer path, this offers the download prompt and returns
        /// false. Otherwise it starts the helper program from the add-in folder with the configured
        /// verb, pauses two seconds and returns true without waiting for the helper to exit. Any
        /// exception, including from Process.Start, gives false.
        /// </summary>
        public static bool CheckGEKeys(Interface cadInterface)
        {
            try
            {
                if (Interface.GetGEECPath() == string.Empty)
                {
                    Interface.DownloadGEMsg(Functions.GetTranslatedMessage(864, "Google Earth Enterprise is not installed correctly.\nDo you want to Download Google Earth?"), -1);
                    return false;
                }
                else
                {
                    System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo();
                    sInfo.FileName = Functions.GetAppPath() + "\\" + c_Constants.GEFIX;
                    sInfo.Verb = c_Constants.ADMINVERB;
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(sInfo);
                    Interface.WaitSeconds(2.0);
                }
            }
            catch { return false; }
            return true;
        }
        /// <summary>
        /// Stores the flag as bool.ToString() ("True"/"False") under the add-in's HKCU key. It
        /// writes nothing if that key does not already exist, and all errors are swallowed.
        /// </summary>
        public static void SetShowGETips(bool show)
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(c_Constants.REGISTRY_BASE_KEY, true);
                if (key != null)
                {
                    key.SetValue("GEERRTIPS", show.ToString());
                    key.Close();
                }
            }
            #pragma warning disable
            catch { }
            #pragma warning restore
        }
        /// <summary>
        /// Returns true only when the stored text, uppercased, equals Messages.D413; a missing base
        /// key falls back to Messages.D412 before the comparison. A key that exists without the
        /// value gives null, which throws on ToUpper and is caught as false.
        /// </summary>
        public static bool GetShowGETips()
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(c_Constants.REGISTRY_BASE_KEY);
                string s = Messages.D412;
                if (key != null)
                {
                    s = (string)key.GetValue("GEERRTIPS");
                    key.Close();
                }
                return (s.ToUpper() == Messages.D413);
            }
            #pragma warning disable
            catch { return false; }
            #pragma warning restore
        }

        /// <summary>
        /// Resolves the library and export named by two messages at run time and calls the export
        /// with 0, returning quietly at the first step that is unavailable. The loaded module is
        /// never freed, the call's return value is ignored, and all errors are swallowed.
        /// </summary>
        public static void DisableAeroDesktopWindowManager()
        {// try to get the address of the ‘DwmEnableComposition’ function from the ‘dwmapi.dll’ assembly module  
            IntPtr a = IntPtr.Zero;
            try
            {
                a = LoadLibrary(Messages.MSG198);

                // check if the aero composition manager is present in the local operating system  
                if (a == IntPtr.Zero) return;
                // if yes, then check if the aero composition manager service is active  
                IntPtr fnPtr = GetProcAddress(a, Messages.MSG199);

                // check if the aero manager composition service is enabled or nor the current operating system environment  
                if (fnPtr == IntPtr.Zero) return;
                // finally call the aero manager composition service to disable the services  
                DWMENPROC enableComposition = (DWMENPROC)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(fnPtr, typeof(DWMENPROC));
                if (enableComposition == null) return;
                enableComposition(0);
            }
            // catch the error if we experience any problems along the way  
            #pragma warning disable        
            catch { }
            #pragma warning restore
        }
        /// <summary>
        /// Puts a backslash before every double quote, e.g. say "hi" becomes say \"hi\"; existing
        /// backslashes are left as they are, and null returns null.
        /// </summary>
        public static String EscapeDoubleQuotes(String input)
        {
            if (input == null) return null;
            return input.Replace("\"", "\\\"");
        }
        /// <summary>
        /// Prepares a text for a double-quoted Lisp string: backslashes are doubled first, then
        /// quotes escaped, so a"b\c becomes a\"b\\c; null gives "".
        /// </summary>
        public static String EscapeLisp(String text)
        {
            return (text ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
    }
}
