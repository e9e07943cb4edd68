/*
 * Prepares every user profile of the supported CAD releases for the add-on, then finds the
 * installed CAD products and starts one. Main first loads the optional language XML into the
 * shared _messageDoc, which GetTranslatedMessage reads for every user-facing message. It then
 * calls AddCivCADPath once per release to rewrite the per-user profile values under
 * HKEY_CURRENT_USER. Next, GetAcadProducts walks the same releases under HKEY_LOCAL_MACHINE, using
 * GetAcadProductName to fill in names. Finally StartAcad launches the single match, or
 * frmLaunchAcadProd receives the list when there are several. The profile edits run before
 * detection, so they are written even when no product is later found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CADEARTHEX
{
    /// <summary>
    /// Static entry class; its methods share no state except _messageDoc, and every registry change
    /// goes through AddCivCADPath while every launch goes through StartAcad.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Parsed language file, or null when the file is absent or failed to load;
        /// GetTranslatedMessage treats null as "use the built-in English text", so callers never
        /// need to check it themselves.
        /// </summary>
        public static System.Xml.XmlDocument _messageDoc = null;
        
        /// <summary>
        /// Returns the folder of the running assembly without a trailing backslash, used to locate
        /// the language file beside the executable; for a Location of C:\Tools\launcher.exe it
        /// returns C:\Tools.
        /// </summary>
        public static string GetAppPath()
        {
            int index;
            // Location is the full path of the loaded assembly file, so the folder is cut from it
            // rather than taken from the current directory, which can differ when the launcher is
            // started from a shortcut.
            string appPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // Only the last separator matters, so nested folders survive intact: in C:\A\B\x.exe
            // the index points just before x.exe and Substring keeps C:\A\B. The platform's own
            // separator counts too, so /opt/A/x.exe gives /opt/A where paths have no backslash.
            index = appPath.LastIndexOfAny(new char[] { '\\', Path.DirectorySeparatorChar });
            // With no separator at all the result is an empty string, and the caller then looks
            // for the language file relative to the root of the current drive.
            if (index != -1)
                return appPath.Substring(0, index);
            else
                return "";
        }

        /// <summary>
        /// Looks up message number messageID in the language XML and returns its translated text,
        /// or defaulString when no file was loaded or the lookup fails for any reason; callers pass
        /// the English text as the default so the launcher still has readable messages without a
        /// language file.
        /// </summary>
        public static string GetTranslatedMessage(int messageID, string defaulString = "")
        {
            // Without a loaded document there is nothing to search, so the default is returned
            // before any XPath work.
            if (_messageDoc == null)
                return defaulString;
            // Seeding the result with the default means the catch below can stay empty: any
            // failure leaves this value in place.
            string strR = defaulString;
            try
            {
                // For messageID 595 the XPath is //Messages/MSGID595/TranslatedMessage; if no such
                // element exists SelectSingleNode returns null, reading InnerText then throws, and
                // the catch keeps the default. With several matches only the first in document
                // order is used.
                strR = _messageDoc.DocumentElement.SelectSingleNode("//Messages/MSGID" + messageID.ToString() + "/TranslatedMessage").InnerText;
            }
            catch { }
            // Returns either the translated text or the unchanged default; an element that exists
            // but is empty yields an empty string, not the default.
            return strR;
        }
                
        /// <summary>
        /// Windows Forms message boxes and modal dialogs need a single-threaded apartment, so Main
        /// is marked STAThread before any UI is shown.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Releases to search for installed products; filled below with the same release
            // strings passed to AddCivCADPath so profile setup and product detection cover the
            // same set.
            List<string> acadRels = new List<string>();
            // The language file is optional and looked up beside the executable; when it is
            // missing _messageDoc stays null and every message falls back to its English default.
            if (File.Exists(GetAppPath() + "\\application.lng"))
            {
                try
                {
                    // A fresh document is assigned before loading so that a failed Load can be
                    // detected and discarded in the catch.
                    _messageDoc = new System.Xml.XmlDocument();
                    _messageDoc.Load(GetAppPath() + "\\application.lng");
                }
                catch
                {
                    // A malformed or unreadable file must not leave a half-loaded document in
                    // place, so it is reset to null and the English defaults are used instead.
                    _messageDoc = null;
                }
            }
            // Each call rewrites the support and trusted paths of every profile of one release in
            // the current user's registry; a release with no key for this user is skipped inside
            // the call, so listing releases that are not installed has no effect.
            AddCivCADPath("R24.0");
            AddCivCADPath("R24.1");
            AddCivCADPath("R24.2");
            AddCivCADPath("R24.3");
            AddCivCADPath("R25.0");
            AddCivCADPath("R25.1");
            AddCivCADPath("R26.0");
            // The release list for detection is built separately; adding a new release means
            // adding it both to the AddCivCADPath calls above and here, and also giving
            // GetAcadProductName and AddCivCADPath a branch for it.
            acadRels.Add("R24.0");
            acadRels.Add("R24.1");
            acadRels.Add("R24.2");
            acadRels.Add("R24.3");
            acadRels.Add("R25.0");
            acadRels.Add("R25.1");
            acadRels.Add("R26.0");
            // Each element is a three-slot array filled by GetAcadProducts: [0] display name, [1]
            // install folder, [2] short name passed as the product switch when launching.
            List<string[]> acadProdLocations = new List<string[]>();
            // Fills acadProdLocations in release order, then in the order the registry enumerates
            // each release's subkeys; its return value is always true, so only the list count
            // decides what happens next.
            GetAcadProducts(acadRels, ref acadProdLocations);
            // The number of products found picks one of three paths: none gives an error and exit,
            // exactly one starts directly without asking, and two or more open the selection form.
            if (acadProdLocations.Count == 0)
            {
                // Message 595 is shown with the fixed window title; Main then returns, so the
                // profile paths written above stay in place even though nothing is started.
                MessageBox.Show(GetTranslatedMessage(595, "AutoCAD based products not found in this computer."),
                    "CAD-Earth",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            else if (acadProdLocations.Count == 1)
            {
                // With a single product there is no choice to make, so it is started immediately;
                // StartAcad returns false only when Process.Start throws.
                if (!StartAcad(acadProdLocations[0]))
                {
                    // The product's display name is concatenated in front of message 596; the
                    // default text starts with a space so it reads as "<name> couldn't be
                    // started." A translated message needs its own leading space for the same
                    // result.
                    MessageBox.Show(acadProdLocations[0][0] + GetTranslatedMessage(596, " couldn't be started."),
                        "CAD-Earth",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Two or more products: the whole list is handed to the selection form; the launch
                // for the user's choice is up to that form, not to Main.
                frmLaunchAcadProd f = new frmLaunchAcadProd(acadProdLocations);
                // ShowDialog blocks until the form closes, and Main ends right after it, so the
                // process exits when the dialog does.
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds a semicolon-separated path list without any entry that contains the
        /// application's startup folder or the add-on name, both compared case-insensitively, so
        /// the caller can append a fresh set of the add-on's folders without duplicates.
        /// </summary>
        private static string RemoveAppPath(string supportDirs)
        {
            // Splitting on ';' yields empty segments for doubled or trailing separators; those are
            // dropped below, so the result never contains ";;".
            string[] paths = supportDirs.Split(new char[] { ';' });
            string newSupportDirs = "";
            foreach (string path in paths)
            {
                // Skips the empty segments produced by the split so they are not carried into the
                // rebuilt list.
                if (path != "")
                {
                    // An entry is kept only if it contains neither the startup folder nor the
                    // add-on name, matched as substrings ignoring case; with a startup folder of
                    // D:\X, the entries D:\X, d:\x\BMP and D:\X\ACAD\2027 are all dropped, and so
                    // is any other folder whose path contains the name.
                    if (path.IndexOf(Application.StartupPath, StringComparison.OrdinalIgnoreCase) < 0 &&
                        path.IndexOf("CAD-Earth", StringComparison.OrdinalIgnoreCase) < 0)
                    {
                        // Each kept entry is followed by ';', so a non-empty result always ends
                        // with a separator; AddCivCADPath relies on that to append its own folders
                        // without inserting another one.
                        newSupportDirs = newSupportDirs + path + ";";
                    }
                }
            }
            // When every entry was filtered out, or the input was empty, the result is empty, so
            // the caller's fresh set of folders is not appended to an old copy of itself.
            return newSupportDirs;
        }

        /// <summary>
        /// For one release, walks every product and every profile of the current user and rewrites
        /// two things per profile: the support path value under General and the trusted paths value
        /// under Variables. It returns false only when the release key is missing, otherwise true;
        /// individual profiles lacking either subkey are skipped silently.
        /// </summary>
        private static bool AddCivCADPath(string acadRel)
        {
            // Opened read-only because only its subkey names are needed here; the values that
            // change are opened separately with write access further down.
            Microsoft.Win32.RegistryKey acadKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Autodesk\AutoCAD\" + acadRel);
            // No key for this release under the current user means no profiles to update, so the
            // method returns false at once.
            if (acadKey == null)
                return false;
            // The release-specific folder sits under the startup folder's ACAD subfolder and
            // carries its own trailing ';'; with a startup folder of D:\X and release R25.1 it
            // becomes D:\X\ACAD\2025-2026;.
            string supportExtraDir = Application.StartupPath + "\\ACAD";
            // Releases map to folders in groups: R26.0 to 2027, R25.0 and R25.1 to 2025-2026, and
            // R24.0 through R24.3 to 2021-2024. Any other release string gets no year folder and
            // no trailing separator.
            if (acadRel == "R26.0")
                supportExtraDir += "\\2027;";
            else if (acadRel == "R25.0" || acadRel == "R25.1")
                supportExtraDir += "\\2025-2026;";
            else if (acadRel == "R24.0" || acadRel == "R24.1" || acadRel == "R24.2" || acadRel == "R24.3")
                supportExtraDir += "\\2021-2024;";

            // The desktop folder of the current user; shortcuts found for removed entries are
            // deleted from here.
            string deskTopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            Object val;
            // R24.2 becomes 24.2 after the leading character is cut; if parsing fails TryParse
            // leaves 0, which keeps the LISPSYS write below from happening.
            double acadRelVersion = 0.0;
            double.TryParse(acadRel.Substring(1), out acadRelVersion);

            // Each subkey of the release key is one installed product for this user, and each of
            // them holds its own set of profiles.
            foreach (string acadProdKeyName in acadKey.GetSubKeyNames())
            {
                // Full path of the product's profile list, reused below to build the General and
                // Variables subkey paths for each profile.
                string profileSubKey = @"Software\Autodesk\AutoCAD\" + acadRel + @"\" + acadProdKeyName + @"\Profiles";
                // A product without a Profiles subkey is skipped; nothing else is written for it.
                Microsoft.Win32.RegistryKey profileKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(profileSubKey);
                if (profileKey != null)
                {
                    // Every profile is processed, not only the active one, so the add-on's folders
                    // are available whichever profile the user starts with.
                    foreach (string profileKeyName in profileKey.GetSubKeyNames())
                    {
                        // Opened with write access because the ACAD value may be rewritten; a
                        // profile without a General subkey is skipped for the support path but
                        // still gets the trusted path step below.
                        Microsoft.Win32.RegistryKey supFilesSubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(profileSubKey + @"\" + profileKeyName + @"\General", true);
                        if (supFilesSubKey != null)
                        {
                            // ACAD holds the profile's support search path as a single
                            // semicolon-separated string; when the value is missing nothing is
                            // written for it in this profile.
                            val = supFilesSubKey.GetValue("ACAD");
                            if (val != null)
                            {
                                // The value is handled as text; ToString gives the stored string
                                // for string values, and it is split into entries for filtering.
                                string supportDirs = val.ToString();
                                string[] paths = supportDirs.Split(new char[] { ';' });
                                string newSupportDirs = "";
                                string path;
                                // Records whether any entry was dropped; only then does the
                                // filtered list replace the original before RemoveAppPath runs.
                                bool pathRemoved = false;
                                for (int j = 0; j < paths.Length; j++)
                                {
                                    path = paths[j];
                                    // Matches case-sensitively on the add-on name followed by a
                                    // space and an opening parenthesis, a narrower test than the
                                    // case-insensitive name check in RemoveAppPath; every such
                                    // entry is removed from the list whether or not a shortcut is
                                    // found.
                                    if (path.Contains("CAD-Earth ("))
                                    {
                                        pathRemoved = true;
                                        //remove the desktop link as well if it exists
                                        deskTopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                                        // The entry is split on backslashes to get its last folder
                                        // name, which is the name the shortcut is expected to
                                        // have.
                                        string[] pts = path.Split(new char[] { '\\' });
                                        if (pts.Length == 0)
                                            continue;
                                        // For an entry D:\Apps\<name> (2), the last segment is
                                        // "<name> (2)", so the file looked for is "<name> (2).lnk"
                                        // on the desktop; an entry with a trailing backslash has
                                        // an empty last segment, and no shortcut is deleted for
                                        // it.
                                        string fileName = pts[pts.Length - 1];
                                        // The shortcut is deleted only when the last segment
                                        // itself carries the name and parenthesis; if the marker
                                        // appears only in an earlier folder of the path, the entry
                                        // is still dropped but no file is touched.
                                        if (fileName.Contains("CAD-Earth (") &&
                                            File.Exists(Path.Combine(deskTopFolder, fileName + ".lnk")))
                                        {
                                            // File.Delete throws if the file is locked or access
                                            // is denied, and no handler here catches it.
                                            File.Delete(Path.Combine(deskTopFolder, fileName + ".lnk"));
                                        }
                                        // The matched entry is not copied into the new list, so it
                                        // disappears from the support path whether or not a
                                        // shortcut existed.
                                        continue;
                                    }
                                    // Empty segments from doubled or trailing separators are
                                    // dropped, and each kept entry gets a trailing ';', so the
                                    // rebuilt list always ends with one unless it is empty.
                                    if (!string.IsNullOrEmpty(path))
                                        newSupportDirs = newSupportDirs + path + ";";
                                }
                                // When nothing matched, the original string is kept as read, empty
                                // segments included; RemoveAppPath below rebuilds it in either
                                // case.
                                if (pathRemoved)
                                {
                                    supportDirs = newSupportDirs;
                                }
                                //cadearth paths might have been written in other profiles, removing all of them first
                                supportDirs = RemoveAppPath(supportDirs);
                                // After RemoveAppPath the add-on folders are appended: startup
                                // folder, its BMP subfolder and the release folder. With
                                // "C:\A;C:\B;" and startup D:\X on R24.2 the value becomes
                                // C:\A;C:\B;D:\X;D:\X\BMP;D:\X\ACAD\2021-2024;. A non-empty list
                                // without a trailing ';' gets one inserted first. Because earlier
                                // copies are stripped before appending, running the launcher again
                                // keeps a single set while other entries remain.
                                if (supportDirs.EndsWith(";") || string.IsNullOrEmpty(supportDirs))
                                    supportDirs = supportDirs + Application.StartupPath + ";" + Application.StartupPath + "\\BMP;" + supportExtraDir;
                                else
                                    supportDirs = supportDirs + ";" + Application.StartupPath + ";" + Application.StartupPath + "\\BMP;" + supportExtraDir;

                                // The rebuilt list is written back on every run, even when it ends
                                // up identical to what was read.
                                supFilesSubKey.SetValue("ACAD", supportDirs);
                            }
                        }
                        // Opened for writing independently of General, so a profile lacking
                        // General still has its trusted paths and LISPSYS updated, and one lacking
                        // Variables is skipped for this step only.
                        Microsoft.Win32.RegistryKey supVarsSubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(profileSubKey + @"\" + profileKeyName + @"\Variables", true);
                        if (supVarsSubKey != null)
                        {
                            val = supVarsSubKey.GetValue("TRUSTEDPATHS");
                            // A missing TRUSTEDPATHS value is treated as an empty list, so the
                            // add-on folders are still written and the value is created.
                            string TRUSTEDPATHS = val == null ? "" : val.ToString();
                            // Appends only when the startup folder appears nowhere in the value
                            // (case-insensitive substring), which keeps repeated runs from adding
                            // it again; if it is already present, the release folder is not added
                            // here either.
                            if (TRUSTEDPATHS.IndexOf(Application.StartupPath, StringComparison.OrdinalIgnoreCase) < 0)
                            {
                                // An empty value or one ending in ';' gets the folders appended
                                // directly; otherwise a ';' is inserted first. Starting from empty
                                // with startup D:\X on R26.0 the result is D:\X;D:\X\ACAD\2027;.
                                // The BMP subfolder is added only to the support path, not here.
                                if (TRUSTEDPATHS.EndsWith(";") || string.IsNullOrEmpty(TRUSTEDPATHS))
                                    supVarsSubKey.SetValue("TRUSTEDPATHS", TRUSTEDPATHS + Application.StartupPath + ";" + supportExtraDir);
                                else
                                    supVarsSubKey.SetValue("TRUSTEDPATHS", TRUSTEDPATHS + ";" + Application.StartupPath + ";" + supportExtraDir);
                            }
                            // Written for every profile of releases 24.0 and later, as the string
                            // "0", on every run; the releases passed in by Main all parse to 24.0
                            // or more, so each processed profile gets it.
                            if (acadRelVersion >= 24.0)
                                supVarsSubKey.SetValue("LISPSYS", "0");
                        }
                    }
                }
            }
            // Reached for any release key that exists, whether or not any profile was actually
            // changed.
            return true;
        }

        /// <summary>
        /// Collects every installed product of the given releases from the machine-wide registry,
        /// appending one three-slot array per product that has an install location. The list is
        /// filled through the ref parameter and the method always returns true, so callers judge
        /// the result by the list count.
        /// </summary>
        private static bool GetAcadProducts(List<string> acadRels, ref List<string[]> lstAcadProds)
        {
            // Releases are scanned in the order given, so the list (and the order offered to the
            // user) follows the caller's release order.
            foreach (string acadRel in acadRels)
            {
                // Machine-wide installs are read from HKEY_LOCAL_MACHINE, unlike the per-user
                // profiles that AddCivCADPath edits; a release not installed on the machine has no
                // key and is skipped.
                Microsoft.Win32.RegistryKey acadVerKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Autodesk\AutoCAD\" + acadRel);
                if (acadVerKey != null)
                {
                    // Each subkey name identifies one product; the same name is later matched
                    // against product codes in GetAcadProductName.
                    foreach (string acadProdKeyName in acadVerKey.GetSubKeyNames())
                    {
                        // Each product key is opened by its full path to read its values; opened
                        // read-only since nothing is written here.
                        Microsoft.Win32.RegistryKey acadProdKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Autodesk\AutoCAD\" + acadRel + @"\" + acadProdKeyName);
                        if (acadProdKey != null)
                        {
                            // AcadLocation holds the install folder; a product key without it is
                            // left out of the list, so only launchable entries reach Main.
                            object val = acadProdKey.GetValue("AcadLocation");
                            if (val != null)
                            {
                                //get acad product name, it is returned in index 0
                                string[] acadProdLocation = new string[3];
                                // The subkey name is passed as the product ID, and slots 0 and 2
                                // are filled through ref; a release without a branch in
                                // GetAcadProductName leaves both empty and its false return is
                                // ignored, so the entry is still added.
                                GetAcadProductName(acadRel, acadProdKeyName, ref acadProdLocation[0], ref acadProdLocation[2]);
                                // The install folder is stored as read; StartAcad later appends
                                // the executable name to it, adding a backslash if needed.
                                acadProdLocation[1] = val.ToString();
                                // Each product gets its own new array, so entries in the list
                                // never share storage.
                                lstAcadProds.Add(acadProdLocation);
                            }
                        }
                    }
                }
            }
            // Always true, even when no product was found; the list count is the real result.
            return true;
        }

        /// <summary>
        /// Builds the executable path from the install folder in slot 1, adds the product switch
        /// when slot 2 holds a short name, and starts the process without waiting for it. Returns
        /// false only if Process.Start throws, true as soon as the start request succeeds.
        /// </summary>
        internal static bool StartAcad(string[] acadProdLocation)
        {
            // Slot 1 is the install folder from AcadLocation.
            string acadExePath = acadProdLocation[1];
            // Slot 2 is the short name set by GetAcadProductName; it is empty for releases whose
            // branch sets no short name, and for releases with no branch at all.
            string productID = acadProdLocation[2];
            // The executable file name is joined with exactly one backslash: C:\P\ and C:\P both
            // become C:\P\ followed by the file name.
            if (acadExePath.EndsWith("\\"))
                acadExePath += "acad.exe";
            else
                acadExePath += "\\acad.exe";
            // Any failure to start, such as a missing executable or a bad path, is turned into a
            // false return instead of an unhandled exception.
            try
            {
                System.Diagnostics.ProcessStartInfo processToStart = new System.Diagnostics.ProcessStartInfo();
                processToStart.FileName = acadExePath;
                // The product switch is added only when a short name exists; with an empty one the
                // product starts with just the startup script.
                if (!string.IsNullOrEmpty(productID))
                {
                    // With short name C3D the arguments become " /product C3D /b " followed by the
                    // script name; the leading space is harmless in the command line.
                    processToStart.Arguments = " /product " + productID + " /b cadearth.scr";
                }
                else
                {
                    // Without a short name only the script switch is passed, so the executable
                    // picks its own default product.
                    processToStart.Arguments = " /b cadearth.scr";
                }
                // The process is started and not waited on; the launcher carries on and exits once
                // Main returns.
                System.Diagnostics.Process.Start(processToStart);
            }
            catch
            {
                // Swallows the start failure; Main reports it with message 596 and the product's
                // display name.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a release string and a product key name to a display name and, from R19.0 on, a
        /// short name. Each release has its own chain of Contains tests against product codes, and
        /// the first match wins. Within a known release an unmatched key still gets a generic name
        /// for that release's year, so the display name is never empty there. An unknown release
        /// leaves both outputs empty and returns false.
        /// </summary>
        private static bool GetAcadProductName(string acadVer, string productID, ref string acProductName, ref string acShortName)
        {
            // Both outputs are cleared first, so an unknown release or a branch that sets only the
            // display name returns empty strings rather than whatever the caller passed in.
            acProductName = string.Empty;
            acShortName = string.Empty;
            // Registry key names are case-insensitive on Windows, and some registries hand them
            // back in lower case, so the product codes below are matched on the upper-case name.
            productID = productID.ToUpperInvariant();
            // Releases are compared as exact strings, so spelling and case must match the registry
            // key names used by the callers.
            if (acadVer == "R17.0")
            {
                // Contains allows the code to appear anywhere in the key name, and the colon ends
                // each code so that a code cannot match as the start of a longer one. The tests
                // run top to bottom and the first hit sets the name; in this release the OEM test
                // uses a different prefix from the other codes.
                if (productID.Contains("ACAD-5000:"))
                    acProductName = "Autodesk Civil 3D 2007";
                else if (productID.Contains("ACAD-5001:"))
                    acProductName = "AutoCAD 2007";
                else if (productID.Contains("AOEM-500A:"))
                    acProductName = "AutoCAD OEM 2007";
                else if (productID.Contains("ACAD-5002:"))
                    acProductName = "Autodesk Map 3D 2007";
                else if (productID.Contains("ACAD-5003:"))
                    acProductName = "Mechanical Desktop for Autodesk Inventor Series 2007";
                else if (productID.Contains("ACAD-5004:"))
                    acProductName = "AutoCAD Architecture 2007";
                else if (productID.Contains("ACAD-5005:"))
                    acProductName = "AutoCAD Mechanical 2007";
                else if (productID.Contains("ACAD-5006:"))
                    acProductName = "AutoCAD MEP 2007";
                else if (productID.Contains("ACAD-5007:"))
                    acProductName = "AutoCAD Electrical 2007";
                else if (productID.Contains("ACAD-5008:"))
                    acProductName = "Autodesk Land Desktop 2007";
                else if (productID.Contains("ACAD-5012:"))
                    acProductName = "Autodesk Architectural Desktop with Autodesk Raster Design 2007";
                else if (productID.Contains("ACAD-5013:"))
                    acProductName = "Mechanical Desktop for Autodesk Inventor Professional 2007";
                else if (productID.Contains("ACAD-5014:"))
                    acProductName = "Mechanical Desktop for Autodesk Inventor Professional Routed Systems 2007";
                else if (productID.Contains("ACAD-5015:"))
                    acProductName = "Mechanical Desktop for Autodesk Inventor Professional Simulation 2007";
                else if (productID.Contains("ACAD-5016:"))
                    acProductName = "AutoCAD P & ID 2007";
                else if (productID.Contains("ACAD-5022:"))
                    acProductName = "Autodesk Utility Design 2007";
                else if (productID.Contains("ACAD-5023:"))
                    acProductName = "Autodesk Topobase Client 2007";
                else
                    acProductName = "AutoCAD Based Product 2007";
            }
            else if (acadVer == "R17.1")
            {
                // Same layout as the previous release with the code digits moved up by one
                // thousand; only display names are set here, so the short name stays empty and
                // StartAcad omits the product switch for these keys.
                if (productID.Contains("ACAD-6000:"))
                    acProductName = "Autodesk Civil 3D 2008";
                else if (productID.Contains("ACAD-6001:"))
                    acProductName = "AutoCAD 2008";
                else if (productID.Contains("AOEM-600A:"))
                    acProductName = "AutoCAD OEM 2008";
                else if (productID.Contains("ACAD-6002:"))
                    acProductName = "Autodesk Map 3D 2008";
                else if (productID.Contains("ACAD-6003:"))
                    acProductName = "Mechanical Desktop for Autodesk Inventor Series 2008";
                else if (productID.Contains("ACAD-6004:"))
                    acProductName = "AutoCAD Architecture 2008";
                else if (productID.Contains("ACAD-6005:"))
                    acProductName = "AutoCAD Mechanical 2008";
                else if (productID.Contains("ACAD-6006:"))
                    acProductName = "AutoCAD MEP 2008";
                else if (productID.Contains("ACAD-6007:"))
                    acProductName = "AutoCAD Electrical 2008";
                else if (productID.Contains("ACAD-6008:"))
                    acProductName = "Autodesk Land Desktop 2008";
                else if (productID.Contains("ACAD-6012:"))
                    acProductName = "Autodesk Architectural Desktop with Autodesk Raster Design 2008";
                else if (productID.Contains("ACAD-6013:"))
                    acProductName = "Mechanical Desktop for Autodesk Inventor Professional 2008";
                else if (productID.Contains("ACAD-6014:"))
                    acProductName = "Mechanical Desktop for Autodesk Inventor Professional Routed Systems 2008";
                else if (productID.Contains("ACAD-6015:"))
                    acProductName = "Mechanical Desktop for Autodesk Inventor Professional Simulation 2008";
                else if (productID.Contains("ACAD-6016:"))
                    acProductName = "AutoCAD P & ID 2008";
                else if (productID.Contains("ACAD-6022:"))
                    acProductName = "Autodesk Utility Design 2008";
                else if (productID.Contains("ACAD-6023:"))
                    acProductName = "Autodesk Topobase Client 2008";
                else
                    acProductName = "AutoCAD Based Product 2008";
            }
            else if (acadVer == "R17.2")
            {
                // From this release on, the OEM test uses the same prefix as the other codes, and
                // two more codes (017 and 018 in the last three digits) are recognised; still no
                // short names are set.
                if (productID.Contains("ACAD-7000:"))
                    acProductName = "Autodesk Civil 3D 2009";
                else if (productID.Contains("ACAD-7001:"))
                    acProductName = "AutoCAD 2009";
                else if (productID.Contains("ACAD-700A:"))
                    acProductName = "AutoCAD OEM 2009";
                else if (productID.Contains("ACAD-7002:"))
                    acProductName = "Map 2009";
                else if (productID.Contains("ACAD-7003:"))
                    acProductName = "Inventor Series (AIS) 2009";
                else if (productID.Contains("ACAD-7004:"))
                    acProductName = "Architectural Desktop 2009";
                else if (productID.Contains("ACAD-7005:"))
                    acProductName = "AutoCAD Mechanical (ACADM) 2009";
                else if (productID.Contains("ACAD-7006:"))
                    acProductName = "AutoCAD MEP 2009";
                else if (productID.Contains("ACAD-7007:"))
                    acProductName = "AutoCAD Electrical (ACADE) 2009";
                else if (productID.Contains("ACAD-7008:"))
                    acProductName = "Land Desktop 2009";
                else if (productID.Contains("ACAD-7012:"))
                    acProductName = "ADT for Raster Design 2009";
                else if (productID.Contains("ACAD-7013:"))
                    acProductName = "Inventor Professional (AIP) 2009";
                else if (productID.Contains("ACAD-7014:"))
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2009";
                else if (productID.Contains("ACAD-7015:"))
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2009";
                else if (productID.Contains("ACAD-7016:"))
                    acProductName = "AutoCAD P & ID - 2D 2009";
                else if (productID.Contains("ACAD-7017:"))
                    acProductName = "AutoCAD Plant 3D 2009";
                else if (productID.Contains("ACAD-7018:"))
                    acProductName = "Civil 3D Land Desktop Companion 2009";
                else if (productID.Contains("ACAD-7022:"))
                    acProductName = "Autodesk Utility Design 2009";
                else if (productID.Contains("ACAD-7023:"))
                    acProductName = "Autodesk Topobase Client 2009";
                else
                    acProductName = "AutoCAD Based Product 2009";

            }
            else if (acadVer == "R18.0")
            {
                // Adds three more recognised codes (024, 029 and 030 in the last digits) to the
                // set above; unmatched keys get the generic name with this release's year.
                if (productID.Contains("ACAD-8000:"))
                    acProductName = "Autodesk Civil 3D 2010";
                else if (productID.Contains("ACAD-8001:"))
                    acProductName = "AutoCAD 2010";
                else if (productID.Contains("ACAD-800A:"))
                    acProductName = "AutoCAD OEM 2010";
                else if (productID.Contains("ACAD-8002:"))
                    acProductName = "Map 2010";
                else if (productID.Contains("ACAD-8003:"))
                    acProductName = "Inventor Series (AIS) 2010";
                else if (productID.Contains("ACAD-8004:"))
                    acProductName = "Architectural Desktop 2010";
                else if (productID.Contains("ACAD-8005:"))
                    acProductName = "AutoCAD Mechanical (ACADM) 2010";
                else if (productID.Contains("ACAD-8006:"))
                    acProductName = "AutoCAD MEP 2010";
                else if (productID.Contains("ACAD-8007:"))
                    acProductName = "AutoCAD Electrical (ACADE) 2010";
                else if (productID.Contains("ACAD-8008:"))
                    acProductName = "Land Desktop 2010";
                else if (productID.Contains("ACAD-8012:"))
                    acProductName = "ADT for Raster Design 2010";
                else if (productID.Contains("ACAD-8013:"))
                    acProductName = "Inventor Professional (AIP) 2010";
                else if (productID.Contains("ACAD-8014:"))
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2010";
                else if (productID.Contains("ACAD-8015:"))
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2010";
                else if (productID.Contains("ACAD-8016:"))
                    acProductName = "AutoCAD P & ID - 2D 2010";
                else if (productID.Contains("ACAD-8017:"))
                    acProductName = "AutoCAD Plant 3D 2010";
                else if (productID.Contains("ACAD-8018:"))
                    acProductName = "Civil 3D Land Desktop Companion 2010";
                else if (productID.Contains("ACAD-8022:"))
                    acProductName = "Autodesk Utility Design 2010";
                else if (productID.Contains("ACAD-8023:"))
                    acProductName = "Autodesk Topobase Client 2010";
                else if (productID.Contains("ACAD-8024:"))
                    acProductName = "Autodesk Civil 2010";
                else if (productID.Contains("ACAD-8029:"))
                    acProductName = "AutoCAD ecscad 2010";
                else if (productID.Contains("ACAD-8030:"))
                    acProductName = "AutoCAD Structural Detailing 2010";
                else
                    acProductName = "AutoCAD Based Product 2010";

            }
            else if (acadVer == "R18.1")
            {
                // Same code set as the previous release with the leading digit raised by one;
                // display names only.
                if (productID.Contains("ACAD-9000:"))
                    acProductName = "Autodesk Civil 3D 2011";
                else if (productID.Contains("ACAD-9001:"))
                    acProductName = "AutoCAD 2011";
                else if (productID.Contains("ACAD-900A:"))
                    acProductName = "AutoCAD OEM 2011";
                else if (productID.Contains("ACAD-9002:"))
                    acProductName = "AutoCAD Map 2011";
                else if (productID.Contains("ACAD-9003:"))
                    acProductName = "Inventor Series (AIS) 2011";
                else if (productID.Contains("ACAD-9004:"))
                    acProductName = "Architectural Desktop 2011";
                else if (productID.Contains("ACAD-9005:"))
                    acProductName = "AutoCAD Mechanical (ACADM) 2011";
                else if (productID.Contains("ACAD-9006:"))
                    acProductName = "AutoCAD MEP 2011";
                else if (productID.Contains("ACAD-9007:"))
                    acProductName = "AutoCAD Electrical (ACADE) 2011";
                else if (productID.Contains("ACAD-9008:"))
                    acProductName = "Land Desktop 2011";
                else if (productID.Contains("ACAD-9012:"))
                    acProductName = "ADT for Raster Design 2011";
                else if (productID.Contains("ACAD-9013:"))
                    acProductName = "Inventor Professional (AIP) 2011";
                else if (productID.Contains("ACAD-9014:"))
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2011";
                else if (productID.Contains("ACAD-9015:"))
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2011";
                else if (productID.Contains("ACAD-9016:"))
                    acProductName = "AutoCAD P & ID - 2D 2011";
                else if (productID.Contains("ACAD-9017:"))
                    acProductName = "AutoCAD Plant 3D 2011";
                else if (productID.Contains("ACAD-9018:"))
                    acProductName = "Civil 3D Land Desktop Companion 2011";
                else if (productID.Contains("ACAD-9022:"))
                    acProductName = "Autodesk Utility Design 2011";
                else if (productID.Contains("ACAD-9023:"))
                    acProductName = "Autodesk Topobase Client 2011";
                else if (productID.Contains("ACAD-9024:"))
                    acProductName = "Autodesk Civil 2011";
                else if (productID.Contains("ACAD-9029:"))
                    acProductName = "AutoCAD ecscad 2011";
                else if (productID.Contains("ACAD-9030:"))
                    acProductName = "AutoCAD Structural Detailing 2011";
                else
                    acProductName = "AutoCAD Based Product 2011";

            }
            else if (acadVer == "R18.2")
            {
                // Here the leading code character becomes a letter; codes are compared only inside
                // their own release branch, so these never compete with the later release that
                // also uses a letter-led code.
                if (productID.Contains("ACAD-A000:"))
                    acProductName = "Autodesk Civil 3D 2012";
                else if (productID.Contains("ACAD-A001:"))
                    acProductName = "AutoCAD 2012";
                else if (productID.Contains("ACAD-A00A:"))
                    acProductName = "AutoCAD OEM 2012";
                else if (productID.Contains("ACAD-A002:"))
                    acProductName = "AutoCAD Map 2012";
                else if (productID.Contains("ACAD-A003:"))
                    acProductName = "Inventor Series (AIS) 2012";
                else if (productID.Contains("ACAD-A004:"))
                    acProductName = "Architectural Desktop 2012";
                else if (productID.Contains("ACAD-A005:"))
                    acProductName = "AutoCAD Mechanical (ACADM) 2012";
                else if (productID.Contains("ACAD-A006:"))
                    acProductName = "AutoCAD MEP 2012";
                else if (productID.Contains("ACAD-A007:"))
                    acProductName = "AutoCAD Electrical (ACADE) 2012";
                else if (productID.Contains("ACAD-A008:"))
                    acProductName = "Land Desktop 2012";
                else if (productID.Contains("ACAD-A012:"))
                    acProductName = "ADT for Raster Design 2012";
                else if (productID.Contains("ACAD-A013:"))
                    acProductName = "Inventor Professional (AIP) 2012";
                else if (productID.Contains("ACAD-A014:"))
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2012";
                else if (productID.Contains("ACAD-A015:"))
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2012";
                else if (productID.Contains("ACAD-A016:"))
                    acProductName = "AutoCAD P & ID - 2D 2012";
                else if (productID.Contains("ACAD-A017:"))
                    acProductName = "AutoCAD Plant 3D 2012";
                else if (productID.Contains("ACAD-A018:"))
                    acProductName = "Civil 3D Land Desktop Companion 2012";
                else if (productID.Contains("ACAD-A022:"))
                    acProductName = "Autodesk Utility Design 2012";
                else if (productID.Contains("ACAD-A023:"))
                    acProductName = "Autodesk Topobase Client 2012";
                else if (productID.Contains("ACAD-A024:"))
                    acProductName = "Autodesk Civil 2012";
                else if (productID.Contains("ACAD-A029:"))
                    acProductName = "AutoCAD ecscad 2012";
                else if (productID.Contains("ACAD-A030:"))
                    acProductName = "AutoCAD Structural Detailing 2012";
                else
                    acProductName = "AutoCAD Based Product 2012";

            }
            else if (acadVer == "R19.0")
            {
                // First release whose branches also set a short name; each match sets both outputs
                // together, so a caller always gets a matching pair.
                if (productID.Contains("ACAD-B000:"))
                {
                    acProductName = "Autodesk Civil 3D 2013";
                    // Short names are what StartAcad passes after its product switch, so a change
                    // to one of these strings changes the command line for that product.
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-B001:"))
                {
                    acProductName = "AutoCAD 2013";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-B00A:"))
                {
                    acProductName = "AutoCAD OEM 2013";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-B002:"))
                {
                    acProductName = "AutoCAD Map 2013";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-B003:"))
                {
                    acProductName = "Inventor Series (AIS) 2013";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-B004:"))
                {
                    acProductName = "Architectural Desktop 2013";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-B005:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2013";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-B006:"))
                {
                    acProductName = "AutoCAD MEP 2013";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-B007:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2013";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-B008:"))
                {
                    acProductName = "Land Desktop 2013";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-B012:"))
                {
                    acProductName = "ADT for Raster Design 2013";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-B013:"))
                {
                    acProductName = "Inventor Professional (AIP) 2013";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-B014:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2013";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-B015:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2013";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-B016:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2013";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-B017:"))
                {
                    acProductName = "AutoCAD Plant 3D 2013";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-B018:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2013";
                    acShortName = "C3DLDC";
                }
                else if (productID.Contains("ACAD-B022:"))
                {
                    acProductName = "Autodesk Utility Design 2013";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-B023:"))
                {
                    acProductName = "Autodesk Topobase Client 2013";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-B024:"))
                {
                    acProductName = "Autodesk Civil 2013";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-B029:"))
                {
                    acProductName = "AutoCAD ecscad 2013";
                    acShortName = "AECSC";
                }
                else if (productID.Contains("ACAD-B030:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2013";
                    acShortName = "ASD";
                }
                else
                {
                    // The fallback gives both a generic display name and a short name, so every
                    // key in this release yields a non-empty product switch when launched.
                    acProductName = "AutoCAD Based Product 2013";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R19.1")
            {
                // Same pairs as the previous release with the code letter advanced; the short
                // names for codes 018 and 029 differ from the previous release's strings and are
                // used exactly as written.
                if (productID.Contains("ACAD-D000:"))
                {
                    acProductName = "Autodesk Civil 3D 2014";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-D001:"))
                {
                    acProductName = "AutoCAD 2014";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-D00A:"))
                {
                    acProductName = "AutoCAD OEM 2014";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-D002:"))
                {
                    acProductName = "AutoCAD Map 2014";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-D003:"))
                {
                    acProductName = "Inventor Series (AIS) 2014";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-D004:"))
                {
                    acProductName = "Architectural Desktop 2014";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-D005:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2014";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-D006:"))
                {
                    acProductName = "AutoCAD MEP 2014";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-D007:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2014";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-D008:"))
                {
                    acProductName = "Land Desktop 2014";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-D012:"))
                {
                    acProductName = "ADT for Raster Design 2014";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-D013:"))
                {
                    acProductName = "Inventor Professional (AIP) 2014";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-D014:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2014";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-D015:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2014";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-D016:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2014";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-D017:"))
                {
                    acProductName = "AutoCAD Plant 3D 2014";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-D018:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2014";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-D022:"))
                {
                    acProductName = "Autodesk Utility Design 2014";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-D023:"))
                {
                    acProductName = "Autodesk Topobase Client 2014";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-D024:"))
                {
                    acProductName = "Autodesk Civil 2014";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-D029:"))
                {
                    acProductName = "AutoCAD ecscad 2014";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-D030:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2014";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2014";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R20.0")
            {
                // Same code layout and short names as the previous release, with the code letter
                // advanced and the year in every display name raised by one.
                if (productID.Contains("ACAD-E000:"))
                {
                    acProductName = "Autodesk Civil 3D 2015";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-E001:"))
                {
                    acProductName = "AutoCAD 2015";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-E00A:"))
                {
                    acProductName = "AutoCAD OEM 2015";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-E002:"))
                {
                    acProductName = "AutoCAD Map 2015";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-E003:"))
                {
                    acProductName = "Inventor Series (AIS) 2015";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-E004:"))
                {
                    acProductName = "Architectural Desktop 2015";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-E005:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2015";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-E006:"))
                {
                    acProductName = "AutoCAD MEP 2015";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-E007:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2015";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-E008:"))
                {
                    acProductName = "Land Desktop 2015";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-E012:"))
                {
                    acProductName = "ADT for Raster Design 2015";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-E013:"))
                {
                    acProductName = "Inventor Professional (AIP) 2015";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-E014:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2015";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-E015:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2015";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-E016:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2015";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-E017:"))
                {
                    acProductName = "AutoCAD Plant 3D 2015";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-E018:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2015";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-E022:"))
                {
                    acProductName = "Autodesk Utility Design 2015";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-E023:"))
                {
                    acProductName = "Autodesk Topobase Client 2015";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-E024:"))
                {
                    acProductName = "Autodesk Civil 2015";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-E029:"))
                {
                    acProductName = "AutoCAD ecscad 2015";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-E030:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2015";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2015";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R20.1")
            {
                // Identical structure again; only the code letter and the year change, while short
                // names stay the same as in the previous release.
                if (productID.Contains("ACAD-F000:"))
                {
                    acProductName = "Autodesk Civil 3D 2016";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-F001:"))
                {
                    acProductName = "AutoCAD 2016";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-F00A:"))
                {
                    acProductName = "AutoCAD OEM 2016";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-F002:"))
                {
                    acProductName = "AutoCAD Map 2016";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-F003:"))
                {
                    acProductName = "Inventor Series (AIS) 2016";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-F004:"))
                {
                    acProductName = "Architectural Desktop 2016";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-F005:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2016";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-F006:"))
                {
                    acProductName = "AutoCAD MEP 2016";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-F007:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2016";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-F008:"))
                {
                    acProductName = "Land Desktop 2016";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-F012:"))
                {
                    acProductName = "ADT for Raster Design 2016";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-F013:"))
                {
                    acProductName = "Inventor Professional (AIP) 2016";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-F014:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2016";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-F015:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2016";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-F016:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2016";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-F017:"))
                {
                    acProductName = "AutoCAD Plant 3D 2016";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-F018:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2016";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-F022:"))
                {
                    acProductName = "Autodesk Utility Design 2016";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-F023:"))
                {
                    acProductName = "Autodesk Topobase Client 2016";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-F024:"))
                {
                    acProductName = "Autodesk Civil 2016";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-F029:"))
                {
                    acProductName = "AutoCAD ecscad 2016";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-F030:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2016";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2016";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R21.0")
            {
                // The code's leading character is a digit again from this release on, so each
                // release's codes are told apart only by the release branch they sit in.
                if (productID.Contains("ACAD-0000:"))
                {
                    acProductName = "Autodesk Civil 3D 2017";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-0001:"))
                {
                    acProductName = "AutoCAD 2017";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-000A:"))
                {
                    acProductName = "AutoCAD OEM 2017";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-0002:"))
                {
                    acProductName = "AutoCAD Map 2017";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-0003:"))
                {
                    acProductName = "Inventor Series (AIS) 2017";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-0004:"))
                {
                    acProductName = "Architectural Desktop 2017";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-0005:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2017";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-0006:"))
                {
                    acProductName = "AutoCAD MEP 2017";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-0007:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2017";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-0008:"))
                {
                    acProductName = "Land Desktop 2017";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-0012:"))
                {
                    acProductName = "ADT for Raster Design 2017";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-0013:"))
                {
                    acProductName = "Inventor Professional (AIP) 2017";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-0014:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2017";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-0015:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2017";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-0016:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2017";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-0017:"))
                {
                    acProductName = "AutoCAD Plant 3D 2017";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-0018:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2017";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-0022:"))
                {
                    acProductName = "Autodesk Utility Design 2017";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-0023:"))
                {
                    acProductName = "Autodesk Topobase Client 2017";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-0024:"))
                {
                    acProductName = "Autodesk Civil 2017";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-0029:"))
                {
                    acProductName = "AutoCAD ecscad 2017";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-0030:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2017";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2017";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R22.0")
            {
                // Same pairs as the previous release with the leading code digit and the year both
                // raised by one.
                if (productID.Contains("ACAD-1000:"))
                {
                    acProductName = "Autodesk Civil 3D 2018";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-1001:"))
                {
                    acProductName = "AutoCAD 2018";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-100A:"))
                {
                    acProductName = "AutoCAD OEM 2018";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-1002:"))
                {
                    acProductName = "AutoCAD Map 2018";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-1003:"))
                {
                    acProductName = "Inventor Series (AIS) 2018";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-1004:"))
                {
                    acProductName = "Architectural Desktop 2018";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-1005:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2018";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-1006:"))
                {
                    acProductName = "AutoCAD MEP 2018";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-1007:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2018";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-1008:"))
                {
                    acProductName = "Land Desktop 2018";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-1012:"))
                {
                    acProductName = "ADT for Raster Design 2018";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-1013:"))
                {
                    acProductName = "Inventor Professional (AIP) 2018";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-1014:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2018";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-1015:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2018";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-1016:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2018";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-1017:"))
                {
                    acProductName = "AutoCAD Plant 3D 2018";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-1018:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2018";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-1022:"))
                {
                    acProductName = "Autodesk Utility Design 2018";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-1023:"))
                {
                    acProductName = "Autodesk Topobase Client 2018";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-1024:"))
                {
                    acProductName = "Autodesk Civil 2018";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-1029:"))
                {
                    acProductName = "AutoCAD ecscad 2018";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-1030:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2018";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2018";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R23.0")
            {
                // Same structure; the fallback pair at the end still applies to any key name not
                // listed.
                if (productID.Contains("ACAD-2000:"))
                {
                    acProductName = "Autodesk Civil 3D 2019";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-2001:"))
                {
                    acProductName = "AutoCAD 2019";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-200A:"))
                {
                    acProductName = "AutoCAD OEM 2019";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-2002:"))
                {
                    acProductName = "AutoCAD Map 2019";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-2003:"))
                {
                    acProductName = "Inventor Series (AIS) 2019";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-2004:"))
                {
                    acProductName = "Architectural Desktop 2019";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-2005:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2019";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-2006:"))
                {
                    acProductName = "AutoCAD MEP 2019";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-2007:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2019";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-2008:"))
                {
                    acProductName = "Land Desktop 2019";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-2012:"))
                {
                    acProductName = "ADT for Raster Design 2019";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-2013:"))
                {
                    acProductName = "Inventor Professional (AIP) 2019";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-2014:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2019";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-2015:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2019";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-2016:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2019";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-2017:"))
                {
                    acProductName = "AutoCAD Plant 3D 2019";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-2018:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2019";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-2022:"))
                {
                    acProductName = "Autodesk Utility Design 2019";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-2023:"))
                {
                    acProductName = "Autodesk Topobase Client 2019";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-2024:"))
                {
                    acProductName = "Autodesk Civil 2019";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-2029:"))
                {
                    acProductName = "AutoCAD ecscad 2019";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-2030:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2019";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2019";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R23.1")
            {
                // Same structure; for R23.1 the leading code digit is 3 and the year in every name
                // is 2020.
                if (productID.Contains("ACAD-3000:"))
                {
                    acProductName = "Autodesk Civil 3D 2020";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-3001:"))
                {
                    acProductName = "AutoCAD 2020";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-300A:"))
                {
                    acProductName = "AutoCAD OEM 2020";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-3002:"))
                {
                    acProductName = "AutoCAD Map 2020";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-3003:"))
                {
                    acProductName = "Inventor Series (AIS) 2020";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-3004:"))
                {
                    acProductName = "Architectural Desktop 2020";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-3005:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2020";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-3006:"))
                {
                    acProductName = "AutoCAD MEP 2020";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-3007:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2020";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-3008:"))
                {
                    acProductName = "Land Desktop 2020";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-3012:"))
                {
                    acProductName = "ADT for Raster Design 2020";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-3013:"))
                {
                    acProductName = "Inventor Professional (AIP) 2020";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-3014:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2020";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-3015:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2020";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-3016:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2020";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-3017:"))
                {
                    acProductName = "AutoCAD Plant 3D 2020";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-3018:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2020";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-3022:"))
                {
                    acProductName = "Autodesk Utility Design 2020";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-3023:"))
                {
                    acProductName = "Autodesk Topobase Client 2020";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-3024:"))
                {
                    acProductName = "Autodesk Civil 2020";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-3029:"))
                {
                    acProductName = "AutoCAD ecscad 2020";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-3030:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2020";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2020";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R24.0")
            {
                // First release handled by the shown callers; its codes carry an extra 1 after the
                // leading digit (41xx rather than 4xxx), and AddCivCADPath files this release
                // under its 2021-2024 folder.
                if (productID.Contains("ACAD-4100:"))
                {
                    acProductName = "Autodesk Civil 3D 2021";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-4101:"))
                {
                    acProductName = "AutoCAD 2021";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-410A:"))
                {
                    acProductName = "AutoCAD OEM 2021";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-4102:"))
                {
                    acProductName = "AutoCAD Map 2021";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-4103:"))
                {
                    acProductName = "Inventor Series (AIS) 2021";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-4104:"))
                {
                    acProductName = "Architectural Desktop 2021";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-4105:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2021";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-4106:"))
                {
                    acProductName = "AutoCAD MEP 2021";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-4107:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2021";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-4108:"))
                {
                    acProductName = "Land Desktop 2021";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-4112:"))
                {
                    acProductName = "ADT for Raster Design 2021";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-4113:"))
                {
                    acProductName = "Inventor Professional (AIP) 2021";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-4114:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2021";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-4115:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2021";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-4116:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2021";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-4117:"))
                {
                    acProductName = "AutoCAD Plant 3D 2021";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-4118:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2021";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-4122:"))
                {
                    acProductName = "Autodesk Utility Design 2021";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-4123:"))
                {
                    acProductName = "Autodesk Topobase Client 2021";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-4124:"))
                {
                    acProductName = "Autodesk Civil 2021";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-4129:"))
                {
                    acProductName = "AutoCAD ecscad 2021";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-4130:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2021";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2021";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R24.1")
            {
                // Same pairs as R24.0 with the leading code digit raised by one; also in the
                // 2021-2024 folder group.
                if (productID.Contains("ACAD-5100:"))
                {
                    acProductName = "Autodesk Civil 3D 2022";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-5101:"))
                {
                    acProductName = "AutoCAD 2022";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-510A:"))
                {
                    acProductName = "AutoCAD OEM 2022";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-5102:"))
                {
                    acProductName = "AutoCAD Map 2022";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-5103:"))
                {
                    acProductName = "Inventor Series (AIS) 2022";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-5104:"))
                {
                    acProductName = "Architectural Desktop 2022";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-5105:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2022";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-5106:"))
                {
                    acProductName = "AutoCAD MEP 2022";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-5107:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2022";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-5108:"))
                {
                    acProductName = "Land Desktop 2022";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-5112:"))
                {
                    acProductName = "ADT for Raster Design 2022";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-5113:"))
                {
                    acProductName = "Inventor Professional (AIP) 2022";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-5114:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2022";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-5115:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2022";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-5116:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2022";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-5117:"))
                {
                    acProductName = "AutoCAD Plant 3D 2022";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-5118:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2022";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-5122:"))
                {
                    acProductName = "Autodesk Utility Design 2022";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-5123:"))
                {
                    acProductName = "Autodesk Topobase Client 2022";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-5124:"))
                {
                    acProductName = "Autodesk Civil 2022";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-5129:"))
                {
                    acProductName = "AutoCAD ecscad 2022";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-5130:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2022";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2022";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R24.2")
            {
                // Same pairs with the leading digit 6 and year 2023; shares the 2021-2024 folder
                // with the other R24 releases.
                if (productID.Contains("ACAD-6100:"))
                {
                    acProductName = "Autodesk Civil 3D 2023";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-6101:"))
                {
                    acProductName = "AutoCAD 2023";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-610A:"))
                {
                    acProductName = "AutoCAD OEM 2023";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-6102:"))
                {
                    acProductName = "AutoCAD Map 2023";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-6103:"))
                {
                    acProductName = "Inventor Series (AIS) 2023";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-6104:"))
                {
                    acProductName = "Architectural Desktop 2023";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-6105:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2023";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-6106:"))
                {
                    acProductName = "AutoCAD MEP 2023";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-6107:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2023";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-6108:"))
                {
                    acProductName = "Land Desktop 2023";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-6112:"))
                {
                    acProductName = "ADT for Raster Design 2023";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-6113:"))
                {
                    acProductName = "Inventor Professional (AIP) 2023";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-6114:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2023";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-6115:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2023";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-6116:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2023";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-6117:"))
                {
                    acProductName = "AutoCAD Plant 3D 2023";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-6118:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2023";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-6122:"))
                {
                    acProductName = "Autodesk Utility Design 2023";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-6123:"))
                {
                    acProductName = "Autodesk Topobase Client 2023";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-6124:"))
                {
                    acProductName = "Autodesk Civil 2023";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-6129:"))
                {
                    acProductName = "AutoCAD ecscad 2023";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-6130:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2023";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2023";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R24.3")
            {
                // Last release of the 2021-2024 folder group; the leading code digit is 7.
                if (productID.Contains("ACAD-7100:"))
                {
                    acProductName = "Autodesk Civil 3D 2024";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-7101:"))
                {
                    acProductName = "AutoCAD 2024";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-710A:"))
                {
                    acProductName = "AutoCAD OEM 2024";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-7102:"))
                {
                    acProductName = "AutoCAD Map 2024";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-7103:"))
                {
                    acProductName = "Inventor Series (AIS) 2024";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-7104:"))
                {
                    acProductName = "Architectural Desktop 2024";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-7105:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2024";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-7106:"))
                {
                    acProductName = "AutoCAD MEP 2024";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-7107:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2024";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-7108:"))
                {
                    acProductName = "Land Desktop 2024";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-7112:"))
                {
                    acProductName = "ADT for Raster Design 2024";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-7113:"))
                {
                    acProductName = "Inventor Professional (AIP) 2024";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-7114:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2024";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-7115:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2024";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-7116:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2024";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-7117:"))
                {
                    acProductName = "AutoCAD Plant 3D 2024";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-7118:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2024";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-7122:"))
                {
                    acProductName = "Autodesk Utility Design 2024";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-7123:"))
                {
                    acProductName = "Autodesk Topobase Client 2024";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-7124:"))
                {
                    acProductName = "Autodesk Civil 2024";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-7129:"))
                {
                    acProductName = "AutoCAD ecscad 2024";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-7130:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2024";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2024";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R25.0")
            {
                // Same pairs with leading digit 8 and year 2025; AddCivCADPath places this release
                // under the 2025-2026 folder.
                if (productID.Contains("ACAD-8100:"))
                {
                    acProductName = "Autodesk Civil 3D 2025";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-8101:"))
                {
                    acProductName = "AutoCAD 2025";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-810A:"))
                {
                    acProductName = "AutoCAD OEM 2025";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-8102:"))
                {
                    acProductName = "AutoCAD Map 2025";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-8103:"))
                {
                    acProductName = "Inventor Series (AIS) 2025";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-8104:"))
                {
                    acProductName = "Architectural Desktop 2025";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-8105:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2025";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-8106:"))
                {
                    acProductName = "AutoCAD MEP 2025";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-8107:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2025";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-8108:"))
                {
                    acProductName = "Land Desktop 2025";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-8112:"))
                {
                    acProductName = "ADT for Raster Design 2025";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-8113:"))
                {
                    acProductName = "Inventor Professional (AIP) 2025";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-8114:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2025";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-8115:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2025";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-8116:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2025";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-8117:"))
                {
                    acProductName = "AutoCAD Plant 3D 2025";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-8118:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2025";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-8122:"))
                {
                    acProductName = "Autodesk Utility Design 2025";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-8123:"))
                {
                    acProductName = "Autodesk Topobase Client 2025";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-8124:"))
                {
                    acProductName = "Autodesk Civil 2025";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-8129:"))
                {
                    acProductName = "AutoCAD ecscad 2025";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-8130:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2025";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2025";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R25.1")
            {
                // Same pairs with leading digit 9 and year 2026; shares the 2025-2026 folder with
                // R25.0.
                if (productID.Contains("ACAD-9100:"))
                {
                    acProductName = "Autodesk Civil 3D 2026";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-9101:"))
                {
                    acProductName = "AutoCAD 2026";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-910A:"))
                {
                    acProductName = "AutoCAD OEM 2026";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-9102:"))
                {
                    acProductName = "AutoCAD Map 2026";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-9103:"))
                {
                    acProductName = "Inventor Series (AIS) 2026";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-9104:"))
                {
                    acProductName = "Architectural Desktop 2026";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-9105:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2026";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-9106:"))
                {
                    acProductName = "AutoCAD MEP 2026";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-9107:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2026";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-9108:"))
                {
                    acProductName = "Land Desktop 2026";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-9112:"))
                {
                    acProductName = "ADT for Raster Design 2026";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-9113:"))
                {
                    acProductName = "Inventor Professional (AIP) 2026";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-9114:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2026";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-9115:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2026";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-9116:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2026";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-9117:"))
                {
                    acProductName = "AutoCAD Plant 3D 2026";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-9118:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2026";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-9122:"))
                {
                    acProductName = "Autodesk Utility Design 2026";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-9123:"))
                {
                    acProductName = "Autodesk Topobase Client 2026";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-9124:"))
                {
                    acProductName = "Autodesk Civil 2026";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-9129:"))
                {
                    acProductName = "AutoCAD ecscad 2026";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-9130:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2026";
                    acShortName = "ASD";
                }
                else
                {
                    acProductName = "AutoCAD Based Product 2026";
                    acShortName = "ACAD";
                }
            }
            else if (acadVer == "R26.0")
            {
                // Codes here start with the letter A followed by 1, which keeps them distinct in
                // form from R18.2's A0xx codes; AddCivCADPath places this release alone under the
                // 2027 folder.
                if (productID.Contains("ACAD-A100:"))
                {
                    acProductName = "Autodesk Civil 3D 2027";
                    acShortName = "C3D";
                }
                else if (productID.Contains("ACAD-A101:"))
                {
                    acProductName = "AutoCAD 2027";
                    acShortName = "ACAD";
                }
                else if (productID.Contains("ACAD-A10A:"))
                {
                    acProductName = "AutoCAD OEM 2027";
                    acShortName = "ACOEM";
                }
                else if (productID.Contains("ACAD-A102:"))
                {
                    acProductName = "AutoCAD Map 2027";
                    acShortName = "MAP";
                }
                else if (productID.Contains("ACAD-A103:"))
                {
                    acProductName = "Inventor Series (AIS) 2027";
                    acShortName = "AIS";
                }
                else if (productID.Contains("ACAD-A104:"))
                {
                    acProductName = "Architectural Desktop 2027";
                    acShortName = "ADT";
                }
                else if (productID.Contains("ACAD-A105:"))
                {
                    acProductName = "AutoCAD Mechanical (ACADM) 2027";
                    acShortName = "ACADM";
                }
                else if (productID.Contains("ACAD-A106:"))
                {
                    acProductName = "AutoCAD MEP 2027";
                    acShortName = "MEP";
                }
                else if (productID.Contains("ACAD-A107:"))
                {
                    acProductName = "AutoCAD Electrical (ACADE) 2027";
                    acShortName = "ACADE";
                }
                else if (productID.Contains("ACAD-A108:"))
                {
                    acProductName = "Land Desktop 2027";
                    acShortName = "LDT";
                }
                else if (productID.Contains("ACAD-A112:"))
                {
                    acProductName = "ADT for Raster Design 2027";
                    acShortName = "ADTRD";
                }
                else if (productID.Contains("ACAD-A113:"))
                {
                    acProductName = "Inventor Professional (AIP) 2027";
                    acShortName = "AIP";
                }
                else if (productID.Contains("ACAD-A114:"))
                {
                    acProductName = "Inventor Professional for Routed Systems (AIPRS) 2027";
                    acShortName = "AIPRS";
                }
                else if (productID.Contains("ACAD-A115:"))
                {
                    acProductName = "Inventor Professional for Simulation (AIPSIM) 2027";
                    acShortName = "AIPSIM";
                }
                else if (productID.Contains("ACAD-A116:"))
                {
                    acProductName = "AutoCAD P & ID - 2D 2027";
                    acShortName = "PNID";
                }
                else if (productID.Contains("ACAD-A117:"))
                {
                    acProductName = "AutoCAD Plant 3D 2027";
                    acShortName = "PLNT3D";
                }
                else if (productID.Contains("ACAD-A118:"))
                {
                    acProductName = "Civil 3D Land Desktop Companion 2027";
                    acShortName = "C3DLDTC";
                }
                else if (productID.Contains("ACAD-A122:"))
                {
                    acProductName = "Autodesk Utility Design 2027";
                    acShortName = "AUD";
                }
                else if (productID.Contains("ACAD-A123:"))
                {
                    acProductName = "Autodesk Topobase Client 2027";
                    acShortName = "ATC";
                }
                else if (productID.Contains("ACAD-A124:"))
                {
                    acProductName = "Autodesk Civil 2027";
                    acShortName = "ACIV";
                }
                else if (productID.Contains("ACAD-A129:"))
                {
                    acProductName = "AutoCAD ecscad 2027";
                    acShortName = "ECSC";
                }
                else if (productID.Contains("ACAD-A130:"))
                {
                    acProductName = "AutoCAD Structural Detailing 2027";
                    acShortName = "ASD";
                }
                else
                {
                    // Any key of this release not matched above still gets a generic name and a
                    // short name, so it remains launchable with the product switch.
                    acProductName = "AutoCAD Based Product 2027";
                    acShortName = "ACAD";
                }
            }
            else
            {
                // Reached only for a release with no branch; both outputs stay empty from the
                // reset at the top, and GetAcadProducts still adds the entry with a blank name.
                return false;
            }
            // True means the release was recognised and a display name was set, whether from a
            // specific code or from the release's generic fallback.
            return true;
        }

    }
}
