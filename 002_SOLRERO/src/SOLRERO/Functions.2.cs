/*
 * Static helpers shared across the application: Win32 window interop, screen capture, image
 * download, scaling and watermarking, translated message lookup in loaded XML documents, path
 * conversion, georeference parameter files, and registry checks and registration for an external
 * interop server. Most methods stand alone and share no state. The exceptions are the help
 * provider, which InitHelp creates lazily, and values read from the Interface class, such as the
 * message documents, the number culture and the feature flags. The registration helpers write the
 * TypeLib and Interface keys that IsGEServerRegistered later reads back. On 64-bit Windows they
 * write both registry views.
 */
#region

using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Net;
using System.Xml.XPath;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Globalization;
using Microsoft.Win32;
using ProductInfo;

#endregion

namespace SOLRERO
{
    /// <summary>
    /// Holds no instance state. Its only fields are the shared help provider, the two window
    /// constants and the color table, so callers use Functions.X directly.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// With GWL_STYLE this replaces the whole style word. A caller that wants to add one bit,
        /// such as WS_CHILD, must read the current value with GetWindowLong first and OR the bit
        /// in.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Returns the 32-bit window long stored at nIndex; passing GWL_STYLE yields the current
        /// style flags.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// SetLastError = true lets Marshal.GetLastWin32Error in SetParentFrm tell a real failure
        /// from a window that had no previous parent, because both cases return IntPtr.Zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("kernel32.dll", EntryPoint = "GetLastError", SetLastError = true)]
        public static extern int GetLastError();

        /// <summary>
        /// Moves keyboard focus to hWnd and returns the window that held focus before, or zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetFocus")]
        public static extern IntPtr SetFocus(IntPtr hWnd);
        /// <summary>
        /// The DLL is loaded at runtime rather than bound statically, so
        /// DisableAeroDesktopWindowManager can return quietly on systems where dwmapi.dll does not
        /// exist.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string fileName);
        /// <summary>
        /// ExactSpelling with CharSet.Ansi because DLL export names are ANSI strings; no A or W
        /// suffix may be appended to procName.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procName);
        /// <summary>
        /// One help provider for the whole application. It stays null until the first InitHelp call
        /// creates it, and later calls reuse it.
        /// </summary>
        public static HelpProvider _helpProv = null;
        /// <summary>
        /// Window-long index of the style word, for use with GetWindowLong and SetWindowLong.
        /// </summary>
        public static int GWL_STYLE = (-16);
        /// <summary>
        /// Style bit that marks a window as a child, which is clipped to its parent and moves with
        /// it.
        /// </summary>
        public static int WS_CHILD = 0x40000000;

        //HCL layer default color array: byte[256,3] for color index 0-255
        public static Byte[,] RGBArray = new byte[,]{
            {0,0,0},          {255,0,0},        {255,255,0},      {0,255,0},        {0,255,255}, 
            {0,0,255},        {255,0,255},      {255,255,255},    {128,128,128},    {192,192,192},
            {255 ,0,0},       {255,127,127},    {204,0,0},        {204,102,102},    {153,0,0},
            {153,76,76 },     {127,0,0},        {127,63,63},      {76,0,0},         {76,38,38}, 
            {255,63,0},       {255, 159,127},   {204,51,0},       {204,127,102},    {153,38,0}, 
            {153,95,76},      {127,31 ,0},      {127,79,63},      {79,19,0},        {76,47,38}, 
            {255,127,0},      {255,191,127},    {204,102,0},      {204,153,102},    {153,76,0}, 
            {153 ,114,76},    {127,63,0},       {127,95,63},      {76,38,0},        {76,57,38},
            {255 ,191,0},     {255,223,127},    {204,153,0},      {204,178,102},    {153,114,0}, 
            {153,133,76},     {127,95,0},       {127,111,63},     {76,57 ,0},       {76,66,38},
            {255 ,255,0},     {255,255 ,127},   {204,204,0},      {204,204,102},    {153 ,153,0}, 
            {153,153,76},     {127,127,0},      {127,127,63},     {76,76,0},        {76,76,38}, 
            {191,255,0},      {223,255 ,127},   {153,204,0},      {178,204,102},    {114 ,153,0}, 
            {133 ,153,76},    {95,127,0},       {111,127,63},     {57,76,0},        {66,76,38},
            {127,255,0},      {191,255,127},    {102,204,0},      {153,204,102},    {76, 153,0}, 
            {114,153,76},     {63,127,0},       {95,127 ,63},     {38,76,0},        {57,76,38}, 
            {63,255,0},       {159,255,127},    {51, 204,0},      {127,204,102},    {38,153 ,0}, 
            {95,153,76},      {31,127,0},       {79,127,63},      {19,76,0},        {47,76,38}, 
            {0,255,0},        {127,255,127},    {0 ,204,0},       {102,204,102},    {0,153,0}, 
            {75,153,76},      {0,127,0},        {63,127,63},      {0,76 ,0},        {38,76,38}, 
            {0,255,63},       {127,255,159},    {0,204,51},       {102,204,127},    {0,153,38}, 
            {76,153,95},      {0,127,31},       {63,127 ,79},     {0,76,19},        {38,76,47}, 
            {0,255,127},      {127,255,191},    {0,204,102},      {102,204,153},    {0,153, 76}, 
            {76,153 ,114},    {0,127,63},       {63,127,95},      {0,76,38},        {38,76,57},
            {0,255,191},      {127,255,223},    {0,204,153},      {102,204,178},    {0,153, 114}, 
            {76,153,133},     {0,127,95},       {63,127,111},     {0 ,76,57},       {38,76,66},
            {0,255,255},      {127,255,255},    {0,204,204},      {102,204,204},    {0,153,153}, 
            {76,153,153},     {0,127,127},      {63,127,127},     {0,76,76},        {38,76,76}, 
            {0,191,255},      {127,223,255},    {0 ,153,204},     {102,178,204},    {0,114,153}, 
            {76,133 ,153},    {0,95,127},       {63,111,127},     {0,57,76},        {38,66,76}, 
            {0,127,255},      {127,191,255},    {0,102,204},      {102,153, 204},   {0,76,153}, 
            {76,114,153},     {0,63,127},       {63,95,127 },     {0,38,76},        {38,57, 76}, 
            {0,63,255},       {127,159,255},    {0,51,204},       {102,127,204},    {0,38,153}, 
            {76,95 ,153},     {0,31,127},       {63,79,127},      {0,19,76},        {38,47,76}, 
            {0,0,255},        {127,127,255},    {0,0,204},        {102,102,204},    {0,0,153}, 
            {76,76,153},      {0,0,127},        {63,63,127},      {0,0,76},         {38,38,76}, 
            {63,0,255},       {159,127,255},    {51,0,204},       {127,102,204},    {38,0,153}, 
            {95,76,153},      {31,0,127},       {79,63,127},      {19,0,76},        {47,38,76}, 
            {127,0,255},      {191,127,255},    {102,0,204},      {153,102,204},    {76,0,153}, 
            {114,76,153},     {63,0,127},       {95,63,127},      {38,0,76},        {57,38,76},
            {191,0,255},      {223,127,255},    {153,0,204},      {178,102,204},    {114,0,153}, 
            {133,76,153},     {95,0,127},       {111,63,127},     {57,0,76},        {66,38,76},
            {255,0,255},      {255,127,255},    {204,0,204},      {204,102,204},    {153,0,153},
            {153,76,153},     {127,0,127},      {127,63,127},     {76,0,76},        {76,38,76},
            {255,0,191},      {255,127,223},    {204,0,153},      {204,102,178},    {153,0,114},
            {153,76,133 },    {127,0,95},       {127,63,111},     {76,0,57},        {76,38,66},
            {255,0,127},      {255, 127,191},   {204, 0, 102},    {204,102,153},    {153,0,76},
            {153,76,114},     {127,0,63},       {127,63,95},      {76,0,38},        {76,38,57},
            {255,0,63},       {255,127,159},    {204,0,51},       {204,102,127},    {153,0,38}, 
            {153,76,95},      {127,0,31},       {127,63,79},      {76,0,19},        {76,38,47}, 
            {51,51,51},      {91,91,91},       {132,132,132},    {173,173,173},    {214,214,214}, 
            {255,255,255}};

        //Extract calling app path:
        public static string GetAppPath()
        {
            // Returns the folder of the assembly that contains this code, without a trailing
            // backslash, or an empty string when no folder can be found. Example: a location of
            // C:\Apps\Tool\Tool.dll yields C:\Apps\Tool.
            string AppPath;
            int x;

            if (System.Reflection.Assembly.GetExecutingAssembly() == null)
            {
                return "";
            }

            // Location is the full path of the loaded file. It is empty for an assembly loaded
            // from a byte array, and the next check covers that case.
            AppPath = System.Reflection.Assembly.GetExecutingAssembly().Location;

            if (string.IsNullOrEmpty(AppPath))
                return "";

            // Only a backslash is searched for, so a path that uses forward slashes yields an
            // empty string.
            x = AppPath.LastIndexOf("\\");
            if (x == -1)
                return "";

            return AppPath.Substring(0, x);
        }

        //Init help:
        public static void InitHelp()
        {
            // One-time lazy setup: later calls keep the existing provider and its help file path
            // unchanged.
            if (_helpProv == null)
            {
                _helpProv = new HelpProvider();
                // The help file is expected next to this assembly, in the folder GetAppPath finds.
                _helpProv.HelpNamespace = GetAppPath() + "\\" + ProductConstants.HELPFILENAME  ;
            }
        }

        //Take screen shot:
        public static Bitmap TakeScreenShot(Rectangle r)
        {
            //Create resized image
            Size newSize = new Size(r.Width, r.Height);

            //Create an empty bitmap of requested size
            Bitmap pNewBitmap = new Bitmap(r.Width, r.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            //Create a graphics object:
            using (Graphics pGraphic = Graphics.FromImage(pNewBitmap))
            {
                //Copy image in the target rectangle with resizing operation
                pGraphic.CopyFromScreen(r.Left, r.Top, 0, 0, newSize, CopyPixelOperation.SourceCopy);
            }

            // The screen area r is copied one to one from its top-left corner into the bitmap
            // origin, so the bitmap has exactly r's size. The caller owns the returned bitmap and
            // must dispose it.
            return pNewBitmap;
        }

        /// <summary>
        /// Downloads the resource at url and decodes it as an image. Every exception is caught, so
        /// a bad URL, a network error or data that is not an image gives null instead of an error.
        /// </summary>
        public static Bitmap GetBitMapFromURL(string url)
        {
            MemoryStream memoryStream = null;
            Stream stream             = null;
            Bitmap bitmap             = null;

            try
            {
                WebRequest webRequest = WebRequest.Create(url);
                WebResponse webResponse = webRequest.GetResponse();
                stream = webResponse.GetResponseStream();

                // The response is copied 1 KB at a time into memory, so it can still be decoded
                // after the network stream is closed.
                byte[] buffer = new byte[1024];

                memoryStream = new MemoryStream();

                int iReadCount;
                while ((iReadCount = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    memoryStream.Write(buffer, 0, iReadCount);
                }

                stream.Close();
                stream = null;
                // GDI+ needs the source stream to stay open for the life of a stream-based Bitmap.
                // Copying into a new Bitmap detaches the result, so the memory stream can be
                // closed here.
                using (Bitmap downloadedBitmap = new Bitmap(memoryStream))
                {
                    bitmap = new Bitmap(downloadedBitmap);
                }
                memoryStream.Close();
                memoryStream = null;
            }
            catch (Exception)
            {
                // Releases whichever streams were still open when the exception occurred, then
                // falls through to return bitmap.
                if (stream != null)
                {
                    stream.Close();
                }

                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
            }

             return bitmap;
        }

        /// <summary>
        /// Scales imgToResize to fit inside size, keeping its aspect ratio by using the smaller of
        /// the two scale factors. Example: 800x600 into 400x400 gives factors 0.5 and 0.667; 0.5 is
        /// used and the result is 400x300. One side can therefore come out smaller than requested,
        /// and nothing pads it. Enlarging works the same way when size is bigger than the source.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            //Get the image current width  
            int sourceWidth = imgToResize.Width;
            //Get the image current height  
            int sourceHeight = imgToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            //Calulate  width with new desired size  
            nPercentW = ((float)size.Width / (float)sourceWidth);
            //Calculate height with new desired size  
            nPercentH = ((float)size.Height / (float)sourceHeight);
            // Choosing the smaller factor guarantees that neither output side exceeds the
            // requested box.
            if (nPercentH >= nPercentW)
                nPercent = nPercentW;
            else
                nPercent = nPercentH;
            //New Width  
            int destWidth = (int)(sourceWidth * nPercent);
            //New Height  
            int destHeight = (int)(sourceHeight * nPercent);
            // The int casts above truncate, so 333.9 pixels becomes 333. The caller owns the new
            // bitmap and must dispose it.
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            // HighQualityBicubic gives the smoothest scaling GDI+ offers, at some cost in speed.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Draw image with new width and height  
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return (Image)b;
        }

        /// <summary>
        /// Maps a color index and its RGB values onto the combo box. Indexes below 8 select the
        /// list entry one past the index, 256 selects the first entry, and any other index is
        /// applied as an explicit RGB color. Example: index 3 selects entry 4, while index 42 sets
        /// the color from red, green and blue.
        /// </summary>
        public static void SetComboBoxColor(AcColorComboBox colorBox, int indexColor, int red, int green, int blue)
        {
            // Negative indexes take this branch as well, so -1 selects entry 0.
            if (indexColor < 8)
            {
                colorBox.SelectedIndex = indexColor + 1;
                return;
            }
            else
            {
                if (indexColor == 256)
                {
                    colorBox.SelectedIndex = 0;
                    return;
                }
            }
            // red, green and blue must each lie in 0-255, otherwise Color.FromArgb throws
            // ArgumentException.
            colorBox.AcColor = Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Converts a window handle to the WinForms Form behind it. Returns null when the handle is
        /// zero, when it belongs to no control in this process, or when that control is not a Form.
        /// </summary>
        public static System.Windows.Forms.Form GetFormFromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero) 
                return null;
            return Control.FromHandle(handle) as Form;
        }

        /// <summary>
        /// Re-parents childHandle under parentHandle and reports whether that worked.
        /// </summary>
        public static bool SetParentFrm(IntPtr childHandle, IntPtr parentHandle)
        {
            IntPtr previousParent = Functions.SetParent(childHandle, parentHandle);
            // SetParent returns the old parent. That value is zero both on failure and when the
            // window had no parent, so a zero result counts as success only if the last Win32
            // error is 0.
            if (previousParent != IntPtr.Zero || Marshal.GetLastWin32Error() == 0)
            {
                return true;
            }
            return false;
        }

        //Get system information:
        public static string GetSystemInformation()
        {
            // Builds a CRLF-separated report of the OS version and bitness, the runtime version,
            // the processor name and the license state.
            string systemInformation;

            systemInformation = 
                "SYSTEM INFORMATION:\r\n\r\n" +
                "OS Version: " + Environment.OSVersion.ToString();

            // IntPtr.Size reflects the running process, so a 32-bit process on 64-bit Windows
            // reports 32 bit. Any other size adds nothing.
            switch (IntPtr.Size)
            {
                case (8):
                    systemInformation = systemInformation + " (64 bit)";
                    break;
                case (4):
                    systemInformation = systemInformation + " (32 bit)";
                    break;
            }

            systemInformation = systemInformation + "\r\nOS number: " + Environment.Version?.ToString();

            RegistryKey localSoftware = Registry.LocalMachine;
            // Reads the processor name string from the first CPU's description key under
            // HKEY_LOCAL_MACHINE.
            localSoftware = localSoftware.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0");

            systemInformation = systemInformation + "\r\nCPU: " + (string)localSoftware.GetValue("ProcessorNameString");
            localSoftware.Close();

            systemInformation = systemInformation + "\r\n" + ProductConstants.MAINPRODUCTNAME + "Software License status: ";
            // The bit of value 8 in the feature flags selects Trial; when it is clear the report
            // says Authorized. Example: flags 0x0C has the bit set and gives Trial, while 0x04
            // gives Authorized.
            if ((Interface.m_Features & 8) != 0)
            {
                systemInformation = systemInformation + "Trial";
            }
            else
            {
                systemInformation = systemInformation + "Authorized";
            }

            return systemInformation;
        }

        //Other functions:
        public static void ShowErrorMessage(string errorMsg, string detailedErrorMsg, System.Windows.Forms.Form f)
        {
            frmError dlgError = new frmError(errorMsg, detailedErrorMsg);

            // The dialog is modal and blocks until it is closed. With a live owner form it is
            // parented to that form; otherwise ShowDialog without an owner lets WinForms use the
            // active window.
            if (f == null || f.IsDisposed)
            {
                dlgError.ShowDialog();
            }
            else
            {
                dlgError.ShowDialog(f);
            }
        }

        /// <summary>
        /// Tiles text across imgPhoto in place as a faint watermark. Each cell draws the text
        /// twice: a dark translucent copy shifted down by intSpace, then a light translucent copy
        /// on top. Every second row starts half a cell to the left, so the rows stagger.
        /// </summary>
        public static void TextWaterMark(Image imgPhoto, string text)
        {
           Graphics objGraphic =  Graphics.FromImage(imgPhoto);

            objGraphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
          
            SolidBrush objBrush = new SolidBrush(Color.FromArgb(35, 100, 100, 100));

            StringFormat objFormat = new StringFormat();
            objFormat.Alignment = StringAlignment.Near;

            float size;

            // The font size is one hundredth of the longer side. Example: a 2000x1000 image gets a
            // 20-point font and intSpace 2, so each cell is 20 pixels wider and taller than the
            // measured text.
            if (imgPhoto.Height <= imgPhoto.Width)
                size = (float)(imgPhoto.Width / 100.0);
            else
                size = (float)(imgPhoto.Height / 100.0);

            Font objFont = new Font("arial", size, FontStyle.Bold);

            SizeF objFontSize = objGraphic.MeasureString(text, objFont);

            // intSpace truncates to 0 when the longer side is under 1000 pixels. Both copies then
            // coincide and the cells have no padding.
            int intSpace = (int)(size / 10);

            float x = objFontSize.Width + 10 * intSpace, y = objFontSize.Height + 10 * intSpace;
            float Left;
            float Top = 0;
            SolidBrush objBrush2 = new SolidBrush(Color.FromArgb(25, 255, 255, 255));
           
            // Rows advance by y until Top passes the bottom edge. k only decides the stagger: even
            // rows start at -x/2, so their first copy is clipped at the left edge.
            for (int k=1; Top < imgPhoto.Height; k++)
            {
                if (k % 2 == 0)
                    Left = -x / 2;
                else
                    Left = 0;

                // Left keeps the start value set just above. Copies are drawn until Left reaches
                // the right edge, so the last copy in a row may be cut off.
                for (; Left < imgPhoto.Width; Left = Left+x)
                {                
                    objGraphic.DrawString(text, objFont, objBrush, new PointF(Left, Top + intSpace), objFormat);
                    objGraphic.DrawString(text, objFont, objBrush2, new PointF(Left, Top), objFormat);
                }

                Top = Top + y;
               
            }

            objGraphic.Dispose();
            objBrush.Dispose();
            objBrush2.Dispose();
            objFont.Dispose();
        }

        /// <summary>
        /// Returns true only for the EPSG codes of WGS 84 UTM zones 1-60, which are 32601-32660 in
        /// the north and 32701-32760 in the south. Example: 32633, zone 33 north, returns true. Any
        /// other code returns false.
        /// </summary>
        public static bool IsWGS84(int EPSG)
        {
            if (EPSG >= 32601 && EPSG <= 32660) return true;  // UTM north
            if (EPSG >= 32701 && EPSG <= 32760) return true;  // UTM south

            return false;
        }

        /// <summary>
        /// Looks up messageID in Interface._appMessageDoc with the XPath
        /// //Messages/MSGID&lt;id&gt;/TranslatedMessage (MSGID42 for id 42) and returns that node's
        /// text. A null document, a missing node or any exception gives defaultString. Unlike
        /// GetTranslatedMessage, it reads a different document and gives -1 no special meaning.
        /// </summary>
        public static string TAMSG(int messageID, string defaultString = "")
        {
            if (Interface._appMessageDoc != null)
            {
                string translatedMSG = "";
                try
                {
                    // Because of the leading //, the first matching Messages element anywhere in
                    // the document is used.
                    XmlNode anode = Interface._appMessageDoc.DocumentElement.SelectSingleNode("//Messages/MSGID" + messageID.ToString() + "/TranslatedMessage");
                    if (anode == null)
                    {
                        return defaultString;
                    }
                    else
                    {
                        // InnerText joins all descendant text, so any markup inside the node is
                        // flattened into plain text.
                        translatedMSG = anode.InnerText;
                    }
                }
                catch
                {
                    return defaultString;
                }

                return translatedMSG;
            }
            else
            {
                return defaultString;
            }
        }

        /// <summary>
        /// Performs the same lookup against Interface._messageDoc. An id of -1 skips the lookup and
        /// returns defaulString, just as a null document, a missing node or an exception does.
        /// </summary>
        public static string GetTranslatedMessage(int messageID, string defaulString = "" )
        {
            if (Interface._messageDoc == null || messageID == -1)
            {
                return defaulString;
            }

            string transMsg = "";
          
            try
            {
                XmlNode thisNode = Interface._messageDoc.DocumentElement.SelectSingleNode("//Messages/MSGID" + messageID.ToString() + "/TranslatedMessage");
                if (thisNode != null)
                {
                    transMsg = thisNode.InnerText;
                }
                else
                {
                    return defaulString;
                }

            }
            catch (Exception )
            {
                return defaulString;
            }

            return transMsg;
        }

        /// <summary>
        /// Builds an FTP request with no proxy. It uses passive mode, where the client opens the
        /// data connection, and binary transfer, so no line endings are converted. keepAlive
        /// controls whether the control connection stays open after the request completes.
        /// </summary>
        private static FtpWebRequest ftpRequest(string url, string userName, string password, bool keepAlive = false)
        {
            // new Uri throws for a malformed URL. The cast throws InvalidCastException when the
            // scheme is not ftp, because WebRequest.Create then returns another request type.
            FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new System.Uri(url));
            ftpWebRequest.Proxy = null;
            ftpWebRequest.UsePassive = true;
            ftpWebRequest.UseBinary = true;
            ftpWebRequest.KeepAlive = keepAlive;
            ftpWebRequest.Credentials = new NetworkCredential(userName, password);
            return ftpWebRequest;
        }

        /// <summary>
        /// Copies an FTP file to a local path in 2 KB chunks, creating or overwriting the
        /// destination. Exceptions are not caught. If GetResponse fails, nothing local has been
        /// opened yet. If the copy fails midway, the finally block still closes the file, stream
        /// and response, and the partial file remains.
        /// </summary>
        public static void DownloadFile(string userName, string password, string ftpSourceFilePath, string localDestinationFilePath)
        {
            int bytesRead = 0;
            byte[] buffer = new byte[2048];

            // keepAlive is true here, so the FTP control connection stays open after this request.
            FtpWebRequest request = ftpRequest(ftpSourceFilePath, userName, password, true);

            request.Method = WebRequestMethods.Ftp.DownloadFile;

            WebResponse response = request.GetResponse();
            Stream reader = response.GetResponseStream();
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(localDestinationFilePath, FileMode.Create);

                while (true)
                {
                    bytesRead = reader.Read(buffer, 0, buffer.Length);

                    if (bytesRead == 0)
                        break;

                    fileStream.Write(buffer, 0, bytesRead);
                }
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
                reader.Close();
                response.Close();
            }
        }

        /// <summary>
        /// Expresses filespec relative to folder using Uri.MakeRelativeUri. Both arguments must be
        /// absolute paths, or new Uri throws. Example: C:\Data\Maps\a.dwg relative to C:\Data gives
        /// Maps\a.dwg. Unescaping turns characters that Uri encodes, such as %20, back into spaces,
        /// and slashes become backslashes.
        /// </summary>
        public static string GetRelativePath(string filespec, string folder)
        {
            // The trailing backslash makes the folder count as a directory. Without it the last
            // folder name is treated as a file, and the result would begin with that name, as in
            // Data\Maps\a.dwg.
            if (!folder.EndsWith("\\")) folder += "\\";
            Uri pathUri = new Uri(folder);

            Uri fileUri = new Uri(filespec);
            return Uri.UnescapeDataString(pathUri.MakeRelativeUri(fileUri).ToString()).Replace("/", "\\");
        }

        /// <summary>
        /// Returns the path from the folder absPath to relTo. It emits one ..\ for each non-empty
        /// segment of absPath after the shared prefix, then relTo's remaining segments. Example:
        /// absPath C:\a\b and relTo C:\a\c\d.txt share C:\a, giving ..\c\d.txt.
        /// </summary>
        public static string RelativePathFromAbsPath(string absPath, string relTo)
        {
            if (string.IsNullOrEmpty(relTo))
            {
                return "";
            }
            string[] absParts = absPath.Split(new char[]
            {
                '\\'
            });
            string[] relParts = relTo.Split(new char[]
            {
                '\\'
            });
            int len = (absParts.Length < relParts.Length) ? absParts.Length : relParts.Length;
            int lastCommonRoot = -1;
            for (int i = 0; i < len; i++)
            {
                // Segments are compared ordinally and case-sensitively, so C:\A and c:\a share no
                // root, and the method then returns an empty string.
                if (absParts[i] != relParts[i])
                {
                    break;
                }
                lastCommonRoot = i;
            }
            if (lastCommonRoot == -1)
            {
                return string.Empty;
            }
            StringBuilder relativePath = new StringBuilder();
            for (int i = lastCommonRoot + 1; i < absParts.Length; i++)
            {
                // Empty segments, such as the one a trailing backslash in absPath leaves, add no
                // ..\ step.
                if (absParts[i].Length > 0)
                {
                    relativePath.Append("..\\");
                }
            }
            for (int i = lastCommonRoot + 1; i < relParts.Length - 1; i++)
            {
                relativePath.Append(relParts[i] + "\\");
            }
            // The final segment of relTo is appended without a trailing backslash.
            relativePath.Append(relParts[relParts.Length - 1]);
            return relativePath.ToString();
        }

        /// <summary>
        /// Resolves relPath against refPath, which may name a folder or a file. Each leading ..\ in
        /// relPath drops one folder of refPath. Example: ..\..\x\y.txt with refPath
        /// C:\a\b\c\file.dwg drops file.dwg, then c and b, giving C:\a\x\y.txt.
        /// </summary>
        public static string AbsolutePathFromRelPath(string relPath, string refPath)
        {
            string[] textArray = relPath.Split(new char[]{'\\'});
            string[] textArray2 = refPath.Split(new char[]{'\\'});
            int length = textArray.Length;
            int num = textArray2.Length;
            if (relPath.EndsWith(@"\"))
            {
                length--;
            }
            // A trailing backslash leaves an empty last segment, and a last segment that contains
            // a dot is taken as a file name. Either way that segment is left out of the folder
            // count num.
            if (refPath.EndsWith(@"\"))
            {
                num--;
            }
            else if (textArray2[textArray2.Length - 1].Contains("."))
            {
                num--;
            }
            int num2 = 0;
            int index = 0;
            // Only ..\ at the very start of relPath is counted. The bounds check keeps Substring
            // from reading past the end.
            while (index + 3 <= relPath.Length && (relPath.Substring(index, 3) == "..\\"))
            {
                num2++;
                index += 3;
            }
            // At least the first segment, the drive, must remain. More ..\ steps than folders
            // below it return an empty string. Example: refPath C:\a gives num 2 and allows one
            // step.
            if (num2 > (num - 1))
            {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < (num - num2); i++)
            {
                builder.Append(textArray2[i] + "\\");
            }
            // The rest of relPath after the counted ..\ prefixes is appended unchanged.
            builder.Append(relPath.Substring(num2 * 3));
            return builder.ToString();
        }

        /// <summary>
        /// Asks for a .dgw file and writes the first five values of geoparams, one per line. The
        /// first four use 14 fixed decimals and the fifth uses default formatting, all in the
        /// culture held by Interface._cInfoEnUS, which LoadGeoRefParams also parses with.
        /// Cancelling writes nothing. geoparams needs at least five elements, or indexing throws.
        /// </summary>
        public static void SaveGeoRefParams(double[] geoparams, IWin32Window owner)
        {
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            // Dialog texts come from the translated message table and fall back to the English
            // defaults.
            dlgSaveFile.Title =  GetTranslatedMessage(661, "Save georeference parameters");
            dlgSaveFile.FileName = "";
            dlgSaveFile.Filter = GetTranslatedMessage(663, "DGW file")+ "|*.dgw" ;
            dlgSaveFile.FilterIndex = 1;

            if (dlgSaveFile.ShowDialog(owner)== DialogResult.OK)
            {
                string [] strGepParams = new string [5];
                strGepParams[0] = geoparams[0].ToString("0.00000000000000", Interface._cInfoEnUS);
                strGepParams[1] = geoparams[1].ToString("0.00000000000000", Interface._cInfoEnUS);
                strGepParams[2] = geoparams[2].ToString("0.00000000000000", Interface._cInfoEnUS);
                strGepParams[3] = geoparams[3].ToString("0.00000000000000", Interface._cInfoEnUS);
                strGepParams[4] = geoparams[4].ToString(Interface._cInfoEnUS);
                // WriteAllLines overwrites an existing file. The save dialog asks before
                // overwriting by default.
                System.IO.File.WriteAllLines(dlgSaveFile.FileName , strGepParams );
            }
        }

        /// <summary>
        /// Asks for a .dgw file and returns its first five lines parsed as doubles, or null when
        /// the user cancels or the file is unusable. Lines after the fifth are ignored.
        /// </summary>
        public static double[] LoadGeoRefParams(IWin32Window owner)
        {
            OpenFileDialog dlgSaveFile = new OpenFileDialog();
            dlgSaveFile.Title = GetTranslatedMessage(662, "Load georeference parameters"); 
            dlgSaveFile.FileName = "";
            dlgSaveFile.Filter = GetTranslatedMessage(663, "DGW file") + "|*.dgw";
            dlgSaveFile.FilterIndex = 1;

            double[] geoparams = null;

            // The empty OK branch just falls through to the loading code below; cancelling returns
            // null.
            if (dlgSaveFile.ShowDialog(owner) == DialogResult.OK)
            {

            }
            else
            {
                return null;
            }

            geoparams =  new double[5];
            double paramvalue;
            string[] paramstrings = System.IO.File.ReadAllLines( dlgSaveFile.FileName);
            // Fewer than five lines, or any of the first five failing to parse, shows the same
            // error and returns null rather than a partly filled array.
            if (paramstrings.Length < 5)
            {
                MessageBox.Show(GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            for (int i = 0; i < 5; i++)
            {
                // NumberStyles.Float accepts surrounding whitespace, a sign, a decimal point and
                // an exponent, but no thousands separators, so 1,234.5 fails.
                if (double.TryParse(paramstrings[i], NumberStyles.Float, Interface._cInfoEnUS, out paramvalue))
                {
                    geoparams[i] = paramvalue;
                }
                else
                {
                    MessageBox.Show(GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

            }

            return geoparams;
          
        }

        //Function to test if a file is locked
        public static bool IsFileLocked(string fileName)
        {
            // A file counts as locked when it cannot be opened for reading with FileShare.None,
            // meaning some other handle has it open. A missing file counts as unlocked. Exceptions
            // other than IOException, such as UnauthorizedAccessException, reach the caller.
            FileStream fs = null;

            if (System.IO.File.Exists(fileName))
            {
                try
                {
                    FileInfo file = new FileInfo(fileName);
                    fs = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
                }
                catch (IOException)
                {
                    return true;
                }
                finally
                {
                    // The probe handle is closed at once, so the check itself leaves no lock
                    // behind.
                    if (fs != null) fs.Close();
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the .NET Framework versions found under the NDP registry key to the console and
        /// returns nothing. Each subkey whose name starts with v is reported from its own Version
        /// value or, when that value is empty, from its child keys.
        /// </summary>
        public static void GetVersionFromRegistry()
        {
            // Opens the registry key for the .NET Framework entry.
            using (RegistryKey ndpKey =
                RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "").
                OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
            {
                foreach (string versionKeyName in ndpKey.GetSubKeyNames())
                {
                    if (versionKeyName.StartsWith("v"))
                    {

                        RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName);
                        string name = (string)versionKey.GetValue("Version", "");
                        string sp = versionKey.GetValue("SP", "").ToString();
                        string install = versionKey.GetValue("Install", "").ToString();
                        // An empty Install value prints just the key name and version. With
                        // Install present, a line is printed only when Install is 1 and a service
                        // pack value exists.
                        if (String.IsNullOrEmpty(install)) //No install info; it must be in a child subkey
                        { System.Console.WriteLine(versionKeyName + "  " + name); }
                        else
                        {
                            if (sp != "" && install == "1")
                            {
                                System.Console.WriteLine(versionKeyName + "  " + name + "  SP" + sp);
                            }
                        }
                        // A key with its own Version value is complete; only keys without one go
                        // on to their child keys.
                        if (name != "")
                        {
                            continue;
                        }
                        foreach (string subKeyName in versionKey.GetSubKeyNames())
                        {
                            RegistryKey subKey = versionKey.OpenSubKey(subKeyName);
                            name = (string)subKey.GetValue("Version", "");
                            if (name != "")
                                sp = subKey.GetValue("SP", "").ToString();
                            install = subKey.GetValue("Install", "").ToString();
                            if (String.IsNullOrEmpty(install)) //No install info; it must be later.
                            {
                                System.Console.WriteLine(versionKeyName + "  " + name);
                            }
                            else
                            {
                                // Child keys print with an SP suffix when they have a service pack
                                // value, plain when only Install is 1, and not at all otherwise.
                                if (sp != "" && install == "1")
                                {
                                    System.Console.WriteLine("  " + subKeyName + "  " + name + "  SP" + sp);
                                }
                                else if (install == "1")
                                {
                                    System.Console.WriteLine("  " + subKeyName + "  " + name);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the 32-bit view of HKEY_CLASSES_ROOT for three things: an interface key exists,
        /// the type library's win32 path names an existing file equal to GEPath ignoring case, and
        /// a CLSID key exists. Any missing key, any mismatch or any exception gives false.
        /// </summary>
        public static bool IsGEServerRegistered(string GEPath)
        {
            try
            {
                // Registry32 selects the redirected 32-bit view on 64-bit Windows and the only
                // view on 32-bit Windows.
                RegistryKey registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                RegistryKey registryKey2 = registryKey.OpenSubKey("Interface\\{2830837B-D4E8-48C6-B6EE-04633372ABE4}", false);
                if (registryKey2 == null)
                {
                    return false;
                }
                registryKey2 = registryKey.OpenSubKey("TypeLib\\{3476FAB2-687F-4EA6-9AC2-88D72DC7D7FC}\\1.0\\0\\win32", false);
                if (registryKey2 == null)
                {
                    return false;
                }
                // An empty value name reads the key's default value.
                var typeLibPath = (string)registryKey2.GetValue("");
                if (!System.IO.File.Exists(typeLibPath))
                {
                    return false;
                }
                else
                {
                    // Both paths are upper-cased, so the comparison ignores letter case.
                    if (!(GEPath.ToUpper() == typeLibPath.ToUpper()))
                    {
                        return false;
                    }
                }

                registryKey2 = registryKey.OpenSubKey("CLSID\\{F4F7B301-7C59-4851-BA97-C51F110B590F}", false);
                if (registryKey2 == null)
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the interop helper with elevation and reports only whether the launch call
        /// succeeded. If Interface.GetGoogleEarthPath returns an empty string, the install question
        /// is passed to Interface.DownloadGEMsg instead and false is returned.
        /// </summary>
        public static bool LaunchGEServer(Interface cadInterface)
        {
            try
            {
                //Ensure Google Earth is installed:
                if (Interface.GetGoogleEarthPath() == string.Empty)
                {
                    Interface.DownloadGEMsg(Functions.GetTranslatedMessage(864, "Google Earth application not found. Do you want to install the latest Google Earth version compatible with CAD-Earth now?"), -1);
                    return  false;
                }

                //Run as administrator
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                // The helper executable must sit in the folder that GetAppPath returns.
                processStartInfo.FileName = GetAppPath() + "\\GEINTEROP.EXE";
                // The runas verb requests elevation through UAC. If the user declines,
                // Process.Start throws and the catch returns false.
                processStartInfo.Verb = "runas";
                System.Diagnostics.Process.Start(processStartInfo);
                // Returns true after Interface.WaitSeconds(2) without checking the started
                // process.
                Interface.WaitSeconds(2);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stores show as the text True or False in the enableTips value of the current user's key,
        /// opened for writing. If the key does not exist nothing is created, and any error is
        /// ignored.
        /// </summary>
        public static void SetShowGETips(bool show)
        {
            try
            {
                RegistryKey user = Registry.CurrentUser.OpenSubKey(@"Software\Google\Google Earth Pro" ,true);
                if (user != null)
                {
                    user.SetValue("enableTips" , show.ToString());
                    user.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads enableTips back and returns true only for the text TRUE in any letter case. A
        /// missing key leaves the FALSE default. A missing value makes GetValue return null,
        /// ToUpper then throws and the catch returns false; a non-string value fails the cast and
        /// gives false in the same way.
        /// </summary>
        public static bool GetShowGETips()
        {
            try
            {
                RegistryKey user = Registry.CurrentUser.OpenSubKey(@"Software\Google\Google Earth Pro");
                string tempstr = "FALSE";

                if (user != null)
                {
                   tempstr = (string)user.GetValue("enableTips");
                   user.Close();
                }

                if (tempstr.ToUpper() == "TRUE")
                    return true;
                else
                    return false;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Turns desktop composition off by calling DwmEnableComposition(0) through a pointer
        /// looked up at runtime. The call is skipped silently when the library or the export is
        /// missing, and every exception is swallowed.
        /// </summary>
        public static void DisableAeroDesktopWindowManager()
        {
            IntPtr pLibrary = IntPtr.Zero;

            try
            {
                //Get library pointer
                pLibrary = LoadLibrary("dwmapi.dll");
                if (pLibrary == IntPtr.Zero)
                    return;

                //Get method entry point
                IntPtr pProc = GetProcAddress(pLibrary, "DwmEnableComposition");

                if (pProc == IntPtr.Zero)
                    return;

                //Convert pointer to delegate
                var pDel = (DwmEnableCompositionDelegate)Marshal.GetDelegateForFunctionPointer(pProc, typeof(DwmEnableCompositionDelegate));

                //Call the method to enable/disable Aero
                if (pDel != null)
                {
                     pDel(0);   // to enable, pass 1
                     return;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Managed signature of DwmEnableComposition: it takes 0 or 1 and returns an HRESULT as
        /// int.
        /// </summary>
        internal delegate int DwmEnableCompositionDelegate(int enable);

        /// <summary>
        /// Replaces every straight double quote with the double prime ″, and returns null for null.
        /// Example: say "hi" becomes say ″hi″.
        /// </summary>
        public static string EscapeDoubleQuotes(string input)
        {
            if (input != null)
            {
                return input.Replace("\"", "″");
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adapts a raw window handle to IWin32Window, so a native window can be passed wherever
        /// WinForms expects an owner, such as the owner parameter of SaveGeoRefParams or
        /// LoadGeoRefParams.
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

        /// <summary>
        /// Writes the type library entry under rootKey: TypeLib\{id}\1.0 with a description, then
        /// 0\win32, whose default value is serverPath in double quotes. In the COM layout, 1.0 is
        /// the version, 0 the locale ID and win32 the platform. This is the path
        /// IsGEServerRegistered reads. CreateSubKey also opens existing keys, so repeated calls
        /// overwrite the values.
        /// </summary>
        static void RegisterGETypeLib(string serverPath, Microsoft.Win32.RegistryKey rootKey)
        {
            RegistryKey typeLibKey = rootKey.CreateSubKey("TypeLib\\{3476FAB2-687F-4EA6-9AC2-88D72DC7D7FC}");
            RegistryKey registryKey = typeLibKey.CreateSubKey("1.0");
            // Closing a parent key does not affect subkeys already opened from it, so the parent
            // can be released early.
            typeLibKey.Close();
            registryKey.SetValue("", "Google Earth 1.0 Type Library");
            RegistryKey localeKey = registryKey.CreateSubKey("0");
            RegistryKey registryKey2 = localeKey.CreateSubKey("win32");
            localeKey.Close();
            registryKey2.SetValue("", "\"" + serverPath + "\"");
            registryKey2.Close();
            registryKey.Close();
        }

        /// <summary>
        /// On 64-bit Windows the entry goes into both the 64-bit and the 32-bit views of
        /// HKEY_CLASSES_ROOT. On 32-bit Windows there is only the one view. Any exception is shown
        /// in a message box rather than thrown.
        /// </summary>
        static void RegisterGEServer(string serverPath)
        {
            try
            {
                RegistryKey registryKey;
                if (!Environment.Is64BitOperatingSystem)
                {
                    registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                    RegisterGETypeLib(serverPath, registryKey);
                }
                else
                {
                    registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);
                    RegisterGETypeLib(serverPath, registryKey);
                    // The 64-bit view key is closed before registryKey is reused for the 32-bit
                    // view, which the shared Close after the branch releases.
                    registryKey.Close();
                    registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                    RegisterGETypeLib(serverPath, registryKey);
                }
                registryKey.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RegisterGEServer: " + ex.ToString());
            }
        }

        /// <summary>
        /// Creates Interface\{iid} with the interface name as its default value. It adds a
        /// ProxyStubClsid32 subkey holding a fixed proxy/stub class ID, and a TypeLib subkey that
        /// points at the type library RegisterGETypeLib writes, version 1.0.
        /// </summary>
        static void RegisterGEInterface(RegistryKey rootKey, string interfaceKeyPath, string interfaceName)
        {
            RegistryKey registryKey = rootKey.CreateSubKey(interfaceKeyPath);
            registryKey.SetValue("", interfaceName);
            RegistryKey registryKey2 = registryKey.CreateSubKey("ProxyStubClsid32");
            registryKey2.SetValue("", "{00020424-0000-0000-C000-000000000046}");
            registryKey2.Close();
            RegistryKey registryKey3 = registryKey.CreateSubKey("TypeLib");
            registryKey3.SetValue("", "{3476FAB2-687F-4EA6-9AC2-88D72DC7D7FC}");
            registryKey3.SetValue("Version", "1.0");
            registryKey3.Close();
            registryKey.Close();
        }

        static void RegisterGEInterfaces(RegistryKey rootKey)
        {
            // Registers eleven interfaces, all linked to the same type library. The first IID is
            // the interface key IsGEServerRegistered checks.
            RegisterGEInterface(rootKey, "Interface\\{2830837B-D4E8-48C6-B6EE-04633372ABE4}", "IApplicationGE");
            RegisterGEInterface(rootKey, "Interface\\{F4F7B301-7C59-4851-BA97-C51F110B590F}", "IPointOnTerrainGE");
            RegisterGEInterface(rootKey, "Interface\\{08D46BCD-AF56-4175-999E-6DDC3771C64E}", "ICameraInfoGE");
            RegisterGEInterface(rootKey, "Interface\\{E39391AE-51C0-4FBD-9042-F9C5B6094445}", "ITimeGE");
            RegisterGEInterface(rootKey, "Interface\\{D794FE36-10B1-4E7E-959D-9638794D2A1B}", "ITimeIntervalGE");
            RegisterGEInterface(rootKey, "Interface\\{D08577E0-365E-4216-B1A4-19353EAC1602}", "ITourControllerGE");
            RegisterGEInterface(rootKey, "Interface\\{524E5B0F-D593-45A6-9F87-1BAE7D338373}", "ISearchControllerGE");
            RegisterGEInterface(rootKey, "Interface\\{BE5E5F15-8EC4-4DCC-B48D-9957D2DE4D05}", "IAnimationControllerGE");
            RegisterGEInterface(rootKey, "Interface\\{865AB2C1-38C5-492B-8B71-AC73F5A7A43D}", "IViewExtentsGE");
            RegisterGEInterface(rootKey, "Interface\\{92547B06-0007-4820-B76A-C84E402CA709}", "IFeatureGE");
            RegisterGEInterface(rootKey, "Interface\\{851D25E7-785F-4DB7-95F9-A0EF7E836C44}", "IFeatureCollectionGE");
        }

        /// <summary>
        /// Writes the interface entries with the same one-or-two-view pattern as RegisterGEServer
        /// and reports any exception in a message box.
        /// </summary>
        static void RegisterGE32Keys()
        {
            try
            {
                RegistryKey registryKey;
                if (!Environment.Is64BitOperatingSystem)
                {
                    registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                    RegisterGEInterfaces(registryKey);
                }
                else
                {
                    registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);
                    RegisterGEInterfaces(registryKey);
                    registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                    RegisterGEInterfaces(registryKey);
                }
                registryKey.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RegisterGE32Keys: " + ex.ToString());
            }
        }
    }
}
