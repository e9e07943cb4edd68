/*
 * Exposes entry points that a host CAD program calls: language and help setup, support and about
 * dialogs, world-file and number helpers, and a set of georeferencing forms that the host drives
 * step by step. Every dialog follows one pattern. A window handle of -1 shows the form top-most
 * with no owner. Any other handle is wrapped, and it owns a hidden wrapper form that in turn owns
 * the modal dialog. The georeferencing calls share the fields m_frmGeoRefDWG, int_0,
 * frmEditGeoRefParams_0 and frmGeoRefDwgPts_0, so a form must be created before its setters run;
 * those setters return 0 or null while the form is null or disposed. CE_InitCE loads the
 * translation documents that CE_GetTranslatedMessage and GetLang read, and both fall back to
 * defaults when nothing is loaded.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Xml;
using System.Threading;
using System.IO;
using System.IO.Compression;

using REarth;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using ns4;
using GMap.NET.Projections;
using ns1;
using System.Drawing;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// Rewrites a bitmap in place, pixel by pixel. Pixels equal to oldColor become newColor,
        /// but only when bWithColorIgnore is set. Every other pixel is handled by type: 1 turns it
        /// black, 2 turns it gray, and any other value inverts only the pixels that equal newColor
        /// (and only with the flag). All errors are swallowed, so a failure can leave the bitmap
        /// partly processed.
        /// </summary>
        static void ReplaceColor(Bitmap sourceBitmap, Color oldColor, Color newColor, int type, bool bWithColorIgnore)
        {
            // Declared outside the try so that the finally block can tell whether LockBits
            // succeeded before it unlocks.
            System.Drawing.Imaging.BitmapData sourceData = null;

            try
            {
                // Lock the bitmap's bits
                sourceData = sourceBitmap.LockBits(new Rectangle(0, 0, sourceBitmap.Width, sourceBitmap.Height),
                    System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

                // The bits are locked as 24bpp, so each pixel is 3 bytes stored in blue, green,
                // red order. That is why *p is compared with B, p[1] with G and p[2] with R.
                unsafe
                {
                    byte* p = (byte*)(void*)sourceData.Scan0;

                    for (int k = 0; k < sourceData.Height; k++)
                    {
                        for (int i = 0; i < sourceData.Width; i++)
                        {
                            if (*p == oldColor.B && p[1] == oldColor.G && p[2] == oldColor.R)
                            {
                                // A pixel that matches oldColor never reaches the type switch.
                                // Without the flag it is left exactly as it was.
                                if (bWithColorIgnore)
                                {
                                    *p = newColor.B;
                                    p[1] = newColor.G;
                                    p[2] = newColor.R;
                                }
                            }
                            else
                            {
                                switch (type)
                                {

                                    // Type 1 blacks out every pixel that does not match oldColor.
                                    case 1:
                                        p[2] = p[1] = *p = 0;
                                        break;
                                    case 2:
                                        byte value;
                                        // Type 2 turns a pixel equal to newColor into the gray of
                                        // its inverted color. For example, if newColor is white,
                                        // (255,255,255) inverts to 0 in every channel and gives
                                        // gray 0.
                                        if (bWithColorIgnore && (*p == newColor.B && p[1] == newColor.G && p[2] == newColor.R))
                                        {
                                            value = (byte)((255 - *p) * .11 + (255 - p[1]) * .59 + (255 - p[2]) * .30);
                                        }
                                        else
                                        {
                                            // Weighted gray. For B=50, G=100, R=200: 5.5 + 59 + 60
                                            // = 124.5, which the byte cast truncates to 124 and
                                            // writes to all three channels.
                                            value = (byte)(*p * .11 + p[1] * .59 + p[2] * .30);
                                        }
                                        *p = value;
                                        p[1] = value;
                                        p[2] = value;
                                        break;
                                    default:
                                        // The default branch changes nothing except pixels equal
                                        // to newColor, which are inverted channel by channel.
                                        if (bWithColorIgnore && (*p == newColor.B && p[1] == newColor.G && p[2] == newColor.R))
                                        {
                                            *p = (byte)(255 - *p);
                                            p[1] = (byte)(255 - p[1]);
                                            p[2] = (byte)(255 - p[2]);
                                        }
                                        break;
                                }
                            }
                            p += 3;
                        }
                        // Skips the row padding. For example, a width of 5 uses 15 bytes; with a
                        // Stride of 16, one byte is skipped before the next row starts.
                        p += sourceData.Stride - sourceData.Width * 3;
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // Unlocks only if the lock succeeded. This writes the edited bytes back even when
                // the loop threw.
                if (sourceData != null)
                    sourceBitmap.UnlockBits(sourceData);
            }

        }
        
        /// <summary>
        /// Converts a path to its short form using a buffer of 512 characters. The result is
        /// whatever GetShortPathName leaves in the builder, because its return value is not
        /// checked.
        /// </summary>
        static string GetShortPathNameW(string shPath)
        {
            const int maxPath = 512;
            System.Text.StringBuilder builder = new System.Text.StringBuilder(maxPath);
            GetShortPathName(shPath, builder, maxPath);
            return builder.ToString();
        }

        [ComVisible(true)]
        public bool CE_CheckGEDLLVersion()
        {
            try
            {
                // Looks up the registered win32 type library path under HKEY_CLASSES_ROOT. A
                // missing key means the earth-viewer application is not installed.
                RegistryKey rk = Registry.ClassesRoot;
                RegistryKey sk1 = rk.OpenSubKey("TypeLib\\{3476FAB2-687F-4EA6-9AC2-88D72DC7D7FC}\\1.0\\0\\win32");
                if (sk1 != null)
                {
                    // The key's default value holds the path of the type library file. Its
                    // FileVersion is compared later with the version stored after the last
                    // regeneration.
                    string pat1 = GetShortPathNameW((string)sk1.GetValue(""));
                    FileVersionInfo fv = FileVersionInfo.GetVersionInfo(pat1);
                    string strver2 = fv.FileVersion;
                    sk1.Close();

                    // Destination for the interop assembly that TlbImp regenerates into the
                    // application folder.
                    string pat2 = GetShortPathNameW(Functions.GetAppPath()) + "\\Interop.EARTHLib.dll";
                    
                    string strver1 = String.Empty;
                        // If geversion.txt is missing, ReadAllText throws and the outer catch
                        // returns false.
                        strver1 = File.ReadAllText(Functions.GetAppPath() + "\\geversion.txt");
                        // Regeneration runs only when the installed library version differs from
                        // the stored one, so matching versions return true at once.
                        if (strver2 != strver1)
                        {
                            string tlbImpPath = Functions.GetAppPath() + "\\TlbImp.exe";
                            string skPath = GetShortPathNameW(Functions.GetAppPath()) + "\\skeyapp.snk";
                            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(tlbImpPath);
                            // The "runas" verb asks Windows to elevate TlbImp, because it writes
                            // into the application folder.
                            info.Verb = "runas";
                            info.Arguments = "/out:" + pat2 + " /namespace:GEPlugin /machine:Agnostic /keyfile:" + skPath + " " + pat1;
                            Process pInst = Process.Start(info);
                            // Blocks until TlbImp exits. A nonzero exit code returns false without
                            // updating geversion.txt, so the next call tries again.
                            pInst.WaitForExit();
                            if (pInst.ExitCode != 0) return false;
                            // The new version is recorded only after a successful import.
                            File.WriteAllText(Functions.GetAppPath() + "\\geversion.txt", strver2);
                        }
                }
                else
                {
                    // Offers to open the download page. The method returns false whatever the user
                    // answers.
                    if (MessageBox.Show(Functions.GetTranslatedMessage(529, "Google Earth application not found. Please download and install Google Earth from") + " http://www.google.com/earth/download/ge/ " + Functions.GetTranslatedMessage(503, ". Do you want download it now?"),
                        Functions.GetTranslatedMessage(504, "Application not found"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        try
                        {
                            Process.Start("http://www.google.com/earth/download/ge/");
                        }
                        catch
                        {

                        }
                    }                    
                    return false;
                }

                return true;
            }
            catch
            {
                // Any registry, file or process error is reported as false.
                return false;
            }
        }

        [ComVisible(true)]
        public void CE_DisplayHelpContents()
        {
            Functions.GetVersionFromRegistry();
            Functions.InitHelp();
            // A hidden form serves as the owner window for the help viewer.
            frmInvisible frm = new frmInvisible();
            frm.BringToFront();
            Help.ShowHelp(frm, Functions._helpProv.HelpNamespace, HelpNavigator.TableOfContents, "");
        }

        [ComVisible(true)]
        public void CE_GoToWebPage(string webPage)
        {
            try
            {
                Process.Start(webPage);
            }
            catch
            {
                
            }
        }

        [ComVisible(true)]
        public void CE_ContactSupport(string cadVersion, int intHwnd)
        {
            frmSupport frm = new frmSupport(cadVersion);

            // A handle of -1 means there is no host window.
            if (intHwnd != -1)
            {
                object acadWindow = GetAcadWindow(intHwnd);
                // The hidden wrapper is shown owned by the host window, so the modal dialog it
                // owns stays in front of the host.
                Form frmWrapper = new SOLRERO.frmWrapper();
                frmWrapper.Show((IWin32Window)acadWindow);
                frmWrapper.Visible = false;
                frm.ShowDialog((IWin32Window)frmWrapper);
                // The wrapper is closed only after ShowDialog returns.
                frmWrapper.Close();
            }
            else
            {
                // With no owner, TopMost keeps the dialog above other windows.
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
        }

        [ComVisible(true)]
        public void CE_RequestNewFeature(string cadVersion, int intHwnd)
        {
            // Same owner handling as CE_ContactSupport.
            frmRequestFeature frm = new frmRequestFeature(cadVersion);

            if (intHwnd != -1)
            {
                object acadWindow = GetAcadWindow(intHwnd);
                Form frmWrapper = new SOLRERO.frmWrapper();
                frmWrapper.Show((IWin32Window)acadWindow);
                frmWrapper.Visible = false;
                frm.ShowDialog((IWin32Window)frmWrapper);
                frmWrapper.Close();
            }
            else
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
        }

        [ComVisible(true)]
        public void CE_About()
        {
            frmAbout frm = new frmAbout();
            frm.BringToFront();
            frm.ShowDialog();
        }

        public static string CEFeatureToString(CEFeature ceF)
        {
            // Only Basic is translated; every other feature value returns the fixed text "Plus".
            switch(ceF)
            {
                case CEFeature.Basic:
                    return Functions.GetTranslatedMessage(508,"Basic");
                default:
                    return "Plus";
            }

        }

        [ComVisible(true)]
        public int CE_IsEvaluationDemo()
        {
            // Always 0, because IsEvaluationDemo returns a constant false.
            return IsEvaluationDemo() ? 1 : 0;
        }

        public static bool IsEvaluationDemo()
        {
            // Constant false; CE_GetPolygonImage passes it on as bEvaluation.
            return false;
        }

        /// <summary>
        /// Returns the first line of mdy.txt. If the file is missing or cannot be read, it writes
        /// today's date as MM/dd/yy and returns that instead.
        /// </summary>
        private string ReadStoredDate()
        {
            string str = DateTime.Now.ToString("MM/dd/yy");
            string path2 = Functions.GetAppPath() + "\\mdy.txt";
            if (File.Exists(path2))
            {
                try
                {
                    FileStream stream = new FileStream(path2, FileMode.Open, FileAccess.Read);
                    StreamReader reader = new StreamReader(stream);
                    // An empty file makes ReadLine return null, and the method then returns null.
                    str = reader.ReadLine();
                    stream.Close();
                    reader.Close();
                }
                catch
                {
                    // A read failure rewrites the file with today's date so that later reads
                    // succeed.
                    try
                    {
                        File.WriteAllText(path2, str);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                try
                {
                    File.WriteAllText(path2, str);
                }
                catch
                {
                }
            }
            return str;
        }

        /// <summary>
        /// Scans ntFile.txt for the first line whose first space-separated token equals IDMsg. The
        /// message is invalid only if that line's second token is "0". For example, "42 0" gives
        /// false for "42", while "42 1" or "42" alone gives true.
        /// </summary>
        public bool ValidMessage(string IDMsg)
        {
            bool validMsg = true;
            bool msgDetected = false;
            try
            {
                string line;
                FileStream stream = new FileStream(Functions.GetAppPath() + "\\ntFile.txt", FileMode.Open, FileAccess.Read);
                StreamReader reader = new StreamReader(stream);

                while (!msgDetected)
                {
                    // The loop stops at end of file or at the first match, so any later lines with
                    // the same ID are ignored.
                    if ((line = reader.ReadLine()) == null) break;
                    string[] parts = line.Split(' ');

                    if (IDMsg == parts[0])
                    {
                        msgDetected = true;
                        if (parts.Length > 1)
                        {
                            if (parts[1] == "0")
                                validMsg = false;
                        }
                    }
                }

                stream.Close();
                reader.Close();
            }
            catch
            {
            }

            // A missing or unreadable file, or an ID that is not found, leaves the result true.
            return validMsg;
        }

        [ComVisible(true)]
        public void CE_CheckForWebMessage(int intHwnd, int demo)
        {
            try
            {
                string pat1 = Functions.GetAppPath() + "\\WEBMESSAGE.EXE";

                if (!string.IsNullOrEmpty(pat1))
                {
                    if (!File.Exists(pat1))
                        return;

                    System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();
                    p.FileName = pat1;
                    // Only demo == 1 passes "demo"; any other value passes "reg".
                    int a = ((demo == 1) ? 1 : 0);
                    
                    if (a != 0)
                    {
                        p.Arguments = "demo";
                    }
                    else
                    {
                        p.Arguments = "reg";
                    }
                    // The process is started without waiting for it, and any failure is swallowed.
                    System.Diagnostics.Process.Start(p);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts separator after every groupSize characters, but never after the last one. For
        /// example, "ABCDEFGH" with 4 and "-" gives "ABCD-EFGH". A groupSize of 0 throws
        /// DivideByZeroException from the modulo.
        /// </summary>
        private string InsertSeparator(string text, int groupSize, string separator)
        {
            string str = "";
            for (int i = 0; i < text.Length; i++)
            {
                str = str + text[i];
                if ((((i + 1) % groupSize) == 0) && (i != (text.Length - 1)))
                {
                    str = str + separator;
                }
            }
            return str;
        }

        public static IWin32Window GetAcadWindow(int intHwnd)
        {
            // Wraps the raw handle in ns1.Class26. The dialogs use the result as their
            // IWin32Window owner.
            return new ns1.Class26(new IntPtr(intHwnd));
        }

        public void SelectGridDatum()
        {
            frmSelectGridDatum frm = new frmSelectGridDatum();
            frm.ShowDialog();
        }

        [ComVisible(true)]
        public void CE_InitCE()
        {
            // Each document is loaded only once, while its field is still null. A file that is
            // missing or malformed leaves the field null.
            Functions.InitHelp();

            if (_messageDoc == null)
            {
                if (File.Exists(Functions.GetAppPath() + "\\application.lng"))
                {
                    try
                    {
                        _messageDoc = new XmlDocument();
                        _messageDoc.Load(Functions.GetAppPath() + "\\application.lng");
                    }
                    catch
                    {
                        // Reset to null so that a partly built document is never queried, and
                        // lookups fall back to their defaults.
                        _messageDoc = null;
                    }
                }
            }

            if (_appMessageDoc == null)
            {
                if (File.Exists(Functions.GetAppPath() + "\\appmessages.lng"))
                {
                    try
                    {
                        _appMessageDoc = new XmlDocument();
                        _appMessageDoc.Load(Functions.GetAppPath() + "\\appmessages.lng");
                    }
                    catch
                    {
                        _appMessageDoc = null;
                    }
                }
            }
        }

        [ComVisible(true)]
        public int CE_IsNetWorkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable() ? 1 : 0;
        }

        [ComVisible(true)]
        public string CE_GetTranslatedMessage(int messageID,string defaultString)
        {
            if (_appMessageDoc != null)
            {
                string strText = "";
                try
                {
                    // Builds an XPath from the ID. For example, 529 looks up
                    // //Messages/MSGID529/TranslatedMessage.
                    strText = _appMessageDoc.DocumentElement.SelectSingleNode("//Messages/MSGID" + messageID.ToString() + "/TranslatedMessage").InnerText;
                }
                catch
                {
                    // A missing node makes SelectSingleNode return null. The resulting exception
                    // is caught and turned into defaultString.
                    return defaultString;
                }
                return strText;
            }
            else
            {
                return defaultString;
            }
        }

        public static string GetLang()
        {
            // Without a loaded document the language is "en". With a document but no lang
            // attribute on Messages, it is an empty string.
            if (_messageDoc != null)
            {
                string attrText = "";
                try 
                {
                    attrText = _messageDoc.DocumentElement.SelectSingleNode("//Messages").Attributes["lang"].Value;
                }
                catch
                {
                    attrText = "";
                }
                return attrText;
            }
            else
                return "en";
        }

        [ComVisible(true)]
        public string CE_GetLang()
        {
            return GetLang();
        }

        public string CE_FormatNumber(double number, string format, int totalLength)
        {
            // Formats with the fixed _cInfoEnUS culture so the decimal separator does not depend
            // on system settings.
            string strNum = number.ToString(format, _cInfoEnUS);
            // Left-pads with spaces but never truncates. For example, 3.14159 with "0.00" and
            // length 8 gives "    3.14".
            if (strNum.Length < totalLength) strNum = strNum.PadLeft(totalLength);
            return strNum;
        }

        /// <summary>
        /// Reads the first six numbers of a world file in file order. It returns null if the file
        /// is missing or has fewer than six parsable numbers.
        /// </summary>
        public double[] CE_ReadWorldFile(string wFileName)
        {
            double[] liRes = new double[6];

            if (File.Exists(wFileName))
            {
                string lsFileText = File.ReadAllText(wFileName);
                // Splitting on CR and LF separately turns each "\r\n" into an extra empty token.
                // Those tokens fail TryParse and are skipped.
                char[] delim = new char[] { '\r', '\n', '\t' };
                string[] words = lsFileText.Split(delim);

                if (words == null || words.Length == 0) return null;
                // This counts raw tokens, empty ones included, so it only rules out files that are
                // too short to hold six values.
                if (words.Length < 6) return null;

                double liNum;
                int j = 0;
                for (int i = 0; i < words.Length; i++)
                {
                    if (j >= 6) continue;
                    // Parses with the fixed culture. Non-numeric tokens are skipped, not treated
                    // as errors.
                    if (!double.TryParse(words[i].Trim(), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, _cInfoEnUS, out liNum)) continue;
                    liRes[j++] = liNum;
                }

                // Exactly six values must be found; any values after the sixth are ignored.
                if (j != 6) return null;

                return liRes;
            }

            return null;
        }

        public string[] CE_SelectFilenames(string title, string filter, int multiSelect)
        {
            OpenFileDialog fileDialog = new OpenFileDialog()
            {
                Title = title,
                FileName = "",
                Multiselect = multiSelect == 1
            };
            fileDialog.Filter = filter;
            fileDialog.FilterIndex = 1;
            // Cancel returns null, not an empty array.
            if (fileDialog.ShowDialog() != DialogResult.OK) return null;


            return fileDialog.FileNames;
        }

        [ComVisible(true)]
        public string CE_InsertGeoreferencedImage(string dwgFilePath, int intHwnd)
        {
            frmInsertGeoreferencedImage frm = new frmInsertGeoreferencedImage(dwgFilePath, intHwnd);

            if (intHwnd != -1)
            {
                object acadWindow = GetAcadWindow(intHwnd);
                Form frmWrapper = new SOLRERO.frmWrapper();
                frmWrapper.Show((IWin32Window)acadWindow);
                frmWrapper.Visible = false;
                frm.ShowDialog((IWin32Window)frmWrapper);
                frmWrapper.Close();
            }
            else
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }

            // Anything other than OK returns an empty string to the caller.
            if (frm.DialogResult != DialogResult.OK) return "";

            return frm.LispString;
        }

        public string CE_AbsolutePathFromRelPath(string relPath, string refPath)
        {
            return Functions.AbsolutePathFromRelPath(relPath, refPath);
        }

        public string CE_RelativePathFromAbsPath(string absPath, string refPath)
        {
            return Functions.RelativePathFromAbsPath(absPath, refPath);
        }

        public int CE_SetGeoRefDWGFrm(int intHwnd)
        {
            // Replaces any earlier georeferencing form. This call must come before the other
            // GeoRefDWG methods, which return 0 or null without a live form.
            m_frmGeoRefDWG = new frmGeoRefDWG();
            // The handle is kept so that CE_ShowGeoRefDWGfrm can use it later as the owner.
            int_0 = intHwnd;

            return 1;
        }

        public int CE_AddGeoRefDWGPol(int colorIndex, object objCoords)
        {
            if (m_frmGeoRefDWG == null) return 0;
            if (m_frmGeoRefDWG.IsDisposed) return 0;

            // The caller must pass a double array; any other type throws InvalidCastException,
            // which is not caught here.
            double[] coords = (double[])objCoords;

            return m_frmGeoRefDWG.AddPolygon(colorIndex, coords) ? 1 : 0;
        }

        public int CE_GeoRefDWGPolInsPt(double x, double y)
        {
            if (m_frmGeoRefDWG == null) return 0;
            if (m_frmGeoRefDWG.IsDisposed) return 0;

            m_frmGeoRefDWG.SetInsertionPoint(x, y);

            return 1;
        }

        public int CE_ShowGeoRefDWGfrm()
        {
            if (m_frmGeoRefDWG == null) return 0;
            if (m_frmGeoRefDWG.IsDisposed) return 0;

            // Uses the handle stored by CE_SetGeoRefDWGFrm, not a parameter.
            if (int_0 != -1)
            {
                object acadWindow = GetAcadWindow(int_0);
                Form frmWrapper = new SOLRERO.frmWrapper();
                frmWrapper.Show((IWin32Window)acadWindow);
                frmWrapper.Visible = false;
                m_frmGeoRefDWG.ShowDialog((IWin32Window)frmWrapper);
                frmWrapper.Close();
            }
            else
            {
                m_frmGeoRefDWG.TopMost = true;
                m_frmGeoRefDWG.BringToFront();
                m_frmGeoRefDWG.ShowDialog();
            }

            // 1 only when the form closed with OK.
            return m_frmGeoRefDWG.DialogResult == DialogResult.OK ? 1 : 0;
        }

        public int CE_ShowGeoRefDWGModelessFrm(Form owner)
        {
            if (m_frmGeoRefDWG == null) return 0;
            if (m_frmGeoRefDWG.IsDisposed) return 0;

            // Modeless: the call returns at once, and the form stays open beside its owner.
            m_frmGeoRefDWG.Show(owner);

            return 1;
        }

        public int CE_LoadGeoRefDWGFrm()
        {
            if (m_frmGeoRefDWG == null) return 0;
            if (m_frmGeoRefDWG.IsDisposed) return 0;

            // The form is shown maximized and then hidden straight away, so its window is created
            // at full size without staying on screen.
            m_frmGeoRefDWG.WindowState = FormWindowState.Maximized;
            m_frmGeoRefDWG.Show();
            m_frmGeoRefDWG.Visible = false;

            return 1;
        }

        public int CE_CloseGeoRefDWGFrm()
        {
            if (m_frmGeoRefDWG == null) return 0;
            if (m_frmGeoRefDWG.IsDisposed) return 0;

            m_frmGeoRefDWG.Close();

            return 1;
        }

        public double[] CE_GetGeoRefDWGparams()
        {
            if (m_frmGeoRefDWG == null) return null;
            if (m_frmGeoRefDWG.IsDisposed) return null;

            // Returns whatever parameters the form currently holds, even if the user never
            // confirmed them.
            return m_frmGeoRefDWG.GeoRefParams;
        }

        public int CE_SetGeoRefDWGScale(double scale)
        {
            if (m_frmGeoRefDWG == null) return 0;
            if (m_frmGeoRefDWG.IsDisposed) return 0;

            m_frmGeoRefDWG.ScaleObj = scale;

            return 1;
        }

        public double[] CE_ShowEditGeoparamsFrm(int intHwnd)
        {
            // The form is reused across calls unless it is missing or disposed, so values entered
            // earlier stay in place. intHwnd reaches the constructor only when a new form is
            // built.
            if ((frmEditGeoRefParams_0 == null) || (frmEditGeoRefParams_0.IsDisposed)) frmEditGeoRefParams_0 = new frmEditGeoRefParams(intHwnd);

            if (intHwnd != -1)
            {
                object acadWindow = GetAcadWindow(intHwnd);
                Form frmWrapper = new SOLRERO.frmWrapper();
                frmWrapper.Show((IWin32Window)acadWindow);
                frmWrapper.Visible = false;
                frmEditGeoRefParams_0.ShowDialog((IWin32Window)frmWrapper);
                frmWrapper.Close();
            }
            else
            {
                frmEditGeoRefParams_0.TopMost = true;
                frmEditGeoRefParams_0.BringToFront();
                frmEditGeoRefParams_0.ShowDialog();
            }
            // Cancel returns null; OK returns the form's parameters.
            if (frmEditGeoRefParams_0.DialogResult != DialogResult.OK) return null;

            return frmEditGeoRefParams_0.GetGeoRefParams();
        }

        public int CE_SetEditGeoparamsFrmParams(object vals)
        {
            if (frmEditGeoRefParams_0 == null) return 0;
            if (frmEditGeoRefParams_0.IsDisposed) return 0;

            double[] dVals = (double[])vals;
            // At least five values are required; shorter arrays are rejected with 0.
            if (dVals.Length >= 5)
            {
                frmEditGeoRefParams_0.SetGeoRefParams(dVals);
                return 1;
            }
            else
            {
                return 0;
            }
        }

        public double[] CE_GetEditGeoparamsFrmParams()
        {
            if (frmEditGeoRefParams_0 == null) return null;
            if (frmEditGeoRefParams_0.IsDisposed) return null;

            return frmEditGeoRefParams_0.GetGeoRefParams();
        }

        public int CE_ShowGeoRefObjs(object lstGeoparams, int zoomToPolygon, int setGeoRefparams)
        {
            if (m_frmGeoRefDWG == null) return 0;
            if (m_frmGeoRefDWG.IsDisposed) return 0;

            double[] dlstGeoparams;

            if (setGeoRefparams != 0)
            {
                // With setGeoRefparams nonzero, the first five values of CE_GetGeoRefParams
                // replace the caller's list. That array must therefore hold at least five entries.
                double[] grefParms = CE_GetGeoRefParams();
                dlstGeoparams = new double[5] { grefParms[0], grefParms[1], grefParms[2], grefParms[3], grefParms[4] };
            }
            else
            {
                dlstGeoparams = (double[])lstGeoparams;
            }

            if (dlstGeoparams.Length >= 5)
            {
                // The zoom flag is 1 or not; any value other than 1 means no zoom.
                m_frmGeoRefDWG.ShowGeoRefPolygons(dlstGeoparams, zoomToPolygon == 1 ? true : false, true, true);
                return 1;
            }
            else
            {
                return 0;
            }
        }

        public void CE_SetEditGeoparamsFrm()
        {
            frmEditGeoRefParams_0 = null;
            // Discards any existing form and builds a fresh one with no host handle.
            frmEditGeoRefParams_0 = new frmEditGeoRefParams(-1);
        }

        public string CE_ShowGeoRefPtsFrm(int intHwnd)
        {
            // The points form is reused, so a first point picked earlier is still there when the
            // dialog is shown again.
            if ((frmGeoRefDwgPts_0 == null) || (frmGeoRefDwgPts_0.IsDisposed)) frmGeoRefDwgPts_0 = new frmGeoRefDwgPts();

            if (intHwnd != -1)
            {
                object acadWindow = GetAcadWindow(intHwnd);
                Form frmWrapper = new SOLRERO.frmWrapper();
                frmWrapper.Show((IWin32Window)acadWindow);
                frmWrapper.Visible = false;
                frmGeoRefDwgPts_0.ShowDialog((IWin32Window)frmWrapper);
                frmWrapper.Close();
            }
            else
            {
                frmGeoRefDwgPts_0.TopMost = true;
                frmGeoRefDwgPts_0.BringToFront();
                frmGeoRefDwgPts_0.ShowDialog();
            }
            // A non-OK close may be a request to pick a point in the host. The returned keyword
            // tells the caller which point to pick; the caller then passes it back through
            // CE_SetFirstPtCoords or CE_SetSecondPtCoords and shows the form again.
            if (frmGeoRefDwgPts_0.DialogResult != DialogResult.OK)
            {
                if (frmGeoRefDwgPts_0.FormAction == FormAction.SelectFirstPt) return "SelectFirstPt";
                if (frmGeoRefDwgPts_0.FormAction == FormAction.SelectSecondPt) return "SelectSecondPt";
                return "";
            }

            return frmGeoRefDwgPts_0.LispString;
        }

        public int CE_SetGeoRefPtsFrmVisible()
        {
            if (frmGeoRefDwgPts_0 == null) return 0;
            if (frmGeoRefDwgPts_0.IsDisposed) return 0;

            // Makes the reused points form visible again without showing it as a dialog.
            frmGeoRefDwgPts_0.Visible = true;
            return 1;
        }

        public int CE_CloseGeoRefPtsFrm()
        {
            if (frmGeoRefDwgPts_0 == null) return 0;
            if (frmGeoRefDwgPts_0.IsDisposed) return 0;

            frmGeoRefDwgPts_0.Close();
            return 1;
        }

        public int CE_SetFirstPtCoords(double x, double y)
        {
            if (frmGeoRefDwgPts_0 == null) return 0;
            if (frmGeoRefDwgPts_0.IsDisposed) return 0;

            frmGeoRefDwgPts_0.SetFirstPtCoords(x, y);

            return 1;
        }

        public int CE_SetSecondPtCoords(double x, double y)
        {
            if (frmGeoRefDwgPts_0 == null) return 0;
            if (frmGeoRefDwgPts_0.IsDisposed) return 0;

            frmGeoRefDwgPts_0.SetSecondPtCoords(x, y);

            return 1;
        }

        public double[] CE_ShowGeoRefObjsFrm(int intHwnd)
        {
            if (m_frmGeoRefDWG == null) return null;
            if (m_frmGeoRefDWG.IsDisposed) return null;

            // The objects dialog is built around the live georeferencing form, so it needs
            // CE_SetGeoRefDWGFrm to have run first.
            frmGeoRefDwgObjs frm = new frmGeoRefDwgObjs(m_frmGeoRefDWG);
            if (intHwnd != -1)
            {
                object acadWindow = GetAcadWindow(intHwnd);
                Form frmWrapper = new SOLRERO.frmWrapper();
                frmWrapper.Show((IWin32Window)acadWindow);
                frmWrapper.Visible = false;
                frm.ShowDialog((IWin32Window)frmWrapper);
                frmWrapper.Close();
            }
            else
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            if (frm.DialogResult != DialogResult.OK) return null;

            return frm.Geoparams;
        }

        public double[] CE_ShowGeoRefCoordFrm(int intHwnd, int EPSG)
        {
            // The EPSG code is passed to the coordinate form as it stands.
            frmGeoRefDWGCoord frm = new frmGeoRefDWGCoord(intHwnd, EPSG);

            if (intHwnd != -1)
            {
                object acadWindow = GetAcadWindow(intHwnd);
                Form frmWrapper = new SOLRERO.frmWrapper();
                frmWrapper.Show((IWin32Window)acadWindow);
                frmWrapper.Visible = false;
                frm.ShowDialog((IWin32Window)frmWrapper);
                frmWrapper.Close();
            }
            else
            {
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            if (frm.DialogResult != DialogResult.OK) return null;

            return frm.GetGeoparams();
        }

        public double[] CE_GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale,
            string imageFormat, double marginPercent,
            int getImgFromGE = 0,double xminUTM=0,double yminUTM=0,double xmaxUTM=0,
            double ymaxUTM=0, double screenFactor=1, int skewImage = 1, int showPercentBar = 1, double waitSeconds=5,int enhanceImage=0)
        {
            // Always false at present.
            bool bEvaluation = IsEvaluationDemo();

            bool bEnhanceImage = enhanceImage == 1 ? true : false;

            // Mode 1 takes the image from the external earth-viewer application; any other value
            // renders it through m_frmGeoRefDWG.
            if (getImgFromGE == 1)
            {
                // When method_0 is true, the user is offered a graphics-mode change before
                // capture, as the prompt text describes.
                if (method_0())
                {
                    // A temporary top-most owner keeps the prompt above the host window; it is
                    // disposed right after the answer.
                    Form owner = new Form() { TopMost = true };
                    DialogResult res = System.Windows.Forms.MessageBox.Show(owner, Functions.GetTranslatedMessage(847, "Google Earth graphics is currently in OpenGL mode. This can cause images to appear completely white when imported.\nDo you want the graphics mode to be changed to DirectX and restart Google Earth to avoid this problem?"),
                    "CAD-Earth", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    owner.Dispose();
                    if (res == DialogResult.Yes)
                    {
                        RegistryKey key;
                        // The key is opened writable; if it is missing, only a message is shown
                        // and capture goes on.
                        key = Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth Pro\\Render", true);
                        if (key != null)
                        {
                            bool bError = false;
                            try
                            {
                                // Writes RenderingApi as DWORD 0, the value this code uses to
                                // switch the mode.
                                key.SetValue("RenderingApi", 0, RegistryValueKind.DWord);
                            }
                            catch
                            {
                                System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(848, "Google Earth graphics mode couldn't be changed."));
                                bError = true;
                            }

                            if (!bError)
                            {
                                key.Close();
                                // The application is closed and started again so that the new mode
                                // takes effect; a failed restart returns null.
                                CE_CloseGE();
                                
                                if (!CE_initGEApp()) return null;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(848, "Google Earth graphics mode registry key not found."));
                        }
                    }
                }

                // CE_initGEApp runs again here even after a restart; if it fails, no image is
                // taken and the result is null.
                if (CE_initGEApp())
                {
                    return GetPolygonGEImage(zoomLevel, fileName, convertToGrayScale,
                    imageFormat, marginPercent,
                    xminUTM, yminUTM, xmaxUTM, ymaxUTM, screenFactor, skewImage, showPercentBar,waitSeconds, bEvaluation, bEnhanceImage);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // The form path needs CE_SetGeoRefDWGFrm to have run first; the disposed state is
                // not checked here.
                if (m_frmGeoRefDWG == null) return null;

                double [] parmsCamera = m_frmGeoRefDWG.GetPolygonImage(zoomLevel, fileName, convertToGrayScale, imageFormat, marginPercent,waitSeconds, skewImage, bEnhanceImage);

                return parmsCamera;
            }
        }

        public int CE_SetProviderImageMode(int serviceProvider, int imageMode)
        {
            if (m_frmGeoRefDWG == null) return 0;

            ServiceProvider sp;
            // Codes 0 to 3 select the four ServiceProvider members in the order listed. Any other
            // code returns 0 and changes nothing.
            switch (serviceProvider)
            {
                case 0:
                    sp = ServiceProvider.Google;
                    break;
                case 1:
                    sp = ServiceProvider.Bing;
                    break;
                case 2:
                    sp = ServiceProvider.ESRI;
                    break;
                case 3:
                    sp = ServiceProvider.Mapbox;
                    break;
                default:
                    return 0;
            }

            ImageMode iMode;
            // Codes 0, 1 and 2 select Satellite, Map and Hybrid. Any other code returns 0 before
            // the provider is applied.
            switch (imageMode)
            {
                case 0:
                    iMode = ImageMode.Satellite;
                    break;
                case 1:
                    iMode = ImageMode.Map;
                    break;
                case 2:
                    iMode = ImageMode.Hybrid;
                    break;
                default:
                    return 0;
            }

            m_frmGeoRefDWG.SetProviderImageMode(sp, iMode);

            return 1;
        }
    }
}
