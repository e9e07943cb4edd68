/*
 * Holds shared pieces of the Interface partial class: data-contract types for JSON elevation
 * replies, license and version records, a SharpZipLib stream adapter, license status texts,
 * privacy-policy and account pages, and the exported customer entry points. The license flows read
 * the stored access key and computer ID through GetLicenseKey, call a LicenseServiceClass
 * instance, and report failures in message boxes. WaitForWebMethodCompleted pumps the UI message
 * loop until a flag set by other code turns true or the wait form is canceled. ComprimirArchivoDAE
 * writes a DAE model and the images it names into a new zip. CE_AddFilesToZip uses
 * CustomStaticDataSource to add files to an existing zip.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Net.NetworkInformation;
using DevComponents.DotNetBar;
using System.Threading;
using RectangleF = System.Drawing.RectangleF;
using ns1;
using System.Security.Cryptography.X509Certificates;
using SOLRERO.CADEARTHjsProxy;
using EO.WebBrowser.DOM;
using SOLRERO.LicenseService;
using EO.WebBrowser;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Net.Http.Headers;
using System.Xml;
using Exception = System.Exception;
using ICSharpCode.SharpZipLib.Zip;
#pragma warning disable 1591

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {

        /// <summary>
        /// One elevation result, mapped for DataContractJsonSerializer. Each member is marked
        /// IsRequired, so reading a JSON object that lacks any of these five keys fails instead of
        /// leaving a default value.
        /// </summary>
        [DataContract]
        public class ElevationData
        {
            [DataMember(Name = "elevation", IsRequired = true)]
            public double Elevation;
            
            [DataMember(Name = "lat", IsRequired = true)]
            public double Lat;
            
            [DataMember(Name = "lon", IsRequired = true)]
            public double Lon;
            
            [DataMember(Name = "data_source", IsRequired = true)]
            public string DataSource;
            
            [DataMember(Name ="resolution", IsRequired = true)]
            public int Resolution;
        }

        /// <summary>
        /// Top-level reply holding the results array and a status string. Both keys must be present
        /// for deserialization to succeed.
        /// </summary>
        [DataContract()]
        public class ElevationResponse
        {
            [DataMember(Name = "results", IsRequired = true)]
            public ElevationData[] Results;
            
            [DataMember(Name ="status", IsRequired = true)]
            public string Status;
        }
        /// <summary>
        /// License record for one program. Version and the string fields start non-null, so callers
        /// can format or compare them without null checks.
        /// </summary>
        public class ProgramInfo
        {
            public int ProgramID;
            public string ProgramName;
            /// <summary>
            /// Bit flags read by OpenLicenseUpgradeCheckout: 1 is Basic, 2 is Plus and 4 is
            /// Premium.
            /// </summary>
            public int Features;
            public CEVersion Version;

            public int PaymentFrequency;

            public string PlanID;
            public string UpgradeContractID;
            public double UpgradeCost;

            public ProgramInfo()
            {
                ProgramID = 0;
                ProgramName = "";
                Features = 0;
                Version = new CEVersion();
                PaymentFrequency = 0;
                PlanID = "";
                UpgradeContractID = "";
                UpgradeCost = 0;
            }

            /// <summary>
            /// Returns only the name, so list and combo controls that display items through
            /// ToString show the program name.
            /// </summary>
            public override string ToString()
            {
                return ProgramName;
            }

        };
        public class CEVersion
        {
            public int Major;
            public int Minor;
            public int Patch;

            public CEVersion()
            {
                Major = 0;
                Minor = 0;
                Patch = 0;
            }
            /// <summary>
            /// Joins the three parts with dots; for example Major 4, Minor 2, Patch 0 gives
            /// "4.2.0".
            /// </summary>
            public override string ToString()
            {
                return Major.ToString() + "." + Minor.ToString() + "." + Patch.ToString();
            }
        };

        /// <summary>
        /// Adapts an in-memory stream to SharpZipLib's IStaticDataSource so ZipFile.Add can take
        /// file contents as a source. One instance is reused for every file, so each file must be
        /// committed before the next SetStream.
        /// </summary>
        public class CustomStaticDataSource : IStaticDataSource
        {
            private Stream sourceStream;

            public Stream GetSource()
            {
                return sourceStream;
            }

            /// <summary>
            /// Rewinds the stream to position 0 so the zip library reads it from the start. A null
            /// stream throws at the Position assignment.
            /// </summary>
            public void SetStream(Stream inputStream)
            {
                sourceStream = inputStream;
                sourceStream.Position = 0;
            }
        }


        #region Licensing

        // Creates a string that explains the purchase status returned by the CAD-Earth Licensing service
        public static string GetCELicenseErrorDesc(int res)
        {
            string strErr;
            // Service result codes are negative. Each known code maps to a message number plus
            // English text for Functions.GetTranslatedMessage.
            switch (res)
            {
                case -1:
                    strErr = Functions.GetTranslatedMessage(1390, "Invalid access key.");
                    break;
                case -4:
                    strErr = Functions.GetTranslatedMessage(1391, "Error freeing license.");
                    break;
                case -5:
                    strErr = Functions.GetTranslatedMessage(1463, "No valid licenses found.");
                    break;
                case -6:
                    strErr = Functions.GetTranslatedMessage(1464, "Server error.");
                    break;
                case -7:
                    strErr = Functions.GetTranslatedMessage(1467, "No response from the server.");
                    break;
                case -8:
                    strErr = Functions.GetTranslatedMessage(1389, "No orders found in user's account.");
                    break;
                case -9:
                    strErr = Functions.GetTranslatedMessage(1466, "Invoice not found.");
                    break;
                case -16:
                    strErr = Functions.GetTranslatedMessage(494, "Internet connection not found.");
                    break;
                case -17:
                    strErr = Functions.GetTranslatedMessage(1863, "Subscription is inactive.");
                    break;
                case -18:
                    strErr = Functions.GetTranslatedMessage(1392, "License couldn't be freed.");
                    break;
                case -19:
                    strErr = Functions.GetTranslatedMessage(1395, "License is not in use.");
                    break;
                case -30:
                    strErr = Functions.GetTranslatedMessage(1460, "Subscription status is active.");
                    break;
                case -31:
                    strErr = Functions.GetTranslatedMessage(1461, "Subscription is canceled.");
                    break;
                case -32:
                    strErr = Functions.GetTranslatedMessage(1459, "Subscription status couldn't be determined.");
                    break;
                // These codes share the generic message with the default branch. For example, -35
                // and an unlisted code such as -99 give the same text.
                case -34:
                case -33:
                case -35:
                case -37:
                case -39:
                case -40:
                case -41:
                case -42:
                    strErr = Functions.GetTranslatedMessage(1394, "Unknown license error.");
                    break;
                case -36:
                    strErr = Functions.GetTranslatedMessage(1465, "Plan ID not found.");
                    break;
                case -38:
                    strErr = Functions.GetTranslatedMessage(1462, "The license does not have an associated subscription account.");
                    break;
                case -43:
                    strErr = Functions.GetTranslatedMessage(1468, "Invalid coupon type.");
                    break;
                case -44:
                    strErr = Functions.GetTranslatedMessage(1469, "Invalid coupon percent value.");
                    break;
                case -45:
                    strErr = Functions.GetTranslatedMessage(1470, "Invalid coupon date.");
                    break;
                case -46:
                    strErr = Functions.GetTranslatedMessage(1471, "Coupon has expired.");
                    break;
                case -47:
                    strErr = Functions.GetTranslatedMessage(1472, "Coupon code not found.");
                    break;
                case -48:
                    strErr = Functions.GetTranslatedMessage(1862, "Account has been canceled.");
                    break;
                case -49:
                    strErr = Functions.GetTranslatedMessage(1868, "Current license is in trial mode.");
                    break;
                default:
                    strErr = Functions.GetTranslatedMessage(1394, "Unknown license error.");
                    break;
            }

            return strErr;
        }

        // Displays a message about the license purchase status returned by the CAD-Earth Licensing service
        public static void DisplayCELicenseError(int res, IWin32Window w)
        {
            string strErr;
            strErr = GetCELicenseErrorDesc(res);
            MessageBox.Show(w, strErr, Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }


        #endregion


        #region UI Functions

        // Displays the privacy policy web page
        public static void ShowPrivacyPolicy(IWin32Window owner)
        {
            string strMsg;
            // Only the exact value "es" selects the Spanish text. Every other language gets the
            // English text.
            if (GetLang() == "es")
            {
                strMsg = Class27.PRIVACYPOLICY_ES;
            }
            else
            {
                strMsg = Class27.PRIVACYPOLICY_EN;
            }

            // One static form instance is reused while it is open. The text chosen above only
            // takes effect when the form is created, so an open form keeps the text it was built
            // with.
            if ((frmMessageHTML_0 == null) || (frmMessageHTML_0.IsDisposed))
            {
                frmMessageHTML_0 = new frmMessageHTML(Functions.GetTranslatedMessage(1848, "Privacy Policy"), strMsg);
            }

            frmMessageHTML_0.Show(owner);
        }

        #endregion

        #region structs and constants


        /// <summary>
        /// Plain holder for eight offsets, named by edge and then corner, such as LeftTop for the
        /// top end of the left edge.
        /// </summary>
        private class EdgeOffsets
        {
            private double leftTop;

            private double leftBottom;

            private double rightTop;

            private double rightBottom;

            private double topLeft;

            private double topRight;

            private double bottomLeft;

            private double bottomRight;

            public double LeftTop
            {
                get
                {
                    return leftTop;
                }
                set
                {
                    leftTop = value;
                }
            }

            public double LeftBottom
            {
                get
                {
                    return leftBottom;
                }
                set
                {
                    leftBottom = value;
                }
            }

            public double RightTop
            {
                get
                {
                    return rightTop;
                }
                set
                {
                    rightTop = value;
                }
            }

            public double RightBottom
            {
                get
                {
                    return rightBottom;
                }
                set
                {
                    rightBottom = value;
                }
            }

            public double TopLeft
            {
                get
                {
                    return topLeft;
                }
                set
                {
                    topLeft = value;
                }
            }

            public double TopRight
            {
                get
                {
                    return topRight;
                }
                set
                {
                    topRight = value;
                }
            }

            public double BottomLeft
            {
                get
                {
                    return bottomLeft;
                }
                set
                {
                    bottomLeft = value;
                }
            }

            public double BottomRight
            {
                get
                {
                    return bottomRight;
                }
                set
                {
                    bottomRight = value;
                }
            }

            /// <summary>
            /// Sets every offset to zero, so a new instance means no offset on any edge.
            /// </summary>
            public EdgeOffsets()
            {
                BottomRight = 0.0;
                BottomLeft = 0.0;
                TopRight = 0.0;
                TopLeft = 0.0;
                RightBottom = 0.0;
                RightTop = 0.0;
                LeftBottom = 0.0;
                LeftTop = 0.0;
            }
        }

        #endregion


        /// <summary>
        /// Blocks the caller while keeping the UI responsive. It returns true once the flag becomes
        /// true, and false if the wait form is canceled. There is no timeout.
        /// </summary>
        public static bool WaitForWebMethodCompleted(ref bool methodCompleted)
        {

            bool ret = false;
            while (true)
            {
                // Because the flag is passed by ref, each pass reads the caller's live variable,
                // which a completion handler running during DoEvents can set. Cancellation is
                // checked first, so when both hold the result is false.
                if ((methodCompleted) || (IsWaitFrmCanceled()))
                {
                    if (IsWaitFrmCanceled())
                    {
                        break;
                    }
                    else
                    {
                        ret = true;
                        break;
                    }
                }
                // Processes pending window messages, letting event callbacks run and set the flag
                // or cancel the wait form.
                Application.DoEvents();
              };

            return ret;
        }

        /// <summary>
        /// Builds the checkout address for a license upgrade and opens it with the shell. Any
        /// exception, including a non-numeric orderId rejected by int.Parse or a missing license
        /// type, ends in a single error message box.
        /// </summary>
        private void OpenLicenseUpgradeCheckout(ProgramInfo programInfo, bool isSubscription, IWin32Window owner, string orderId, ref LicenseServiceClass licenseService)
        {
            try
            {
                string strLang;
                strLang = GetLang();
                string strType;
                strType = "";
                // The highest tier bit wins. For example, Features 6 (bits 2 and 4) gives
                // "Premium", and Features 0 leaves the type empty.
                if ((programInfo.Features & 4) != 0)
                {
                    strType = "Premium";
                }
                else if ((programInfo.Features & 2) != 0)
                {
                    strType = "Plus";
                }
                else if ((programInfo.Features & 1) != 0)
                {
                    strType = "Basic";
                }

                // Subscriptions send the current tier name as is. The quantity comes from the
                // license count that the service reports for the numeric order ID.
                if (isSubscription)
                {

                    if (!String.IsNullOrEmpty(strType))
                    {
                        int cInt = int.Parse(orderId);
                        int licenseCount = licenseService.GetLicenseCount(cInt);
                        Process.Start("http://www.product.example/checkOutLicenseUpgrade.html?orderid=" + orderId + "&quantity=" + licenseCount.ToString() + "&version=" + m_Version.Major.ToString() + "&licensetype=" + strType + "&locale=" + strLang);
                        return;
                    }
                    else
                    {
                        throw new Exception("Invalid permanent license type.");
                    }

                }
                else
                {
                    // A permanent Basic license asks the user for the target tier. Canceling the
                    // dialog returns without opening anything. Choosing a program with bit 4 gives
                    // BasicToPremiumPerm, and any other choice gives BasicToPlusPerm.
                    if (strType.Equals("Basic"))
                    {
                        strType = "";

                        frmSelectLicenseUpgrade frm = new frmSelectLicenseUpgrade(programInfo);
                        frm.ShowDialog(owner);
                        if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            if ((frm.m_newpInfo.Features & 4) != 0)
                                strType = "BasicToPremiumPerm";
                            else
                                strType = "BasicToPlusPerm";
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (strType.Equals("Plus"))
                    {
                        // A permanent Premium license matches neither branch and keeps the type
                        // "Premium".
                        strType = "PlusToPremiumPerm";
                    }

                    // An empty type here means no tier bit was set. The exception is caught below
                    // and shown to the user.
                    if (!String.IsNullOrEmpty(strType))
                    {
                        int cInt = int.Parse(orderId);
                        int licenseCount = licenseService.GetLicenseCount(cInt);
                        Process.Start("http://www.product.example/checkOutLicenseUpgrade.html?orderid=" + orderId + "&quantity=" + licenseCount.ToString() + "&version=" + m_Version.Major.ToString() + "&licensetype=" + strType + "&locale=" + strLang);
                        return;
                    }
                    else
                    {
                        throw new Exception("Invalid permanent license type.");
                    }
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(owner, Functions.GetTranslatedMessage(2003, "Error upgrading license: ") + e.Message, "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }

        /// <summary>
        /// Returns the stored computer ID with an "ID" prefix, or "" when none can be obtained. On
        /// first use it obtains an ID and stores it, so later calls skip the service.
        /// </summary>
        public static string GetComputerID(ref LicenseServiceClass ls)
        {
            string computerID = GetLicenseKey("ComputerID");
            // The service is asked only when nothing is stored. The wait form shows while the
            // request runs and is closed on both success and failure.
            if (string.IsNullOrEmpty(computerID))
            {
                computerID = "";
                try
                {

                    // A new topmost form supplies an owner handle for the wait form. Reading
                    // Handle creates its window.
                    Form indexForm1 = new Form() { TopMost = true };
                    DisplayWaitFrm(Functions.GetTranslatedMessage(1881, "Initializing CAD-Earth.") + "\n" + Functions.GetTranslatedMessage(329, "Please wait..."), indexForm1.Handle.ToInt32(), true);
                    computerID = ls.GetNewComputerID("", "");
                    CloseWaitFrm();
                }
                catch (System.Exception)
                {
                    CloseWaitFrm();
                }
                // If the service fails or returns an empty ID, the value from smethod_17 is used.
                // Whichever value is non-empty gets stored under "ComputerID".
                if (string.IsNullOrEmpty(computerID))
                {
                    computerID = smethod_17();
                }
                if (!string.IsNullOrEmpty(computerID))
                {
                    SetLicenseKey("ComputerID", computerID);
                }
            }

            // For example, a stored value "ABC" is returned as "IDABC".
            if (!string.IsNullOrEmpty(computerID))
            {
                computerID = "ID" + computerID;
                return computerID;
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Reads the stored ID without contacting the service or storing anything.
        /// </summary>
        private string GetSavedComputerID()
        {
            string computerID = GetLicenseKey("ComputerID");

            if (string.IsNullOrEmpty(computerID))
            {
                // With no stored ID, the smethod_17 value is returned as is, without the "ID"
                // prefix.
                return smethod_17();
            }
            else
            {
                return "ID" + computerID;
            }

        }

        #region Exported functions
        /// <summary>
        /// Actualiza m_CADVer
        /// </summary>
        public void CE_SetCADVer(string CADVer)
        {

            m_CADVer = CADVer;
        }

        public void CE_UpgradeLicense(int intHwnd)
        {
           
        }

        public void CE_SupportChat(int intHwnd)
        {
            // An intHwnd of -1 means there is no host window, so a new topmost form becomes the
            // owner. Any other value is resolved by GetAcadWindow.
            IWin32Window w = null;
            if (intHwnd == -1)
            {
                w = new System.Windows.Forms.Form() { TopMost = true };
            }
            else
            {
                w = GetAcadWindow(intHwnd);
            }

            // The chat form is shown modeless, so this method returns right away.
            frmChat frm = new frmChat();
            frm.Show(w);

        }


        public void CE_CustomerPortal(int intHwnd)
        {
            IWin32Window w = null;
            if (intHwnd == -1)
            {
                w = new System.Windows.Forms.Form() { TopMost = true };
            }
            else
            {
                w = GetAcadWindow(intHwnd);
            }

            // Requires a stored access key, an available network and a well-formed key before any
            // portal request is made.
            string accessKey = GetLicenseKey("AccessKey");
            if (string.IsNullOrEmpty(accessKey))
            {
                MessageBox.Show(w, Functions.GetTranslatedMessage(1875, "Trial license can't be upgraded."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show(w, Functions.GetTranslatedMessage(1380, "An Internet connection is required to apply the license."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            LicenseServiceClass ls = new LicenseServiceClass();
            ls.Timeout = -1;
            string orderId = "";
            // The decrypted key is split on ':'. Part 0 is used as the user name and customer ID,
            // part 1 as the password, and part 3 as the order ID, so at least four parts are
            // required.
            string[] keyParts = Decrypt(accessKey).Split(new char[] { ':' });
            if (keyParts.Length <= 3)
            {
                MessageBox.Show(w, Functions.GetTranslatedMessage(2002, "Invalid access key."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            orderId = keyParts[3];
            ls.GetProgramId(orderId);
            ls.GetPaymentProvider(orderId);

            string title = Functions.GetTranslatedMessage(2001, "CAD-Earth Customer Portal");
            string userName = keyParts[0];
            string password = keyParts[1];
            string email = ls.GetUserEmail(accessKey);
            // The credential dialog is modal. Any result other than OK ends the flow without
            // contacting the portal.
            frmUsernamePassword frm = new frmUsernamePassword(title, userName, password, email);
            frm.ShowDialog();
            if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string customerID = keyParts[0];
            string stripeID = ls.GetCustomerStripeIDFromCustomerID(customerID);
            // A non-empty customer ID from the service is handed to method_39 with the owner
            // window. An empty string produces the no-portal message.
            if (stripeID != "")
            {
                method_39(w, stripeID);
            }
            else
            {
                MessageBox.Show(w, Functions.GetTranslatedMessage(2009, "User doesn't have a customer portal associated."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
		public void CE_GoToCEAccount()
		{
            try
            {
                string url;
                // The Spanish setting selects the address with a trailing slash. Other languages
                // use the one without.
                if (GetLang() == "es")
                {
                    url = "https://product.example/acen6/";
                }
                else
                {
                    url = "https://product.example/acen6";
                }
                // The address opens through the shell in a maximized window. Any launch failure is
                // caught and ignored, so the caller gets no error.
                Process.Start(new ProcessStartInfo(url, string.Empty) { UseShellExecute = true, Verb = "open", WindowStyle = ProcessWindowStyle.Maximized });
            }
            catch
            {
            }
		}

        /// <summary>
        /// Comprime un archivo dae y sus texturas, incluye tanto texturas png como jpg
        /// </summary>
        // Uses SharpZipLib
        public bool ComprimirArchivoDAE(string filePath, string outputFilePath, int compressionLevel = 9)
        {
            // Creates or overwrites outputFilePath. It returns true when the DAE and all
            // referenced images are written, and false after showing a message on a missing image
            // or any exception.
            ZipEntry entry;
            try
            {
                using (ZipOutputStream zipOutputStream = new ZipOutputStream(File.Create(outputFilePath)))
                {
                    // SharpZipLib levels run from 0 (store only) to 9 (best compression). The
                    // default is 9.
                    zipOutputStream.SetLevel(compressionLevel);
                    // One 4 KB buffer is reused to copy the DAE and every image in chunks.
                    byte[] fileData = new byte[4096];
                    // The DAE goes in first, at the zip root under its bare file name.
                    entry = new ZipEntry(Path.GetFileName(filePath));
                    entry.DateTime = DateTime.Now;
                    zipOutputStream.PutNextEntry(entry);
                    //load file
                    using (FileStream inputStream = File.OpenRead(filePath))
                    {
                        int len;
                        while ((len = inputStream.Read(fileData, 0, fileData.Length)) > 0)
                        {
                            zipOutputStream.Write(fileData, 0, len);
                        }
                    }
                    //load images here
                    XmlDocument doc = new XmlDocument();
                    // The same file is parsed again as XML to find image references after its
                    // bytes have been copied.
                    doc.Load(filePath);
                    XmlElement root = doc.DocumentElement;
                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                    // The document's default namespace is bound to the prefix "ns" because XPath
                    // does not match namespaced elements by bare names.
                    nsmgr.AddNamespace("ns", doc.DocumentElement.NamespaceURI);
                    
                    XmlNodeList imageNodes = root.SelectNodes("//ns:library_images/ns:image", nsmgr);

                    foreach (XmlNode imageNode in imageNodes)
                    {
                        // The text is taken as a path relative to the DAE's folder. For example,
                        // "tex/a%20b.png" becomes entry "tex/a b.png", read from "<DAE
                        // folder>\tex\a b.png".
                        string fileName = imageNode.InnerText;
                        if (!string.IsNullOrEmpty(fileName))
                        {
                                fileName = fileName.Replace("%20", " ");
                                string imagelocation = Path.GetDirectoryName(filePath) + "\\" + fileName.Replace("/", "\\");
                                // A single missing image stops the process and returns false. The
                                // zip stream is still disposed by the using block, so the output
                                // file keeps whatever was written so far.
                                if (File.Exists(imagelocation))
                                {
                                    entry = new ZipEntry(fileName);
                                    entry.DateTime = DateTime.Now;
                                    zipOutputStream.PutNextEntry(entry);
                                    //load file
                                    using (FileStream inputStream = File.OpenRead(imagelocation))
                                    {
                                        int len;
                                        while ((len = inputStream.Read(fileData, 0, fileData.Length)) > 0)
                                        {
                                            zipOutputStream.Write(fileData, 0, len);
                                        }
                                    }
                                }
                                else
                            {
                                MessageBox.Show(string.Format(Functions.GetTranslatedMessage(1878, "Image file '{0}' not found."), imagelocation), "CAD-Earth");
                                return false;
                                }
                            
                        }
                    }
                }
                }
            catch (Exception ex)
            {
                // Any I/O or XML error is reported with its message, and the method returns false.
                MessageBox.Show(string.Format(Functions.GetTranslatedMessage(1879, "Error compressing DAE file: {0}."), ex.Message), "CAD-Earth");

                return false;
            }
            return true;

        }

        public void CE_AddFilesToZip(object filenames, string filesFolder, string archive)
        {
            // Nothing happens when the archive does not exist. New archives are not created here.
            if (File.Exists(archive))
            {
                ZipFile zf = null;
                try
                {
                    CustomStaticDataSource staticfileSource = new CustomStaticDataSource();
                    zf = new ZipFile(archive);
                    // The files argument must be a string array. Any other type throws here and
                    // the exception is reported in the catch block. Paths that don't exist are
                    // skipped silently.
                    string[] files = (string[])filenames;
                    foreach (string file in files)
                    {
                        if (File.Exists(file))
                        {
                            // The whole file is read into memory and wrapped as the reusable
                            // source before the entry is added.
                            MemoryStream inputStream = new MemoryStream(File.ReadAllBytes(file));
                            staticfileSource.SetStream(inputStream);
                            //we do this to be able to write to the zip without the folder structure that the file has in the local pc
                            string entryname = filesFolder + "/" + Path.GetFileName(file);
                            // For example, folder "textures" and file "C:\data\b.png" give entry
                            // "textures/b.png". FindEntry is called with case ignored, so an
                            // existing "Textures/B.png" also prevents the add.
                            if (zf.FindEntry(entryname, true) == -1)
                            {
                                // Each file is committed in its own update, so the shared stream
                                // source is read before the next SetStream replaces it. This also
                                // lets FindEntry see entries added earlier in the same list.
                                zf.BeginUpdate();
                                zf.Add(staticfileSource, entryname);
                                zf.CommitUpdate();
                            }
                        }

                    }
                    zf.Close();
                }
                catch (Exception e)
                {
                    if (e.Message != null)
                    {
                        MessageBox.Show(string.Format(Functions.GetTranslatedMessage(1920, "Error adding files to zip: {0}."), e.Message), "CAD-Earth");

                    }
                }
                finally
                {
                    // Runs on success and on error, so the archive is closed whenever it was
                    // opened.
                    if (zf != null)
                    {
                        zf.Close();
                    }
                }
            }
        }
        #endregion
    }
}
