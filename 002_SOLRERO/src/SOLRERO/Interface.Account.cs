/*
 * Reads the locally stored encrypted licence request, splits the decrypted text into
 * colon-separated fields and, with calls to a licence web service, decides whether to open an
 * upgrade page in the browser or post to a billing endpoint that returns a portal address. The
 * upgrade and portal entry points ask for credentials first and then share DisplayPortal.
 * DisplayPortal runs asynchronously, so the caller returns before the browser opens. Computer IDs
 * are read from the licence store, or created once through the service with a local fallback, then
 * saved and prefixed. The zip helpers build an archive from an XML model file and the image files
 * it references, or append files to an existing archive, and they report failures in message boxes
 * instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        // Caption of the licence, upgrade and portal message boxes.
        private const string MESSAGEBOX_CAPTION = "CAD-Earth";
        // Outcome of the last licence check that later calls need: LicenseUpgradeRequired makes
        // CE_UpgradeLicense a complete upgrade.
        private LicenseErrorStatus LastErrorEstatus;
        // The privacy-policy window ShowPrivacyPolicy keeps open.
        private static frmMessageHTML m_frmPrivacyPolicy;
        // The host CAD version given by CE_SetCADVer.
        public static string m_CADVer = "";

        #region "Internal Class Data"
        public partial class ProgramInfo
        {
            /// <summary>
            /// CE_UpgradeLicense treats a ProgramID of 0 as invalid licence information and stops
            /// there.
            /// </summary>
            public Int32 ProgramID;
            public String ProgramName;
            /// <summary>
            /// Bit flags read by DisplayStripeUpgrade. It checks bit 4 first, then 2, then 1, so
            /// the highest set bit picks the product text; for example, 6 gives the Enterprise
            /// text.
            /// </summary>
            public Int32 Features;
            public CEVersion Version;
            /// <summary>
            /// A value of 0 sends a Stripe customer to the upgrade page; any other value goes
            /// through the credentials dialog and the billing portal.
            /// </summary>
            public Int32 PaymentFrequency;
            public String PlanID;
            public String UpgradeContractID;
            public Double UpgradeCost;
        }
        #endregion

        #region "Public Functions"
        /// <summary>
        /// Checks that a stored licence and a network exist, decodes the licence and resolves
        /// program info. It then blocks the listed program IDs unless a full upgrade is required,
        /// and branches by payment provider. Every failure ends in a warning box and a return; only
        /// the provider string "Stripe" leads to any further action.
        /// </summary>
        public void CE_UpgradeLicense(Int32 intHwnd)
        {
            // An intHwnd of -1 means there is no host window handle, so a topmost Form that is
            // never shown serves only as the owner of the message boxes.
            IWin32Window acadWin;
            if (intHwnd == -1)
                acadWin = new System.Windows.Forms.Form() { TopMost = true };
            else
                acadWin = GetAcadWindow(intHwnd);
            String licenseKey = GetLicenseKey(LicenseService.LicenseKeys.REQUEST_LICENSE);
            if (String.IsNullOrEmpty(licenseKey))
            {
                DialogResult result = MessageBox.Show(acadWin, Functions.GetTranslatedMessage(1875, "No hay ninguna licencia activa en esta computadora."), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This only checks that some network adapter is up; it does not show that the service
            // can be reached.
            if (!NetworkInterface.GetIsNetworkAvailable())//if no internet connection
            {
                DialogResult result = MessageBox.Show(acadWin, Functions.GetTranslatedMessage(1380, "No hay conexión a internet. Por favor conectese a internet y vuelva a intentar."), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            LicenseService.LicenseServiceClass ls = new LicenseService.LicenseServiceClass();
            ls.Timeout = -1;
            String paymentProvider = "";
            Int32 licenseID = 0;
            String customerID = "";
            // In the decrypted fields, index 0 is later used as both the e-mail and the customer
            // lookup value, index 1 as the password, and index 3, when present, as the customer
            // ID.
            string[] dLIC = Decrypt(licenseKey).Split(':');//desencripta LIC REQUEST
            // With four or more fields, the program ID and payment provider come from the service
            // by customer ID. With fewer fields, field 2 is parsed directly, and a failed parse
            // leaves licenseID at 0. In that short form paymentProvider stays empty, so the method
            // ends without action after the checks below.
            if (dLIC.Count() > 3)
            {
                customerID = dLIC[3];
                licenseID = ls.GetProgramId(customerID);
                paymentProvider = ls.GetPaymentProvider(customerID);
            }
            else
                Int32.TryParse(dLIC[2], out licenseID);
            ProgramInfo pInfo = new ProgramInfo();
            pInfo = GetProgramInfo(licenseID);
            if (pInfo.ProgramID == 0)
            {
                DialogResult result = MessageBox.Show(acadWin, Functions.GetTranslatedMessage(1474, "La información de la licencia no es válida."), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool isCompleteUpgrade = false;
            // A LastErrorEstatus of LicenseUpgradeRequired marks this as a complete upgrade. That
            // lifts the program ID block below and changes the product text chosen in
            // DisplayStripeUpgrade.
            if (LastErrorEstatus == LicenseErrorStatus.LicenseUpgradeRequired)
                isCompleteUpgrade = true;

            // Program IDs 18, 19 and 20 get the trial-licence refusal message unless this is a
            // complete upgrade.
            if (!isCompleteUpgrade && (pInfo.ProgramID == 19 || pInfo.ProgramID == 20 || pInfo.ProgramID == 18))
            {
                DialogResult result = MessageBox.Show(acadWin,
                                                                Functions.GetTranslatedMessage(1475, "No es posible actualizar licencias de trial."),
                                                                MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (paymentProvider.Equals("Stripe"))
            {
                if (pInfo.PaymentFrequency == 0)//monthly
                {
                    DisplayStripeUpgrade(pInfo, isCompleteUpgrade, acadWin, customerID, ref ls);//Stripe checkout
                    return;
                }
                else
                {
                    // The dialog is prefilled from licence fields 0 and 1 plus the e-mail the
                    // service returns for this licence key.
                    String title = Functions.GetTranslatedMessage(2001, "Ingrese su correo y contraseña que usó al adquirir la licencia:");
                    String email = dLIC[0];
                    String password = dLIC[1];
                    String email2 = ls.GetUserEmail(licenseKey);
                    frmUsernamePassword frmPassword = new frmUsernamePassword(title, email, password, email2);
                    DialogResult result = frmPassword.ShowDialog();
                    if (frmPassword.DialogResult == DialogResult.OK)
                    {
                        // The Stripe customer lookup uses field 0 of the stored licence, not text
                        // read back from the dialog, so only the dialog's OK result decides
                        // whether to continue. An empty lookup result is reported as "no licence
                        // for that e-mail".
                        string userCustomerID = dLIC[0];
                        string customerStripeID = ls.GetCustomerStripeIDFromCustomerID(userCustomerID);
                        if (customerStripeID == "")
                        {
                            MessageBox.Show(acadWin, Functions.GetTranslatedMessage(2009, "No se encontró ninguna licencia con ese correo electrónico."), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // DisplayPortal is async void, so this call returns at its first await and
                        // the method ends before the browser opens.
                        DisplayPortal(acadWin, customerStripeID);//Stripe portal
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Posts the customer ID to the portal script, reads a JSON object back, and opens the
        /// value of its first key in the default browser with the UI language as locale. Any
        /// failure is caught and shown with the exception text; this includes a non-JSON reply or
        /// an empty object, where First throws.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private async void DisplayPortal(IWin32Window owner, String customerID)
        {
            try
            {
                IDictionary<string, object> js = new Dictionary<string, object>();
                using (HttpClient hClient = new HttpClient())
                {
                    // Form-encoded body; for customer ID "abc" it is "export_id=abc".
                    StringContent content = new StringContent(String.Concat("export_id=", customerID),
                                                                Encoding.UTF8,
                                                                "application/x-www-form-urlencoded");

                    // The awaits resume on the captured context, so the rest of the method,
                    // including the error box in the catch, continues on the caller's UI thread.
                    HttpResponseMessage response = await hClient.PostAsync(GetStripeAPI() + "portal.php", content);
                    String responseString = await response.Content.ReadAsStringAsync();
                    // UseSimpleDictionaryFormat makes a plain JSON object such as {"url":"..."}
                    // deserialize to key/value pairs. Without it the serializer expects its
                    // default array-of-Key/Value form.
                    using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(responseString)))
                        js = (IDictionary<string, object>)new DataContractJsonSerializer(typeof(Dictionary<string, object>), new DataContractJsonSerializerSettings { UseSimpleDictionaryFormat = true }).ReadObject(ms);
                    // Only the first key's value is used, whatever that key is named.
                    String url = js[js.Keys.First()].ToString();
                    string Lang = GetLang();

                    // With url U and language "es", the opened address is
                    // "U?locale=es&prefilled_email=", so the e-mail parameter is always empty.
                    Process p = Process.Start(url + "?locale=" + Lang + "&prefilled_email=" + "");
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(owner, String.Concat(Functions.GetTranslatedMessage(2003, "Hubo un error al dirigirse al portal del cliente. "), ex.Message), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks an upgrade product text from the feature bits and lets a Basic holder choose the
        /// target tier. It then opens the upgrade page with the customer ID, licence count, major
        /// version, product and language as query values. All errors, including a product that
        /// can't be chosen or a customer ID that isn't an integer, end in one warning box.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void DisplayStripeUpgrade(ProgramInfo pInfo, bool isCompleteUpgrade, IWin32Window owner, string customerID, ref LicenseService.LicenseServiceClass ls)
        {
            try
            {
                string Lang = GetLang();
                String prod = "";

                // Checked from the highest bit down, so Features 5 yields the Enterprise text
                // because bit 4 wins.
                if ((pInfo.Features & 4) != 0)
                    prod = "Actualización a Enterprise";
                else if ((pInfo.Features & 2) != 0)
                    prod = "Actualización a Professional";
                else if ((pInfo.Features & 1) != 0)
                    prod = "Actualización a Basic";

                // Outside a complete upgrade, the Professional text becomes the annual
                // Professional offer and Enterprise keeps its text. Basic asks the user which tier
                // to move to.
                if (!isCompleteUpgrade)
                {
                    if (prod.Equals("Actualización a Professional"))
                        prod = "Actualización a la anualidad de Professional";
                    if (prod.Equals("Actualización a Basic"))
                    {
                        prod = "";
                        frmSelectLicenseUpgrade frmSelUpgrade = new frmSelectLicenseUpgrade(pInfo);
                        DialogResult result = frmSelUpgrade.ShowDialog(owner);
                        // Cancelling the selection form returns silently and no page opens. On OK
                        // only bit 4 of the chosen features is checked, so any other choice maps
                        // to annual Professional.
                        if (frmSelUpgrade.DialogResult == DialogResult.OK)//if it needs to go throw the upgrade process
                        {
                            if ((frmSelUpgrade.m_newpInfo.Features & 4) != 0)
                                prod = "Actualización a la anualidad de Enterprise";
                            else
                                prod = "Actualización a la anualidad de Professional";
                        }
                        else
                            return;
                    }
                }
                // Features with none of bits 1, 2 or 4 leave prod empty, and this throw routes
                // that case into the catch's message.
                if (String.IsNullOrEmpty(prod))
                {
                    throw new Exception("No se encontró el producto.");
                }
                // Int32.Parse throws FormatException for a non-numeric customer ID, and that also
                // lands in the catch.
                Int32 pID = Int32.Parse(customerID);
                Int32 cnum = ls.GetLicenseCount(pID);
                // prv carries only the major part of m_Version, and prod goes into the query
                // exactly as built above.
                Process.Start("https://www.vendor.example/hdsupgrade.php?scid=" + customerID + "&lc=" +
                    cnum.ToString() + "&prv=" + m_Version.Major.ToString() + "&prod=" +
                    prod + "&lang=" + Lang);
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, Functions.GetTranslatedMessage(2003, "Hubo un error al dirigirse al portal del cliente.") + ex.Message, MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picks the Spanish policy HTML when GetLang returns "es" and the English one otherwise.
        /// The static field holds a single window: a new one is created only when none exists or
        /// the last one was disposed, so a call made while it is open does nothing.
        /// </summary>
        public static void ShowPrivacyPolicy(IWin32Window owner)
        {
            string PrivacyPolicyHtml;
            if (GetLang() == "es")
                PrivacyPolicyHtml = SOLRERO.Properties.Resources.PRIVACYPOLICY_ES;
            else
                PrivacyPolicyHtml = SOLRERO.Properties.Resources.PRIVACYPOLICY_EN;
            if (m_frmPrivacyPolicy == null || m_frmPrivacyPolicy.IsDisposed)
            {
                m_frmPrivacyPolicy = new frmMessageHTML(Functions.GetTranslatedMessage(1848, "Política de Privacidad"), PrivacyPolicyHtml);
                m_frmPrivacyPolicy.Show(owner);
            }
        }

        /// <summary>
        /// Returns the saved computer ID prefixed with "01:", first creating one when none is
        /// saved. Creation asks the service while a wait form is shown; a service failure or empty
        /// reply falls back to LOCAL_computerID. Whichever value is found is saved, so later calls
        /// skip creation. For example, a saved "ABC" returns "01:ABC"; if both sources give
        /// nothing, the result is "" and nothing is saved.
        /// </summary>
        public static string GetComputerID(ref LicenseService.LicenseServiceClass ls)
        {
            string computerID = GetLicenseKey(LicenseService.LicenseKeys.GENERATED_COMPUTER_ID);
            if (String.IsNullOrEmpty(computerID))
            {
                computerID = "";
                try
                {
                    // The wait form's owner handle comes from a new topmost Form that is never
                    // shown.
                    DisplayWaitFrm(Functions.GetTranslatedMessage(1881, "Generando ID de computadora ... por favor espere.") + "\r\n\r\n" + 
                                                Functions.GetTranslatedMessage(329, "También se está confirmando la licencia de CAD-Earth®."),
                                                new System.Windows.Forms.Form() { TopMost = true }.Handle.ToInt32(), true);
                    computerID = ls.GetNewComputerID("", "");
                    // CloseWaitFrm runs in both the success and catch paths so the wait form
                    // closes after a service error too. The exception is swallowed and handled as
                    // an empty ID.
                    CloseWaitFrm();
                }
                catch
                {
                    CloseWaitFrm();
                }
                if (String.IsNullOrEmpty(computerID))
                    computerID = LOCAL_computerID();
                if (String.IsNullOrEmpty(computerID))
                    return "";
                //save to license key the computer ID
                SetLicenseKey(LicenseService.LicenseKeys.GENERATED_COMPUTER_ID, computerID);
            }
            if (!String.IsNullOrEmpty(computerID))
                computerID = "01:" + computerID;
            else
                computerID = "";
            return computerID;
        }

        /// <summary>
        /// Reads only the stored ID and adds the "01:" prefix as GetComputerID does. When none is
        /// stored, it returns LOCAL_computerID as it comes: no prefix, not saved, and no service
        /// call.
        /// </summary>
        private String GetComputerIDFromLic()
        {
            String computerID = GetLicenseKey(LicenseService.LicenseKeys.GENERATED_COMPUTER_ID);
            if (!String.IsNullOrEmpty(computerID))
                return "01:" + computerID;
            return LOCAL_computerID();
        }

        /// <summary>
        /// The hardware number of this computer read locally, used when the service gives none: the
        /// physical address of the first network adapter that is up (Ethernet or wireless), or ""
        /// when there is none.
        /// </summary>
        private static String LOCAL_computerID()
        {
            return getMACAddress() ?? "";
        }

        /// <summary>
        /// Base address of the billing scripts (portal.php): the folder of the licence service's
        /// address, which comes from the settings.
        /// </summary>
        private static String GetStripeAPI()
        {
            String serviceUrl = new LicenseService.LicenseServiceClass().Url;
            return serviceUrl.Substring(0, serviceUrl.LastIndexOf('/') + 1);
        }

        /// <summary>
        /// Stores the given text in m_CADVer unchanged, replacing any earlier value.
        /// </summary>
        public void CE_SetCADVer(String CADVer)
        {
            m_CADVer = CADVer;
        }

        /// <summary>
        /// Opens the chat form without blocking; with intHwnd -1 its owner is a topmost Form that
        /// is never shown.
        /// </summary>
        public void CE_SupportChat(Int32 intHwnd)
        {
            IWin32Window acadWin;
            if (intHwnd == -1)
                acadWin = new System.Windows.Forms.Form() { TopMost = true };
            else
                acadWin = GetAcadWindow(intHwnd);
            frmChat c = new frmChat();
            c.Show(acadWin);
        }

        /// <summary>
        /// Runs the same licence and network checks as CE_UpgradeLicense, but always goes to the
        /// billing portal. It needs the four-field licence form, because field 3 holds the customer
        /// ID. The payment provider is not tested here, so every four-field licence reaches the
        /// credentials dialog.
        /// </summary>
        public void CE_CustomerPortal(Int32 intHwnd)
        {
            IWin32Window acadWin;
            if (intHwnd == -1)
                acadWin = new System.Windows.Forms.Form() { TopMost = true };
            else
                acadWin = GetAcadWindow(intHwnd);
            String licenseKey = GetLicenseKey(LicenseService.LicenseKeys.REQUEST_LICENSE);
            if (String.IsNullOrEmpty(licenseKey))
            {
                DialogResult result = MessageBox.Show(acadWin, Functions.GetTranslatedMessage(1875, "No hay ninguna licencia activa en esta computadora."), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!NetworkInterface.GetIsNetworkAvailable())//if no internet connection
            {
                DialogResult result = MessageBox.Show(acadWin, Functions.GetTranslatedMessage(1380, "No hay conexión a internet. Por favor conectese a internet y vuelva a intentar."), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            LicenseService.LicenseServiceClass ls = new LicenseService.LicenseServiceClass();
            ls.Timeout = -1;
            String paymentProvider = "";
            String customerID = "";
            string[] dLIC = Decrypt(licenseKey).Split(':');//desencripta LIC REQUEST
            if (dLIC.Count() > 3)
            {
                customerID = dLIC[3];
                Int32 iLicenseID = ls.GetProgramId(customerID);
                paymentProvider = ls.GetPaymentProvider(customerID);
            }
            else
            {
                // Licences with three or fewer fields carry no customer ID, so the user is told to
                // upgrade instead.
                DialogResult result = MessageBox.Show(acadWin, Functions.GetTranslatedMessage(2002, "Esta licencia no está asociada a ninguna cuenta. Por favor actualice."), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            String title = Functions.GetTranslatedMessage(2001, "Ingrese su correo y contraseña que usó al adquirir la licencia:");
            String email = dLIC[0];
            String password = dLIC[1];
            String email2 = ls.GetUserEmail(licenseKey);

            frmUsernamePassword frmPassword = new frmUsernamePassword(title, email, password, email2);
            frmPassword.ShowDialog();
            if (frmPassword.DialogResult == DialogResult.OK)
            {
                // As in CE_UpgradeLicense, the lookup uses licence field 0. An empty Stripe ID
                // stops with a warning before any portal request is sent.
                string userCustomerID = dLIC[0];
                string customerStripeID = ls.GetCustomerStripeIDFromCustomerID(userCustomerID);
                if (customerStripeID == "")
                {
                    MessageBox.Show(acadWin, Functions.GetTranslatedMessage(2009, "No se encontró ninguna licencia con ese correo electrónico."), MESSAGEBOX_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisplayPortal(acadWin, customerStripeID);//Stripe portal
            }
        }

        /// <summary>
        /// Opens the Spanish account login page when GetLang returns "es" and the other login page
        /// otherwise. The shell opens it in the default browser, maximized. Any failure to start
        /// the browser is swallowed, and the user sees nothing.
        /// </summary>
        public void CE_GoToCEAccount()
        {
            String sDestURL;
            try
            {
                if (GetLang() == "es")
                    sDestURL = "https://www.vendor.example/minuta/es/login/";
                else
                    sDestURL = "https://www.vendor.example/minuta/login/";

                var process = Process.Start(new ProcessStartInfo(sDestURL)
                {
                    WindowStyle = ProcessWindowStyle.Maximized,
                    Verb = "Open",
                    UseShellExecute = true
                });
            }
            catch { }
        }

        public bool CE_ZipDAEFile(string filePath, string fileOutPath, int compressionLevel)
        {
            return ZipDAEFile(filePath, fileOutPath, compressionLevel);
        }

        /// <summary>
        /// Writes a new zip at outputFilePath holding filePath under its bare file name, then
        /// parses filePath as XML and adds every image file it names from the same folder. Returns
        /// true only when the model and all referenced images were written. A missing or
        /// out-of-folder image, or any exception, shows a message and returns false, leaving the
        /// partly written archive on disk.
        /// </summary>
        public bool ZipDAEFile(string filePath, string outputFilePath, int compressionLevel = 9)
        {
            try
            {
                using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(outputFilePath)))
                {
                    zipStream.SetLevel(compressionLevel); // 0 - store only to 9 - means best compression
                    byte[] buffer = new byte[4096];
                    ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(filePath));
                    entry.DateTime = DateTime.Now;
                    zipStream.PutNextEntry(entry);
                    using (FileStream fs = File.OpenRead(filePath))
                    {
                        int sourceBytes;
                        do
                        {
                            // The final Read returns 0, and the loop writes that empty block
                            // before stopping, which adds no bytes.
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            zipStream.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }
                    //now try to find the texture files if any and add them to the zip as well
                    XmlDocument document = new XmlDocument();
                    document.Load(filePath);
                    XmlElement root = document.DocumentElement;
                    XmlNamespaceManager manager = new XmlNamespaceManager(document.NameTable);
                    // XPath 1.0 has no default namespace, so the root's namespace URI is bound to
                    // the prefix "di". Without this binding the query would match nothing in a
                    // namespaced document.
                    manager.AddNamespace("di", document.DocumentElement.NamespaceURI);
                    foreach (XmlNode node in root.SelectNodes("//di:image/di:init_from", manager))
                    {
                        string file = node.InnerText;
                        if (!String.IsNullOrEmpty(file))
                        {
                            // For filePath C:\out\model.dae and text "tex%20a.png", the lookup
                            // path is C:\out\tex a.png and the entry is named "tex a.png". Only
                            // %20 is decoded; other escapes stay as they are.
                            file = file.Replace("%20", " ");
                            string textureFolder = Path.GetDirectoryName(filePath) + "\\";
                            string texturefile = textureFolder + file.Replace("../", "\\");
                            // The check uses the resolved path, while the zip entry keeps the text
                            // from the XML, so the stored name can differ from the path actually
                            // read.
                            if (!IsPathInsideFolder(textureFolder, texturefile) || !File.Exists(texturefile))
                            {
                                MessageBox.Show(String.Format(Functions.GetTranslatedMessage(1878, "No se encontró la textura: {0}"), texturefile), MESSAGEBOX_CAPTION);
                                return false;
                            }
                            entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(file);
                            entry.DateTime = DateTime.Now;
                            zipStream.PutNextEntry(entry);
                            using (FileStream fs = File.OpenRead(texturefile))
                            {
                                int sourceBytes;
                                do
                                {
                                    sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                    zipStream.Write(buffer, 0, sourceBytes);
                                } while (sourceBytes > 0);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(String.Format(Functions.GetTranslatedMessage(1879, "Error al crear el archivo ZIP. {0}"), ex.Message), MESSAGEBOX_CAPTION);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares full paths case-insensitively after forcing a single trailing separator on the
        /// folder. Folder C:\out gives base C:\out\, so C:\out\a.png passes while C:\outer\a.png
        /// does not. GetFullPath resolves relative parts such as .. before the comparison.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string basePath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Appends files to an existing archive under filesFolder, skipping files that do not exist
        /// and names already in the archive. When the archive itself is missing, the method returns
        /// without a message. Other errors end in a message box; this includes a filenames object
        /// that isn't a string array and so leaves files null.
        /// </summary>
        public void CE_AddFilesToZip(object filenames, String filesFolder, String archive)
        {
            if (!File.Exists(archive))
                return;
            ICSharpCode.SharpZipLib.Zip.ZipFile zipfile = null;
            try
            {
                CustomStaticDataSource source = new CustomStaticDataSource();
                zipfile = new ICSharpCode.SharpZipLib.Zip.ZipFile(archive);
                var files = filenames as string[];
                for (int i = 0; i < files.Length; i++)
                {
                    String file = files[i];
                    if (!File.Exists(file))
                        continue;
                    // Each file is read fully into memory and handed to the shared data source
                    // before its entry is added.
                    MemoryStream memStream = new MemoryStream(File.ReadAllBytes(file));
                    source.SetStream(memStream);
                    // For filesFolder "tex" and file C:\a\b.png the entry is "tex\b.png".
                    // FindEntry with ignoreCase true also treats "TEX\B.PNG" as already present.
                    string entryName = filesFolder + "\\" + Path.GetFileName(file);
                    if (zipfile.FindEntry(entryName, true) != -1)
                        continue;
                    // Each file gets its own BeginUpdate/CommitUpdate pair, so every addition is
                    // committed before the next pass calls SetStream again.
                    zipfile.BeginUpdate();
                    zipfile.Add(source, entryName);
                    zipfile.CommitUpdate();
                }
                zipfile.Close();
            }
            catch (System.Exception ex)
            {
                if (zipfile != null)
                    zipfile.Close();
                if (ex.Message != null)
                    MessageBox.Show(String.Format(Functions.GetTranslatedMessage(1920, "Error al crear archivo ZIP. {0}"), ex.Message), MESSAGEBOX_CAPTION);
            }
        }
        #endregion "Public Functions"
        #region Nested type: ElevationData
        /// <summary>
        /// Data contracts for a JSON elevation reply: a status string plus an array of results,
        /// each with elevation, lat, lon, data_source and resolution. IsRequired makes
        /// DataContractJsonSerializer throw when a named member is missing from the JSON.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses"), DataContract]
        public class ElevationData
        {
            [DataMember(IsRequired = true, Name = "elevation")]
            public Double Elevation;
            [DataMember(IsRequired = true, Name = "lat")]
            public Double Lat;
            [DataMember(IsRequired = true, Name = "lon")]
            public Double Lon;
            [DataMember(IsRequired = true, Name = "data_source")]
            public string DataSource;
            [DataMember(IsRequired = true, Name = "resolution")]
            public Int32 Resolution;
        }
        #endregion

        #region Nested type: ElevationResponse
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses"), DataContract]
        public class ElevationResponse
        {
            [DataMember(IsRequired = true, Name = "results")]
            public ElevationData[] Results;

            [DataMember(IsRequired = true, Name = "status")]
            public string Status;
        }
        #endregion
        #region "Class Helpers"
        /// <summary>
        /// Holds eight independent double values behind plain properties. The constructor sets all
        /// of them to 0, the value the fields already start with.
        /// </summary>
        private class coordsRect
        {
            private double _leftTop;
            private double _leftBottom;
            private double _rightTop;
            private double _rightBottom;
            private double _TopLeft;
            private double _TopRight;
            private double _BottomLeft;
            private double _BottomRight;
            public coordsRect()
            {
                LeftBottom = LeftTop = RightBottom = RightTop = TopLeft = TopRight = BottomLeft = BottomRight = 0;
            }
            public double LeftTop
            {
                get { return _leftTop; }
                set { _leftTop = value; }
            }
            public double LeftBottom
            {
                get { return _leftBottom; }
                set { _leftBottom = value; }
            }
            public double RightTop
            {
                get { return _rightTop; }
                set { _rightTop = value; }
            }
            public double RightBottom
            {
                get { return _rightBottom; }
                set { _rightBottom = value; }
            }
            public double TopLeft
            {
                get { return _TopLeft; }
                set { _TopLeft = value; }
            }
            public double TopRight
            {
                get { return _TopRight; }
                set { _TopRight = value; }
            }
            public double BottomLeft
            {
                get { return _BottomLeft; }
                set { _BottomLeft = value; }
            }
            public double BottomRight
            {
                get { return _BottomRight; }
                set { _BottomRight = value; }
            }
        }
        #endregion "Class Helpers"

    }//end class interface
}//end namespace
