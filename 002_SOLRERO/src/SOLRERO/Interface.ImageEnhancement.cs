/*
 * Sends an exported map image to an online enhancement service after checking the image size and
 * the monthly allowance held by the licence service, then writes the result back in the requested
 * format and logs the use. Script-facing lookups for grid data, grid countries and EPSG
 * descriptions are forwarded by method name through InvokeGEMethod. The render mode is read from
 * the first of three registry option keys that exists. Other helpers read the viewer executable's
 * PE header to tell 32-bit from 64-bit, read installed versions from the registry, and ask the
 * user before closing running viewer processes and starting the installer. File associations for
 * .kml and .kmz are filled in under the 64-bit classes root, and the providers XML file is copied
 * beside the registered opener when it is missing there.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

using Microsoft.Win32;

using SOLRERO.LicenseService;


using System.Management;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.Zip;


namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// Returns false only when enhancement was not requested, the image is over 15000 pixels on
        /// a side, or the service call returned 0. A licence message or a caught exception still
        /// returns true. On success the file at fileName holds the enhanced image, and imgdat[4..6]
        /// hold its width, height and horizontal resolution.
        /// </summary>
        public static Boolean ProcessEnhancedImage(Boolean enhanceImage, String fileName,
            String imageFormat,
            int zoomLevel,
            ref Bitmap bmpFinal,
            ref double[] imgdat)
        {
            if (enhanceImage)
            {
                // Either side over 15000 pixels disables enhancement, so a 16000 x 800 image is
                // refused as well as a large square one.
                if (bmpFinal.Width > 15000 || bmpFinal.Height > 15000)
                {
                    DialogResult drmsg = System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, Functions.GetTranslatedMessage(1982, "Your image is too big and cannot be DeepImage enhanced. The maximum size is 15K x 15K pixels."), "CADEarth", MessageBoxButtons.OK);
                    enhanceImage = false;
                }
            }
            if (enhanceImage)
            {
                try
                {
                    LicenseServiceClass ls = new LicenseServiceClass();
                    string appKey = ls.GetImageAPIKey();
                    // This is set after the key lookup, so only the calls below get the 60000 ms
                    // limit.
                    ls.Timeout = 60000;
                    // Both counts start at -1. When no hardware or customer ID is found, neither
                    // service call runs, and the imagesLeft < 0 branch reports Error=-1.
                    int imagesLeft = -1;
                    int imagesAllowed = -1;
                    Boolean ageLicense = false;
                    String hardwareID = "";
                    String customerID = "";
                    // Bit value 8 of m_Features selects counting by hardware ID instead of by the
                    // customer licence key. ageLicense records which was chosen and otherwise only
                    // changes the wording of the messages.
                    if ((m_Features & 8) != 0)
                    {
                        ageLicense = true;
                        hardwareID = GetComputerID(ref ls);
                        if (!String.IsNullOrEmpty(hardwareID))
                        {
                            // The major version is appended to the hardware ID, e.g. ID "ABC" with
                            // major version 5 is sent as "ABC|5".
                            hardwareID = hardwareID + "|" + m_Version.Major.ToString();
                            imagesLeft = ls.GetNumberImagesLeftThisMonth("", hardwareID);
                            imagesAllowed = ls.GetMaxNumberOfImagesAllowed(true);
                        }
                    }
                    else
                    {
                        customerID = GetLicenseKey("0");
                        if (!String.IsNullOrEmpty(customerID))
                        {
                            imagesLeft = ls.GetNumberImagesLeftThisMonth(customerID, "");
                            imagesAllowed = ls.GetMaxNumberOfImagesAllowed(false);
                        }
                    }
                    // The order of checks matters: no allowance at all is reported before a
                    // used-up allowance, and any other negative count is shown as an error code.
                    if (imagesAllowed == 0)
                    {
                        string sMsg;
                        if (ageLicense)
                        {
                            sMsg = Functions.GetTranslatedMessage(
                               1983, "DeepImage enhancement is not possible. CADEarth for Engineers has no license for this feature.");
                        }
                        else
                        {
                            sMsg = Functions.GetTranslatedMessage(
                               1984, "DeepImage enhancement is not possible. Your Geoplugin does not have an on-line Internet license for this feature. Please contact your Geoplugin supplier for assistance.");
                        }
                        DialogResult drmsg = System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, sMsg, "CADEarth", MessageBoxButtons.OK);
                    }
                    else if (imagesLeft == 0)
                    {
                        string sMsg;
                        if (ageLicense)
                        {
                            sMsg = string.Format(Functions.GetTranslatedMessage(
                               1985, "DeepImage enhancement is not possible. The maximum number of DeepImages per month is {0}."), imagesAllowed);
                        }
                        else
                        {
                            sMsg = string.Format(Functions.GetTranslatedMessage(
                               1986, "DeepImage enhancement is not possible. Your Geoplugin is restricted to {0} DeepImage enhancements per month."), imagesAllowed);
                        }
                        DialogResult drmsg = System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, sMsg, "CADEarth", MessageBoxButtons.OK);
                    }
                    else if (imagesLeft < 0)
                    {
                        string sMsg = string.Format(Functions.GetTranslatedMessage(
                               1987, "DeepImage enhancement is not possible. Unable to retrieve internet license details (Error={0})."), imagesLeft);
                        DialogResult drmsg = System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, sMsg, "CADEarth", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // For non-demo JPEG output tempFile stays equal to fileName, so the
                        // service reads and overwrites the destination file in place.
                        String tempFile = fileName;

                        // Evaluation builds always take the temporary-file path, even for JPEG.
                        // This makes the watermarked bitmap below the image that gets written to
                        // fileName, not the service's unmarked output.
                        if (IsEvaluationDemo() || (imageFormat != "jpg" && imageFormat != "jpeg"))
                        {
                            // copy existing file to a temporary one
                            tempFile = System.IO.Path.GetTempFileName(); // Has extension .tmp
                            // GetTempFileName has already created an empty .tmp file. Saving here
                            // fills it with JPEG data from the in-memory bitmap, and the service
                            // then uses that path as both input and output.
                            bmpFinal.Save(tempFile, ImageFormat.Jpeg);
                        }
                        var res = EnhanceDeepImageAI(tempFile, tempFile, zoomLevel, appKey, -1);
                        // A result of 0 is treated as failure, and fileName and imgdat are left as
                        // they were.
                        if (res == 0)
                        {
                            return false;
                        }

                        // The Bitmap keeps tempFile open while it exists, which is why the temp
                        // file is deleted only after this using block ends.
                        using (Bitmap bmpResult = new Bitmap(tempFile))
                        {
                            if (IsEvaluationDemo())
                            {
                                Functions.TextWaterMark(bmpResult, Functions.GetTranslatedMessage(501, "CADEarth Evaluation Version"));
                            }

                            // Either the image is already in JPEG format or we put it into JPEG format, so this part is mainly to restore "tif" etc
                            if (IsEvaluationDemo() || (imageFormat != "jpg" && imageFormat != "jpeg"))
                            {

                                // Format names are matched exactly and in lower case, so a value
                                // such as "tif" or "TIFF" falls through to the final Save call
                                // with no explicit format.
                                if (imageFormat == "bmp")
                                    bmpResult.Save(fileName, ImageFormat.Bmp);
                                else if (imageFormat == "tiff")
                                    bmpResult.Save(fileName, ImageFormat.Tiff);
                                else if (imageFormat == "jpg" || imageFormat == "jpeg")
                                    bmpResult.Save(fileName, ImageFormat.Jpeg);
                                else if (imageFormat == "gif")
                                    bmpResult.Save(fileName, ImageFormat.Gif);
                                else if (imageFormat == "png")
                                    bmpResult.Save(fileName, ImageFormat.Png);
                                else
                                    bmpResult.Save(fileName); // This should not happen!
                            }
                            // Currently best not to assume AI returns same size image
                            imgdat[4] = (double)bmpResult.Width;
                            imgdat[5] = (double)bmpResult.Height;
                            // Only width, height and horizontal resolution are refreshed; other
                            // imgdat entries keep the values the caller set.
                            imgdat[6] = (double)bmpResult.HorizontalResolution;
                        }
                        if (IsEvaluationDemo() || (imageFormat != "jpg" && imageFormat != "jpeg"))
                        {
                            File.Delete(tempFile);
                        }

                        // Use is logged only after the file has been written, with whichever of
                        // customerID or hardwareID was filled and the other passed empty.
                        int res2 = ls.InsertImageEnhancedLog(customerID, hardwareID);
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception from the licence calls, the service or the file writes is
                    // shown with its message, and enhanceImage is returned unchanged.
                    DialogResult drmsg = System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, Functions.GetTranslatedMessage(1988, "DeepImage enhancement is not possible. There has been a problem connecting to Maxar's DeepImage service. The error is: ") + Environment.NewLine + ex.Message, "CADEarth");
                }
            }
            return enhanceImage;
        }

        // The coordinate-system server that InvokeGEMethod calls; created by its first call.
        public static object m_geObj;

        /// <summary>
        /// Calls the named method of the coordinate-system COM server late bound (by name, through
        /// IDispatch) and returns its result, or null when the server can't be had or the call fails.
        /// Where no COM server is registered (Mono has no COM at all), the managed stand-in of the same
        /// name (stubs/GeoServer) answers.
        /// </summary>
        public static object InvokeGEMethod(string methodName, params object[] args)
        {
            try
            {
                if (m_geObj == null)
                {
                    Type geType = null;
                    try
                    {
                        geType = Type.GetTypeFromProgID("CEGeoDLL.CEGeoDLLClass91");
                    }
                    catch (NotImplementedException)
                    {
                    }
                    if (geType == null)
                        geType = Type.GetType("CEGeoDLL.CEGeoDLLClass91, CEGeoDLL");
                    if (geType == null)
                        return null;
                    m_geObj = Activator.CreateInstance(geType);
                }
                return m_geObj.GetType().InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, m_geObj, args);
            }
            catch
            {
                return null;
            }
        }

        [ComVisible(true)]
        public string[] CE_FilterGridData(string filter, string sort)
        {
            // Filter and sort are passed through by method name. A null result is returned as
            // null, and a non-null result of another type makes the cast throw.
            object o = InvokeGEMethod("CE_FilterGridData", new object[] { filter, sort });
            if (o != null)
            {
                return (String[])o;
            }
            return null;
        }

        public string[] CE_GetGridCountries()
        {
            // No arguments are sent, so null is passed as the argument array.
            object o = InvokeGEMethod("CE_GetGridCountries", null);
            if (o != null)
            {
                return (String[])o;
            }
            return null;
        }

        public string CE_GetEPSGDescription(int EPSGID)
        {
            object o = InvokeGEMethod("CE_GetEPSGDescription", new object[] { EPSGID });
            // Unlike the array lookups, a missing result becomes an empty string.
            if (o != null)
            {
                return (String)o;
            }
            return "";
        }

        public bool OpenGLMode()
        {
            // The keys are tried in this order and the first one that exists wins, even if it has
            // no RenderMode value. For example, if the first and third keys both exist, only the
            // first is read.
            RegistryKey rkOptions = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CADEarth\\Options");
            if (rkOptions == null)
                rkOptions = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CADEarth for Engineers\\Options");
            if (rkOptions == null)
                rkOptions = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Bradafen\\Options");
            if (rkOptions == null)
                return false;

            Object oRenderMode = rkOptions.GetValue("RenderMode");
            if (oRenderMode != null)
            {
                // Only a RenderMode of 1 gives true; a missing value or any other number gives
                // false. The value is unboxed as int, so it must be stored as a DWORD.
                if ((int)oRenderMode == 1)
                    return true;
            }

            return false;
        }

        public static bool Is64bitGE()
        {
            // A missing path or a missing file counts as not 64-bit.
            string path = GetGEECPath();
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                return false;

            // Under the PE/COFF format, offset 60 of the DOS header holds the file offset of the
            // "PE\0\0" signature. The Machine field follows that 4-byte signature.
            const int PE_POINTER_OFFSET = 60;
            const int MACHINE_OFFSET = 4;
            byte[] data = new byte[4096];
            using (System.IO.Stream s = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                // Only the first 4096 bytes are read, so the header offset found at byte 60 must
                // point inside this buffer.
                s.Read(data, 0, 4096);
            }

            int PE_HEADER_ADDR = BitConverter.ToInt32(data, PE_POINTER_OFFSET);

            UInt16 machineUint = BitConverter.ToUInt16(data, PE_HEADER_ADDR + MACHINE_OFFSET);
            // Any Machine value other than 32-bit x86 is reported as 64-bit.
            if (machineUint == 0x014c) // Machine file for 32 bit
                return false;

            return true;
        }

        /// <summary>
        /// When the installed viewer is 64-bit, which the add-in can't drive, says so and offers to
        /// install the compatible version (DownloadGEMsg); otherwise does nothing.
        /// </summary>
        public void CE_ShowGE64bitWarning()
        {
            if (Is64bitGE())
                DownloadGEMsg(Functions.GetTranslatedMessage(1997, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(18320)), -1);
        }

        private static Boolean FileInODBCFormat(String filename)
        {
            // Takes an install directory and appends a backslash if one is missing, then the
            // executable name. It then strips one leading and one trailing quote before checking
            // that the file exists. A null or empty argument throws here, so callers must catch
            // it.
            if (filename.Substring(filename.Length - 1, 1) != "\\")
                filename += "\\";
            String geInstallPath = filename + "googleearth.exe";

            if (geInstallPath.StartsWith("\""))
                geInstallPath = geInstallPath.Substring(1);
            if (geInstallPath.EndsWith("\""))
                geInstallPath = geInstallPath.Substring(0, geInstallPath.Length - 1);

            if (File.Exists(geInstallPath))
                return true;

            return false;
        }

        /// <summary>
        /// All errors are swallowed, so a missing CADEARTH_PAK_INSTALL_DIR simply means nothing is
        /// copied.
        /// </summary>
        private static void UpdateProvidersInferGEInstallfolder()
        {
            String targetFile;

            try
            {
                // Get the possible install path of GE/CE from the environment
                String installPath = System.Environment.GetEnvironmentVariable("CADEARTH_PAK_INSTALL_DIR");
                if (installPath.Substring(installPath.Length - 1, 1) != "\\")
                    installPath += "\\";
                String ceTarget = installPath + "cadearth.exe";
                if (ceTarget.StartsWith("\""))
                    ceTarget = ceTarget.Substring(1);
                if (ceTarget.EndsWith("\""))
                    ceTarget = ceTarget.Substring(0, ceTarget.Length - 1);
                // CreateDirectory creates the folder and any missing parent folders. When the
                // folder already exists it succeeds without changing anything.
                DirectoryInfo ceTargetDir = Directory.CreateDirectory(ceTarget);

                targetFile = ceTarget + "\\cadearth_providers.xml";

                String fileName = GetAppPath();
                String nameTarget = fileName + "\\cadearth_providers.xml";
                // An existing providers file in the target folder is never overwritten.
                if (File.Exists(nameTarget) && !File.Exists(targetFile))
                {
                    File.Copy(nameTarget, targetFile);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns true only when the user agrees and the installer process starts. Declining, a
        /// missing install, a failed close or any exception returns false after a message.
        /// </summary>
        public static Boolean DownloadGEMsg(string msg, int hWnd = -1)
        {
            string geEC = "GE_INSTALLER_PATH";
            DialogResult dr;
            // The default hWnd of -1 means there is no owner window, so a temporary topmost Form
            // owns the dialog and keeps it in front.
            if (hWnd != -1)
            {
                dr = MessageBox.Show(Functions.GetFormFromHandle(new IntPtr(hWnd)), msg, Functions.GetTranslatedMessage(231, "Message From CADEarth"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                using (Form f = new Form()) { f.TopMost = true; dr = MessageBox.Show(f, msg, Functions.GetTranslatedMessage(231, "Message From CADEarth"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning); }
            }
            if (dr == DialogResult.Yes)
            {
                try
                {
                    // Check that GE is installed via use of environment variables
                    if (!FileInODBCFormat(System.Environment.GetEnvironmentVariable("CADEARTH_PAK_GXGE_INSTALL_DIR")))
                    {
                        if (!FileInODBCFormat(System.Environment.GetEnvironmentVariable("CADEARTH_PAK_INSTALL_DIR")))
                        {
                            using (Form f = new Form()) { f.TopMost = true; DialogResult dr1 = MessageBox.Show(f, Functions.GetTranslatedMessage(2000, "GE for CADEarth is not installed on this PC"), "CADEarth", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                            return false;
                        }
                    }
                    // Before we run the GE installer we need to close any GE processes that are running
                    if (!CloseGEPro())
                        return false;

                    // Copy the providers file into the install directory if it is not there yet
                    UpdateProvidersInferGEInstallfolder();

                    using (Form f = new Form()) { f.TopMost = true; MessageBox.Show(f, Functions.GetTranslatedMessage(1996, "Unable to do automatic upgrade - Google Earth may be running or may be closing"), Functions.GetTranslatedMessage(231, "Message From CADEarth"), MessageBoxButtons.OK); }
                    try
                    {
                        // The value is written through the 64-bit registry view. Any failure here
                        // is ignored, so the installer still starts.
                        SetStringInRegistry(Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64), "Software\\Google\\Google Earth Pro", "GE_SETTING_NAME", "GE_SETTING_VALUE", true);
                    }
                    catch
                    { }
                    // Starts the process named by geEC. If Start throws, the outer catch shows the
                    // upgrade message and returns false.
                    var start = System.Diagnostics.Process.Start(geEC);
                }
                catch
                {
                   using (Form f = new Form()) { f.TopMost = true; DialogResult dr1 = MessageBox.Show(f, Functions.GetTranslatedMessage(1996, "Unable to do automatic upgrade - Google Earth may be running or may be closing"), Functions.GetTranslatedMessage(231, "Message From CADEarth"), MessageBoxButtons.OK); }
                    return false;
                }
            }
            else
            {
                using (Form f = new Form()) { f.TopMost = true; MessageBox.Show(f, Functions.GetTranslatedMessage(1996, "Unable to do automatic upgrade - Google Earth may be running or may be closing"), Functions.GetTranslatedMessage(231, "Message From CADEarth"), MessageBoxButtons.OK); }
                return false;
            }
                return true;
        }

        public int CE_DownloadGEMsg(string msg, int hWnd)
        {
            return DownloadGEMsg(msg, hWnd) ? 1 : 0;
        }

        static Boolean GetGEInstallVersion(out int major, out int minor, out int build, out int patch)
        {
            // All outputs are set to zero first, so they have defined values on every false
            // return.
            major = minor = build = patch = 0;
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Google\\Google Earth Pro");
                if (rk == null)
                    return false;

                // A missing value comes back as null, so ToString throws and the catch returns
                // false.
                Object installedVersion = rk.GetValue("SoftwareVersion");
                rk.Close();
                String[] parts = installedVersion.ToString().Split('.');
                // Exactly four dot-separated parts are needed, e.g. "7.3.6.9345" gives 7, 3, 6 and
                // 9345, while "7.3.6" returns false. Parsing stops at the first failure, so
                // "7.x.6.1" leaves major at 7, all other outputs at 0, and returns false.
                if (parts.Length != 4)
                    return false;

                if (int.TryParse(parts[0], out major) && int.TryParse(parts[1], out minor) && int.TryParse(parts[2], out build) && int.TryParse(parts[3], out patch))
                    return true;
            }
            catch
            {
            }
            return false;
        }

        static Boolean GetAdobeInstallVersion(out int major, out int minor, out int build, out int patch)
        {
            major = minor = build = patch = 0;
            try
            {
                // Three class keys are tried in order and the first that exists is read. Its
                // SoftwareVersion value is parsed the same way as in GetGEInstallVersion.
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Classes\\CLSID\\CA8A9782-280D-11CF-A24D-444553540000");
                if (rk == null)
                    rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Classes\\CLSID\\CA8A9780-280D-11CF-A24D-444553540000");
                if (rk == null)
                    rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Classes\\CLSID\\CA8A9783-280D-11CF-A24D-444553540000");

                if (rk == null)
                    return false;

                Object installedVersion = rk.GetValue("SoftwareVersion");
                rk.Close();
                String[] parts = installedVersion.ToString().Split('.');
                if (parts.Length != 4)
                    return false;

                if (int.TryParse(parts[0], out major) && int.TryParse(parts[1], out minor) && int.TryParse(parts[2], out build) && int.TryParse(parts[3], out patch))
                    return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns false when .kml has no default value, when any write fails, or on any exception.
        /// Writes made before the failure stay in place.
        /// </summary>
        Boolean CreateCEKmlClassesRootRegistry(String kmlOpener)
        {
            try
            {
                // The 64-bit view is used so the keys written are not redirected when the process
                // runs as 32-bit.
                Microsoft.Win32.RegistryKey rkStart = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);

                String keyPath = GetStringInRegFile(rkStart, ".kml", "");
                // An existing .kml association is required; the method only fills in the missing
                // keys around it.
                if (keyPath == "")
                    return false;
                // Each key below is written only when its default value is empty, so existing
                // entries are kept. Only .kmz is later forced to kmlOpener.
                String keyPart = GetStringInRegFile(rkStart, ".kmz", "");
                if (keyPart == "")
                {
                    if (!SetStringInRegistry(rkStart, ".kmz", "", kmlOpener, true))
                        return false;
                }
                String defStr = GetStringInRegFile(rkStart, @"kmlfile\DefaultIcon", "");
                if (defStr == "")
                {
                    if (!SetStringInRegistry(rkStart, @"kmlfile\DefaultIcon", "", @"""%1"",0", true))
                        return false;
                }
                String comStr = GetStringInRegFile(rkStart, @"kmlfile\shell\open\command", "");
                if (comStr == "")
                {
                    if (!SetStringInRegistry(rkStart, @"kmlfile\shell\open\command", "", "", true))
                        return false;
                }
                keyPart = GetStringInRegFile(rkStart, @"AppX19fa212bf3bc48ae8e18d667839b78b0\shell\open\command", "");
                if (keyPart == "")
                {
                    if (!SetStringInRegistry(rkStart, @"AppX19fa212bf3bc48ae8e18d667839b78b0\shell\open\command", "", @"""%1""", true))
                        return false;
                }
                keyPart = GetStringInRegFile(rkStart, @".google-earth-kml+xml", "");
                if (keyPart == "")
                {
                    if (!SetStringInRegistry(rkStart, @".google-earth-kml+xml", "", @"""%1""", true))
                        return false;
                }
                // .kmz is read again after the possible write above, its quotes are stripped, and
                // it is compared with kmlOpener ignoring case. A differing value is replaced.
                keyPath = GetStringInRegFile(rkStart, ".kmz", "");
                if (keyPath == "")
                    return false;
                if (keyPath.StartsWith("\""))
                    keyPath = keyPath.Substring(1);
                if (keyPath.EndsWith("\""))
                    keyPath = keyPath.Substring(0, keyPath.Length - 1);
                if (keyPath != "")
                {
                    if (String.Compare(keyPath, kmlOpener, true) != 0)
                    {
                        if (!SetStringInRegistry(rkStart, ".kmz", "", kmlOpener, true))
                            return false;
                    }
                }
                // The folder comes from the value read before any replacement. For example,
                // "C:\Tools\opener.exe" gives "C:\Tools", while a bare class name with no folder
                // gives "" and the copy is skipped.
                String comPath = System.IO.Path.GetDirectoryName(keyPath);
                if (comPath != "")
                {
                    if (comPath.EndsWith(@"\"))
                        comPath = comPath.Substring(0, comPath.Length - 1);
                    String fileName = GetAppPath();
                    String targetFile = comPath + "\\cadearth_providers.xml";
                    String nameTarget = fileName + "\\cadearth_providers.xml";
                    // As in UpdateProvidersInferGEInstallfolder, an existing providers file at the
                    // target is kept.
                    if (File.Exists(nameTarget) && !File.Exists(targetFile))
                    {
                        File.Copy(nameTarget, targetFile);
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the value valueName of subKey under root as a string, or "" when the key or the
        /// value is missing; an empty name reads the key's default value.
        /// </summary>
        private static String GetStringInRegFile(RegistryKey root, String subKey, String valueName)
        {
            using (RegistryKey key = root.OpenSubKey(subKey))
            {
                if (key == null)
                    return "";
                Object value = key.GetValue(valueName);
                return value == null ? "" : value.ToString();
            }
        }

        /// <summary>
        /// Writes value as the string value valueName of subKey under root; with create the key is
        /// made when missing, otherwise it must exist. Returns false when the key is missing or the
        /// write fails.
        /// </summary>
        private static Boolean SetStringInRegistry(RegistryKey root, String subKey, String valueName, String value, Boolean create)
        {
            try
            {
                using (RegistryKey key = create ? root.CreateSubKey(subKey) : root.OpenSubKey(subKey, true))
                {
                    if (key == null)
                        return false;
                    key.SetValue(valueName, value);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
