/*
 * Part of the Interface class. It enhances exported images through a remote licensing service with
 * monthly quotas, and it finds, version-checks, COM-registers and starts an external earth viewer
 * executable, offering a download when the viewer is missing. A single static wait form held in
 * m_frmWait is created by DisplayWaitFrm, polled by IsWaitFrmCanceled and released by
 * CloseWaitFrm. InitializeGridParameters creates the grid-parameter objects lazily, and
 * ValidateGridParameters calls it first, so those objects exist before any checks. Thin wrappers
 * expose method_2 and method_15 conversions and InvokeGEMethod calls, beside small geometry
 * helpers for line intersection, rectangle size and a translate-scale-rotate point transform.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using GpsToolkit;
using SOLRERO;
using System.IO;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET;
using Inet = System.Net;
using System.Security.Principal;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.Win32;
using EO.WebBrowser;
using System.Management;
using System.Web;
using EARTHLib;
using ICSharpCode.SharpZipLib.Zip;
using SOLRERO.LicenseService;
using System.Reflection;
using System.Threading;
using System.Net.Http;
using DevComponents.DotNetBar;
using GMap.NET.WindowsForms.ToolTips;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// Returns true after a successful enhancement and false when the enhancement call reports
        /// failure or when the size check turns enhancement off. When a quota message is shown, or
        /// when an exception is caught, it returns the incoming flag, which is true on those paths.
        /// bmpFinal must already hold the rendered image, and imgdat must have at least 7 elements
        /// because slots 4 to 6 are overwritten on success.
        /// </summary>
        public static bool ProcessEnhancedImage (bool enhanceImage, string fileName, string imageFormat, int zoomLevel, ref Bitmap bmpFinal, ref Double [] imgdat)
        {

            // The 15000-pixel limit is tested before any service call, so an oversized image never
            // uses quota. It only disables enhancement and does not stop the caller from saving
            // the image.
            if (enhanceImage && (bmpFinal.Width > 15000 || bmpFinal.Height > 15000))
            {
                System.Windows.Forms.MessageBox.Show(new Form { TopMost = true }, Functions.GetTranslatedMessage(1982, "The final image height or width exceeds the maximum of 15000 pixels.\nImage sharpness and color enhancement will not be applied."), "CAD-Earth", MessageBoxButtons.OK);
                enhanceImage = false;
            }

            #region Improve image with AI
            if (enhanceImage)
            {
                try
                {
                    // The service object is used for the API key, the quota queries and the final
                    // log entry, so one instance and its 60-second timeout serve the whole method.
                    LicenseServiceClass service = new LicenseServiceClass();
                    string APIkey = service.GetImageAPIKey();
                    service.Timeout = 60000; // 1 min

                    // Both counters start at -1 and stay there when no license key or computer ID
                    // is found. In that case the numberImagesLeft < 0 branch reports error code
                    // -1.
                    int numberImagesLeft = -1;
                    int maxNumberImagesAllowed = -1;
                    bool isProFreeTrial = false;
                    string licenseKey = "";
                    string computerID = "";
                    string errMsg = "";

                    // Bit 0x08 of m_Features selects the path: when it is clear the quota is
                    // looked up by license key, and when it is set it is looked up by computer ID.
                    if ((m_Features & 0x08) == 0) //license
                        licenseKey = GetLicenseKey("AccessKey");
                    else
                    {   //HSP
                        isProFreeTrial = true;
                        computerID = GetComputerID(ref service);
                        if (!string.IsNullOrEmpty(computerID))
                        {
                            // Example: an ID "ABC" with m_Version.Major 3 becomes "ABC:1:3" before
                            // the quota lookup.
                            computerID = computerID + ":1:" + m_Version.Major.ToString();
                            numberImagesLeft = service.GetNumberImagesLeftThisMonth("", computerID);
                            maxNumberImagesAllowed = service.GetMaxNumberOfImagesAllowed(isProFreeTrial);
                        }
                    }

                    if (!string.IsNullOrEmpty(licenseKey))
                    {
                        numberImagesLeft = service.GetNumberImagesLeftThisMonth(licenseKey, "");
                        maxNumberImagesAllowed = service.GetMaxNumberOfImagesAllowed(false);
                    }

                    // The checks run in this order: zero allowed images first, then zero images
                    // left, then a negative count treated as an error code. A positive count falls
                    // through and enhancement goes ahead.
                    if (maxNumberImagesAllowed == 0)
                    {
                        if (!isProFreeTrial)
                            errMsg = Functions.GetTranslatedMessage(1984, "AI to improve images requires a subscription.\nPlease contact support@vendor.example.\nImage sharpness and color enhancement will not be applied.");
                        else
                            errMsg = Functions.GetTranslatedMessage(1983, "AI to improve images not available in demo mode.\nImage sharpness and color enhancement will not be applied.");
                    }
                    else if (numberImagesLeft == 0)
                    {
                        if (!isProFreeTrial)
                            errMsg = String.Format(Functions.GetTranslatedMessage(1986, "The maximum number of {0} images allowed to be processed by AI per month has been reached.\nImage sharpness and color enhancement will not be applied.\nPlease contact support@vendor.example if you need to process more images."), maxNumberImagesAllowed);
                        else
                            errMsg = String.Format(Functions.GetTranslatedMessage(1985, "The maximum number of {0} images allowed to be processed by AI per month in demo mode has been reached.\nImage sharpness and color enhancement will not be applied."), maxNumberImagesAllowed);
                    }
                    else if (numberImagesLeft < 0)
                        errMsg = String.Format(Functions.GetTranslatedMessage(1987, "Error getting number of images allowed per month.\nImage sharpness and color will be not be applied. Error code: {0}."), numberImagesLeft);

                    if(!string.IsNullOrEmpty(errMsg))
                    {
                        System.Windows.Forms.MessageBox.Show(new Form { TopMost = true }, errMsg, "CAD-Earth", MessageBoxButtons.OK);
                        // The message has been shown, so this returns without calling the
                        // enhancer.
                        return enhanceImage;
                    }

                    // By default the enhancer overwrites the target file in place, which already
                    // holds a JPEG.
                    string tempFile = fileName;

                    // A copy is needed in evaluation mode, because the watermark is added after
                    // enhancement, and for non-JPEG formats, because the enhancer is always given
                    // a JPEG. Path.GetTempFileName creates an empty file that the Save call then
                    // fills.
                    if (IsEvaluationDemo() || (imageFormat != "JPG" && imageFormat != "JPEG"))
                    {
                        tempFile = Path.GetTempFileName();
                        bmpFinal.Save(tempFile, ImageFormat.Jpeg);
                    }

                    // The input and output paths are the same, so the enhanced result replaces
                    // tempFile. A return of 0 means success.
                    if (EnhanceDeepImageAI(tempFile, tempFile, zoomLevel, APIkey) == 0) //success
                    {

                        // The using block releases the file handle so the temporary file can be
                        // deleted below.
                        using (Bitmap finalBitmap = new Bitmap(tempFile))
                        {
                            #region Save final image
                            if (IsEvaluationDemo())
                                Functions.TextWaterMark(finalBitmap, Functions.GetTranslatedMessage(501, " CAD-Earth Trial "));

                            // This condition must match the one that created the temporary file.
                            // Only then is the enhanced image rewritten to fileName in the
                            // requested format.
                            if (IsEvaluationDemo() || (imageFormat != "JPG" && imageFormat != "JPEG"))
                            {
                                switch (imageFormat)
                                {
                                    case "BMP":
                                        finalBitmap.Save(fileName, ImageFormat.Bmp);
                                        break;
                                    case "TIFF":
                                        finalBitmap.Save(fileName, ImageFormat.Tiff);
                                        break;
                                    case "JPEG":
                                    case "JPG":
                                        finalBitmap.Save(fileName, ImageFormat.Jpeg);
                                        break;
                                    case "GIF":
                                        finalBitmap.Save(fileName, ImageFormat.Gif);
                                        break;
                                    case "PNG":
                                        finalBitmap.Save(fileName, ImageFormat.Png);
                                        break;
                                    default:
                                        finalBitmap.Save(fileName);
                                        break;
                                }
                            }
                            #endregion
                            
                            // Slots 4, 5 and 6 receive the enhanced width, height and horizontal
                            // DPI, replacing the values the caller stored for the original image.
                            imgdat[4] = finalBitmap.Width;
                            imgdat[5] = finalBitmap.Height;
                            imgdat[6] = finalBitmap.HorizontalResolution;
                        } //remove handle for temp and final files

                        // Deletes the temporary file only when one was created. On the JPEG path
                        // tempFile is fileName itself.
                        if (IsEvaluationDemo() || (imageFormat != "JPG" && imageFormat != "JPEG"))
                            File.Delete(tempFile);

                        // The log call is made only after a successful save, so a failed
                        // enhancement is not recorded.
                        service.InsertImageEnhancedLog(licenseKey, computerID);
                        return true;
                    }

                    return false;

                }
                catch (Exception ex)
                {
                    // A failure shows a message with the exception text. It falls through to
                    // return the flag, which is true here.
                    System.Windows.Forms.MessageBox.Show(new Form { TopMost = true }, Functions.GetTranslatedMessage(1988, "AI to improve image sharpness and color couldn't be applied. Error:") + " " + ex.Message, "CAD-Earth");
                }
            }
            #endregion

            return enhanceImage;
        }

        /// <summary>
        /// Forwards by name through InvokeGEMethod. A null result becomes null, and any other
        /// result is cast to a string array, so a result of a different type throws.
        /// </summary>
        [ComVisible(true)]
        public string [] CE_FilterGridData(string filter, string sort)
        {
            object result = InvokeGEMethod("CE_FilterGridData", new object[] { filter, sort });
            if (result == null)
                return null;

            return (String[])result;
        }

        public String[] CE_GetGridCountries()
        {
           // The method is invoked with no arguments. The null-to-null rule and the string-array
           // cast are the same as in CE_FilterGridData.
           object result = InvokeGEMethod("CE_GetGridCountries", null);
            if (result == null)
                return null;

            return (String[])result;
        }

        public String CE_GetEPSGDescription(int EPSGID)
        {
            // A null result becomes an empty string rather than null, so callers can append it
            // directly.
            object result = InvokeGEMethod("CE_GetEPSGDescription", new object[] { EPSGID });
            if (result == null)
                return "";

            return (String)result;
        }

        public bool IsRenderingCompatible()
        {
            RegistryKey key;
            // The three product keys under HKEY_CURRENT_USER are tried in the same order as in
            // GetGEVersion, and the first one present is used.
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth Pro\\Render");
            if (key == null)
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth Plus\\Render");
            if (key == null)
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth\\Render");

            if (key == null)
                return false;

            Object o = key.GetValue("RenderingApi");
            if (o == null)
                return false;

            // Only a RenderingApi value of 1 counts as compatible. A missing key or missing value
            // also returns false.
            if ((int)o != 1)
                return false;

            return true;
        }

        public static bool IsGE64Bit()
        {
            // smethod_0 supplies the viewer executable path. An empty or missing path is reported
            // as not 64-bit.
            string exePath = smethod_0();
            if (string.IsNullOrEmpty(exePath) || !File.Exists(exePath))
                return false;

            byte[] data = new byte[4096];

            using (Stream stream = new System.IO.FileStream(exePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                // Only the first 4096 bytes are read, which is enough when the PE header offset
                // stored at byte 60 points inside that block.
                stream.Read(data, 0, 4096);
            }
            // Offset 60 (0x3C) in the DOS header holds the file offset of the PE signature. The
            // 2-byte Machine field follows the 4-byte "PE\0\0" signature, hence headerOffset + 4.
            Int32 headerOffset = BitConverter.ToInt32(data, 60);

            // 0x014c: i386 machine type
            return BitConverter.ToUInt16(data, headerOffset + 4) != 0x014c;
        }

        private static bool IsGEProInstalled(string programFilesPath)
        {
            // Adds a trailing backslash so the relative path can be appended directly. A null or
            // empty argument throws here, and the caller in DownloadGEMsg catches that.
            if (programFilesPath.Substring(programFilesPath.Length - 1, 1) != "\\")
                programFilesPath = programFilesPath + "\\";

            string exePath = programFilesPath + "Google\\Google Earth Pro\\client\\googleearth.exe";

            // Strips a surrounding quote only at the very start or end of the combined path, which
            // covers an environment value that begins with a quote.
            if (exePath.StartsWith("\""))
                exePath = exePath.Substring(1);
            if (exePath.EndsWith("\""))
                exePath = exePath.Substring(0, exePath.Length - 1);

            return File.Exists(exePath);
        }

        /// <summary>
        /// Uses the 32-bit Program Files folder. When that variable is absent, or on any other
        /// error, the exception is swallowed and nothing is prepared.
        /// </summary>
        private static void PrepareGEECClientFolder()
        {
            try
            {
                string programFilesPath = System.Environment.GetEnvironmentVariable("ProgramFiles(x86)");
                if (programFilesPath.Substring(programFilesPath.Length - 1, 1) != "\\")
                    programFilesPath = programFilesPath + "\\";

                string clientPath = programFilesPath + "Google\\Google Earth EC\\client";

                if (clientPath.StartsWith("\""))
                    clientPath = clientPath.Substring(1);
                if (clientPath.EndsWith("\""))
                    clientPath = clientPath.Substring(0, clientPath.Length - 1);

                // The client folder is created ahead of the installer so the DLL below can be
                // placed in it.
                if (!Directory.Exists(clientPath))
                    Directory.CreateDirectory(clientPath);

                string CEPath = GetAppPath();
                string GECEDLL = clientPath + "\\earthps64.dll";
                string CECEDLL = CEPath + "\\earthps64.dll";
                // The copy happens only when the application folder has the DLL and the target
                // does not, so an existing file is never overwritten.
                if (File.Exists(CECEDLL) && !File.Exists(GECEDLL))
                    File.Copy(CECEDLL, GECEDLL);
            }
            catch { }
        }

        /// <summary>
        /// hWnd -1 shows the question over a temporary topmost form. Any other value is turned into
        /// an owner form. It returns true only when the user accepts, the viewer is found under
        /// either Program Files folder, smethod_2 succeeds and the download is launched.
        /// </summary>
        public static bool DownloadGEMsg(String msg, int hWnd = -1)
        {
            String downloadUrl = "https://downloads.vendor.example/Download/GEEC/GoogleEarth-Win-EC-7.3.1.4507.exe";

            System.Windows.Forms.DialogResult result;

            if (hWnd == -1)
            {
                using (var form = new System.Windows.Forms.Form { TopMost = true })
                {
                    result = System.Windows.Forms.MessageBox.Show(form, msg, Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                result = System.Windows.Forms.MessageBox.Show(Functions.GetFormFromHandle(new IntPtr(hWnd)), msg, Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }

            if (result == DialogResult.Yes)
            {
                try
                {
                    // Install now
                    if (IsGEProInstalled(System.Environment.GetEnvironmentVariable("ProgramFiles")) || IsGEProInstalled(System.Environment.GetEnvironmentVariable("ProgramFiles(x86)")))
                    {
                        // When smethod_2 returns false, the method returns false at once, before
                        // the folder is prepared or the registry is changed.
                        if (!smethod_2())
                            return false;

                        PrepareGEECClientFolder();
                        using (var form = new System.Windows.Forms.Form { TopMost = true })
                        {
                            // This notice is shown before the download starts, so the user learns
                            // to retry the command once the installer finishes.
                            System.Windows.Forms.MessageBox.Show(form, Functions.GetTranslatedMessage(1996, "Please try again after installing the Google Earth compatible version."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK);
                        }

                        try
                        {
                            // Use ec version by default
                            smethod_18(RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64), "Software\\Google\\Google Earth EC", "UseDefaultServer", "true", true);
                        }
                        catch{}

                        // Process.Start with a URL hands it to the shell, which opens it in the
                        // default browser.
                        Process.Start(downloadUrl);
                    }
                    else //Google Earth Pro is not installed
                    {
                        using (var form = new System.Windows.Forms.Form { TopMost = true })
                        {
                            System.Windows.Forms.MessageBox.Show(form, Functions.GetTranslatedMessage(2000, "Please install Google Earth Pro before installing the Google Earth version compatible with CAD-Earth."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        return false;
                    }
                    return true;
                }
                catch
                {   
                    using (var form = new System.Windows.Forms.Form { TopMost = true })
                    {
                        System.Windows.Forms.MessageBox.Show(form, Functions.GetTranslatedMessage(1996, "Please try again after installing the Google Earth compatible version."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                using (var form = new System.Windows.Forms.Form { TopMost = true })
                {
                    System.Windows.Forms.MessageBox.Show(form, Functions.GetTranslatedMessage(1996, "Please try again after installing the Google Earth compatible version."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK);
                }
            }
            
            return false;
        }

        private static bool GetGEECVersion(out int major, out int minor1, out int minor2, out int minor3)
        {
            minor3 = 0;
            minor2 = 0;
            minor1 = 0;
            major = 0;

            try
            {
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth EC"))
                {
                    if (key == null)
                        return false;

                    // A missing currentVersion value makes o null, so o.ToString() throws and the
                    // catch returns false.
                    Object o = key.GetValue("currentVersion");
                    key.Close();

                    string[] arr = o.ToString().Split(new char[] { '.' });
                    if (arr.Length != 4)
                        return false;

                    // && stops at the first part that does not parse. That output is set to 0 by
                    // TryParse, and the later outputs keep their initial 0.
                    return Int32.TryParse(arr[0], out major)
                        && Int32.TryParse(arr[1], out minor1)
                        && Int32.TryParse(arr[2], out minor2)
                        && Int32.TryParse(arr[3], out minor3);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same parsing as GetGEECVersion, but it reads the first product key found among the three
        /// registry locations. The key is closed only on the paths that reach key.Close.
        /// </summary>
        private static bool GetGEVersion(out int major, out int minor1, out int minor2, out int minor3)
        {
            minor3 = 0;
            minor2 = 0;
            minor1 = 0;
            major = 0;

            try
            {
                RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth Pro");
                if (key == null)
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth Plus");
                if (key == null)
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth");

                if (key == null)
                    return false;

                Object o = key.GetValue("currentVersion");
                key.Close();

                string[] arr = o.ToString().Split(new char[] { '.' });
                if (arr.Length != 4)
                    return false;

                return Int32.TryParse(arr[0], out major)
                    && Int32.TryParse(arr[1], out minor1)
                    && Int32.TryParse(arr[2], out minor2)
                    && Int32.TryParse(arr[3], out minor3);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Works on the 64-bit view of HKEY_CLASSES_ROOT. smethod_19 results of "" are treated as a
        /// missing value, and smethod_18 writes a value and returns false on failure. Any exception
        /// returns false.
        /// </summary>
        private bool RegisterGEComServer(string GEPath)
        {
            try
            {
                RegistryKey clsidRoot = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Registry64);

                // The existing InprocServer32 "Class" value is a precondition. Without it nothing
                // is written.
                string cPath = smethod_19(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\InprocServer32", "Class");
                if (cPath == "")
                    return false;

                // Each of the following subkeys gets its default value written only when it reads
                // as empty, so existing entries are left as they are.
                cPath = smethod_19(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\LocalServer32", "");
                if (cPath == "")
                {
                    if (!smethod_18(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\LocalServer32", "", GEPath, true))
                        return false;
                }

                cPath = smethod_19(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\ProgID", "");
                if (cPath == "")
                {
                    if (!smethod_18(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\ProgID", "", "GoogleEarth.ApplicationGE.1", true))
                        return false;
                }

                cPath = smethod_19(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\Programmable", "");
                if (cPath == "")
                {
                    if (!smethod_18(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\Programmable", "", "", true))
                        return false;
                }

                cPath = smethod_19(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\TypeLib", "");
                if (cPath == "")
                {
                    if (!smethod_18(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\TypeLib", "", "{3476FAB2-687F-4EA6-9AC2-88D72DC7D7FC}", true))
                        return false;
                }

                cPath = smethod_19(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\VersionIndependentProgID", "");
                if (cPath == "")
                {
                    if (!smethod_18(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\VersionIndependentProgID", "", "GoogleEarth.ApplicationGE", true))
                        return false;
                }

                //make sure LocalServer32 contains the correct GEExe path
                cPath = smethod_19(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\LocalServer32", "");
                if (cPath == "")
                    return false;
                // Quotes are stripped before comparing, so "C:\x.exe" with quotes and C:\x.exe
                // without quotes count as equal. The comparison ignores case.
                if (cPath.StartsWith("\""))
                    cPath = cPath.Substring(1);
                if (cPath.EndsWith("\""))
                    cPath = cPath.Substring(0, cPath.Length - 1);

                if (cPath != "" && string.Compare(cPath, GEPath, true) != 0)
                {
                    if (!smethod_18(clsidRoot, "CLSID\\{8097D7E9-DB9E-4AEF-9B28-61D82A1DF784}\\LocalServer32", "", GEPath, true))
                        return false;
                }

                //copy CAD-Earth dll in the google earth binaries path if not exists
                string GECEDLL, CECEDLL, GEPathAux = null;

                // cPath still holds the value read before any rewrite, so the DLL goes next to the
                // previously registered executable.
                GEPathAux = Path.GetDirectoryName(cPath);

                if (GEPathAux != "")
                {
                    if (GEPathAux.EndsWith("\\"))
                        GEPathAux = GEPathAux.Substring(0, GEPathAux.Length - 1);

                    string CEPath = GetAppPath();
                    GECEDLL = GEPathAux + "\\earthps64.dll";
                    CECEDLL = CEPath + "\\earthps64.dll";
                    // Same copy rule as in PrepareGEECClientFolder: the file is copied only when
                    // the source exists and the target does not.
                    if (File.Exists(CECEDLL) && !File.Exists(GECEDLL))
                        File.Copy(CECEDLL, GECEDLL);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true once the process has been started and the waits have finished. It never
        /// assigns m_geApp, but it clears it on failure.
        /// </summary>
        public bool startGE()
        {
            String geExePath = smethod_0();

            if (string.IsNullOrEmpty(geExePath) || !File.Exists(geExePath))
            {
                // When no executable is found, the user is offered the download, and this method
                // reports failure whatever the user chooses.
                DownloadGEMsg(Functions.GetTranslatedMessage(1997, "Google Earth version compatible with CAD-Earth not found. Do you want to install it now?"));
                m_geApp = null;
                return false;
            }

            bool geFound = false;
            try
            {
                // The result is ignored, so a failed registration does not stop the launch.
                RegisterGEComServer(geExePath);

                var ps = new ProcessStartInfo(geExePath);
                var p = Process.Start(ps);

                // A fixed 5-second wait is followed by at most 1 second of WaitForInputIdle to
                // give the viewer time to come up before callers use it.
                WaitSeconds(5.0);
                p.WaitForInputIdle(1000);
                
                geFound = true;

            }
            catch
            {
                using (var form = new System.Windows.Forms.Form { TopMost = true })
                {
                    System.Windows.Forms.MessageBox.Show(form, Functions.GetTranslatedMessage(865, "Google Earth couldn't be started. Please open Google Earth and try this command again."), Functions.GetTranslatedMessage(231, "CAD-Earth message"));
                }
                m_geApp = null;
                return false;
            }
            
            return geFound;
        }

        /// <summary>
        /// Takes the text before the last backslash of the executing assembly's Location. It
        /// returns "" when there is no backslash, for example when Location is empty.
        /// </summary>
        public static string GetAppPath()
        {
           int i;

           var assembly = System.Reflection.Assembly.GetExecutingAssembly();
           string exePath = assembly.Location;
           i = exePath.LastIndexOf(@"\");
           if (i != -1)
           {
               return exePath.Substring(0, i);
           }

           return "";
        }

        public void CE_CloseWaitFrm()
        {
            CloseWaitFrm();
        }

        /// <summary>
        /// The reference is cleared even when the form was already disposed, so the next
        /// DisplayWaitFrm builds a new form.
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
        /// basePath must end with a backslash because the relative paths are appended directly.
        /// Five locations are tried in a fixed order, the first existing file wins, and "" means
        /// none exists.
        /// </summary>
        private static string FindGEExecutable(string basePath)
        {
            string exePath = basePath + "Google\\Google Earth Pro\\client\\googleearth.exe";
            if (!File.Exists(exePath))
            {
                exePath = basePath + "Google\\Google Earth Plus\\client\\googleearth.exe";
                if (!File.Exists(exePath))
                {
                    exePath = basePath + "Google\\Google Earth Plus\\googleearth.exe";
                    if (!File.Exists(exePath))
                    {
                        exePath = basePath + "Google\\Google Earth\\client\\googleearth.exe";
                        if (!File.Exists(exePath))
                        {
                            exePath = basePath + "Google\\Google Earth\\googleearth.exe";
                            if (!File.Exists(exePath))
                            {
                                return "";
                            }
                            return exePath;
                        }
                        return exePath;
                    }
                    return exePath;
                }
                return exePath;
            }
            return exePath;
        }

        /// <summary>
        /// The latitude and longitude are mapped to screen coordinates by method_20, then the
        /// viewer is asked for the terrain point there. It returns 0 when method_18 fails, so 0 can
        /// also mean the check failed.
        /// </summary>
        public Double CE_GetGroundAltitude(Double lat, Double lon)
        {
            Double x = 0;
            Double y = 0;

            if (!method_18())
                return 0;

            method_20(lat, lon, out x, out y);

            var point = m_geApp.GetPointOnTerrainFromScreenCoords(x, y);

            return point.Altitude;
        }

        /// <summary>
        /// Always shows the Cancel button.
        /// </summary>
        public void CE_DisplayWaitFrm(string message, int hWnd = -1)
        {
            DisplayWaitFrm(message, hWnd, true);
        }

        /// <summary>
        /// Reuses the shared form unless it is null or disposed. Each call resets Canceled, so an
        /// earlier cancel does not carry over to a new operation.
        /// </summary>
        public static void DisplayWaitFrm(string message, int hWnd = -1, bool cancelVisible = true)
        {
            if (m_frmWait == null)
                m_frmWait = new frmWait();
            else if (m_frmWait.IsDisposed)
                m_frmWait = new frmWait();

            m_frmWait.Message = message;
            m_frmWait.Canceled = false;
            m_frmWait.BtnCancelVisible = cancelVisible;
            if (hWnd == -1)
            {
                m_frmWait.BringToFront();
                m_frmWait.Show();
            }
            else
                m_frmWait.Show(GetAcadWindow(hWnd));
        }

        /// <summary>
        /// Returns false when no form exists. After CloseWaitFrm clears the reference, a cancel
        /// made before closing can no longer be read.
        /// </summary>
        public static bool IsWaitFrmCanceled()
        {
            if (m_frmWait != null)
            {
                return m_frmWait.Canceled;
            }
            return false;
        }
        
        /// <summary>
        /// Creates each object only when it is null, so repeated calls keep existing settings.
        /// gpsGridParameters_0 and gpsGridParameters_2 are set to the same objects as
        /// m_gpsGEGridParameters and m_gpsGEZoneGridParameters, so a change through one name shows
        /// through the other.
        /// </summary>
        private void InitializeGridParameters()
        {
            if (m_gpsProjection == null)
            {
                m_gpsProjection = new GpsToolkit.GpsProjectionClass();
                m_gpsProjection.RegistrationCode = "YOUR-GPSTOOLKIT-REGISTRATION-CODE";
            }

            if (m_gpsGEGridParameters == null)
            {
                m_gpsGEGridParameters = new GpsToolkit.GpsGridParametersClass();
                // EPSG id 4326 is WGS 84 geographic. The Id is also set explicitly after loading.
                m_gpsGEGridParameters.LoadFromId(4326);
                m_gpsGEGridParameters.Id = 4326;
                gpsGridParameters_0 = m_gpsGEGridParameters;
            }

            if (m_gpsGridParameters == null)
                m_gpsGridParameters = new GpsToolkit.GpsGridParametersClass();
            if (m_gpsGEZoneGridParameters == null)
            {
                m_gpsGEZoneGridParameters = new GpsToolkit.GpsGridParametersClass();
                gpsGridParameters_2 = m_gpsGEZoneGridParameters;
            }
        }

        public void ValidateGridParameters()
        {
            InitializeGridParameters();
            if (m_gpsGridParameters == null)
                throw new Exception(Functions.GetTranslatedMessage(496, "Coordinate system not defined."));
            // The grid object created in InitializeGridParameters has no Id assigned there, so
            // this check passes only after a coordinate system has been set elsewhere.
            if (m_gpsGridParameters.Id == 0)
                throw new Exception(Functions.GetTranslatedMessage(496, "Coordinate system not defined."));
            if (m_gpsGEGridParameters == null)
                throw new Exception(Functions.GetTranslatedMessage(497, "Datum not defined."));
            if (m_gpsGEGridParameters.Id == 0)
                throw new Exception(Functions.GetTranslatedMessage(497, "Datum not defined."));
        }

        /// <summary>
        /// Steps run in a fixed order: translate by cvectorXY_0, then scale by double_5 about
        /// cpointXY_0, then rotate by double_6 about the same point. Example: (1,0) moved by (1,0)
        /// gives (2,0), and scaling by 2 about (0,0) gives (4,0).
        /// </summary>
        private void TransformPoint(CPointXY point, out CPointXY result)
        {
            result = point;
            result = result + cvectorXY_0;
            // This outer test lets a pure translation skip both center-relative steps.
            if (double_5 != 1.0 || double_6 != 0.0)
            {
                if (double_5 != 1.0)
                {
                    result = cpointXY_0 + (result - cpointXY_0) * double_5;
                }
                if (double_6 != 0.0)
                {
                    result = cpointXY_0 + (result - cpointXY_0).Rotate(double_6);
                }
            }
        }

        /// <summary>
        /// Returns [x, y] as filled by method_2. drawingCoords is passed through unchanged.
        /// </summary>
        public double[] CE_WGS84toUTM(double longitude, double latitude, bool drawingCoords)
        {
            double xUTM = 0, yUTM = 0;

            method_2(longitude, latitude, ref xUTM, ref yUTM, drawingCoords);

            double[] coords = new double[2];
            coords[0] = xUTM;
            coords[1] = yUTM;

            return coords;
        }

        /// <summary>
        /// Intersects the two infinite lines through (x1,y1)-(x2,y2) and (x3,y3)-(x4,y4). ua is not
        /// clamped, so the point may lie outside either segment. Example: (0,0)-(2,2) and
        /// (0,2)-(2,0) give denominator -8 and ua 0.5, hence (1,1).
        /// </summary>
        private bool GetLinesIntersection(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4, out double x, out double y)
        {
            x = 0.0;
            y = 0.0;
            double denominator = (y4 - y3) * (x2 - x1) - (x4 - x3) * (y2 - y1);
            // A zero denominator means parallel or coincident lines. It returns false with x and y
            // left at 0.
            if (denominator != 0.0)
            {
                double ua = ((x4 - x3) * (y1 - y3) - (y4 - y3) * (x1 - x3)) / denominator;
                x = x1 + ua * (x2 - x1);
                y = y1 + ua * (y2 - y1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Width is measured between the left and right edges at the middle latitude, and height
        /// between the bottom and top at the middle longitude, both in drawing coordinates from
        /// method_2. The sign follows the direction of method_2's axes.
        /// </summary>
        private void GetRectangleSize(GMap.NET.RectLatLng rect, out double width, out double height)
        {
            double x = 0.0;
            double y = 0.0;
            double xUTM = 0.0;
            double yUTM = 0.0;
            method_2(rect.Left, rect.LocationMiddle.Lat, ref x, ref y, true);
            method_2(rect.Right, rect.LocationMiddle.Lat, ref xUTM, ref yUTM, true);
            width = xUTM - x;
            method_2(rect.LocationMiddle.Lng, rect.Bottom, ref x, ref y, true);
            method_2(rect.LocationMiddle.Lng, rect.Top, ref xUTM, ref yUTM, true);
            height = yUTM - y;
        }

        /// <summary>
        /// Returns the values method_15 writes into its third and fourth arguments, in that order.
        /// </summary>
        public double[] CE_UTMtoWGS84Array(double xUTM, double yUTM, bool drawingCoords)
        {
            double longitude = 0, latitude = 0;

            method_15(xUTM, yUTM, ref latitude, ref longitude, drawingCoords);

            return new double[] { latitude, longitude };
        }

        /// <summary>
        /// Uses drawing coordinates and joins the two values as "first, second" text using the
        /// current culture's number format.
        /// </summary>
        public string CE_UTMtoWGS84(double xUTM, double yUTM)
        {
            double longitude = 0, latitude = 0;

            method_15(xUTM, yUTM, ref longitude, ref latitude, true);

            return latitude.ToString() + ", " + longitude.ToString();
        }
    }
}
