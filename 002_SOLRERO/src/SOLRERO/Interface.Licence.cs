/*
 * Decides whether the add-in may run and which features it enables, by asking the licence web
 * service with the stored key, the machine's hardware ID and the Windows user name. CE_GetLicense
 * drives the check: with no stored key it tries the trial through CheckDemoLicense, then a log-in,
 * and otherwise asks the service for a floating licence. It maps each negative result code to a
 * translated warning. The static WS helpers wrap single service calls, either blocking or by
 * starting the async call and waiting on a flag that its completed event sets. Outcomes are left
 * in the shared fields m_Features and m_evalDays, and each return path closes the wait form that
 * CE_GetLicense opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using SOLRERO.LicenseService;
using ICSharpCode.SharpZipLib.Zip;
using System.Globalization;
using System.Net.Http;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        // Feature bits the last licence check granted (CEFeature; 8 marks an evaluation) and the
        // evaluation days it reported.
        public static int m_Features;
        public static int m_evalDays;
        // The add-in's version, 9.1 as its COM interface describes itself; the major part goes
        // with every licence and trial request.
        public static CEVersion m_Version = new CEVersion() { Major = 9, Minor = 1 };

        /// <summary>
        /// Asks the service whether this machine may run the trial. A non-negative result is the
        /// success value and enables all features. Any negative code clears the features and, when
        /// verbose is non-zero, is shown as a warning. The same code is returned so the caller can
        /// branch on it.
        /// </summary>
        private int CheckDemoLicense(int nHwnd, int verbose)
        {
            IWin32Window win = null;

            // An owner window is only needed for message boxes. A handle of -1 means there is no
            // host window, so a new topmost Form is used to keep the warning in front.
            if (verbose != 0)
            {
                if (nHwnd == -1)
                    win = new Form() { TopMost = true };
                else
                    win = GetAcadWindow(nHwnd);
            }

            // Without a network there is nothing to ask, so the check fails early with -21 and no
            // features.
            if (NetworkInterface.GetIsNetworkAvailable() == false)
            {
                CloseWaitFrm();
                if (verbose != 0)
                {
                    MessageBox.Show(win, Functions.GetTranslatedMessage(1411, "You need to be connected to Internet to check software license"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
                m_Features = 0;
                return -21;
            }

            LicenseServiceClass ls = new LicenseServiceClass();
            // On the ASMX client proxy, a timeout of -1 means the web call has no time limit,
            // unlike the 60-second limit used in CE_GetLicense.
            ls.Timeout = -1;
            // An empty result means the hardware ID could not be read, and the trial cannot be
            // tied to a machine without it.
            string m_sHerraID = GetComputerID(ref ls);
            if (string.IsNullOrEmpty(m_sHerraID))
            {
                CloseWaitFrm();
                if (verbose != 0)
                {
                    MessageBox.Show(win, Functions.GetTranslatedMessage(1876, "The hardware number was not read properly"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
                return -22;
            }


            // The service key is the hardware ID and the major version joined by a colon. For
            // example, ID X on version 9.1 sends "X:9", so each major version has its own trial.
            int result = ls.CheckDemoLicense(m_sHerraID + ":" + m_Version.Major.ToString());

            // Zero or more is success. The value itself is kept in m_evalDays and returned
            // unchanged.
            if (result >= 0) // La licencia es válida
            {
                m_Features = 15; //Todas las extensiones
                m_evalDays = result;
                return result;
            }
            // On failure m_evalDays is -1. Only the -25 case below sets it to 0, and only when
            // verbose is non-zero.
            m_Features = 0;
            m_evalDays = -1;

            if (verbose != 0)
            {
                CloseWaitFrm();
                // Codes -23, -24, -25 and -6 each get their own message. Any other negative code
                // gets the generic offline-error text.
                switch (result)
                {
                    case -23:
                        DialogResult rS = MessageBox.Show(win, Functions.GetTranslatedMessage(1406, "The license has not been activated"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case -25:
                        DialogResult rS1 = MessageBox.Show(win, Functions.GetTranslatedMessage(1407, "The offline evaluation period has expired"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        m_evalDays = 0;
                        break;
                    case -24:
                        DialogResult rS2 = MessageBox.Show(win, Functions.GetTranslatedMessage(1408, "Offline license error, last update not registered"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case -6:
                        DialogResult r = MessageBox.Show(win, Functions.GetTranslatedMessage(1410, "License verification failed, contact the support"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    default:
                        DialogResult r1 = MessageBox.Show(win, Functions.GetTranslatedMessage(1409, "Offline license error, contact the support"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;

                }
            }
            // The negative code is passed back so that CE_GetLicense can treat -25 (shown as an
            // expired offline evaluation) differently from other failures.
            return result;
        }
        /// <summary>
        /// Returns the feature value the service holds for the key and program. In blocking mode it
        /// calls the service directly. In async mode it starts the call, then waits for the
        /// completed event; a cancelled or failed call leaves the result at 0.
        /// </summary>
        public static int WSGetOrderFeatures(ref LicenseServiceClass ls, string accessKey, int programID, bool async = false)
        {
            int OrderFeatures = 0;
            if (async == false) {
                // Pumping pending window messages first lets the wait form repaint before the
                // blocking web call holds the thread.
                Application.DoEvents();
                return ls.GetOrderFeatures(accessKey, programID);
            }
            // Versión asíncrona
            ls.GetOrderFeaturesAsync(accessKey, programID);
            bool b_GetOrderFeaturesCompletedReceived = false;

            // The handler writes into this method's captured locals. Setting the received flag
            // first means the wait ends even when the result cannot be used.
            ls.GetOrderFeaturesCompleted += new GetOrderFeaturesCompletedEventHandler((o, args) =>
            {
                b_GetOrderFeaturesCompletedReceived = true;
                try
                {
                    if (args.Cancelled == false && args.Error == null)
                    {
                        OrderFeatures = args.Result;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                }
            });
            // The wait's outcome is not checked here, so a call that never completes returns 0,
            // the same as a failed one.
            WaitForWebMethodCompleted(ref b_GetOrderFeaturesCompletedReceived);
            return OrderFeatures;
        }

        /// <summary>
        /// Reads the last-checked date string for the key and program into the out parameter. It
        /// returns false when the wait form was cancelled or the async wait did not complete, and
        /// the out value is then empty.
        /// </summary>
        public static bool WSGetOrderLastCheckedDate(ref LicenseServiceClass ls, string accessKey, int programID, out string slastCheckedDate, bool async = false)
        {
            string sLastCheckedDateReceived = slastCheckedDate = "";
            if (async == false) {
                Application.DoEvents();
                // Only this and the other read helpers check for a cancelled wait form before the
                // blocking call; the feature read and the two setters do not.
                if (IsWaitFrmCanceled())
                    return false;
                slastCheckedDate = ls.GetOrderLastCheckedDate(accessKey, programID);
                return true;
            }
            // Versión asíncrona
            ls.GetOrderLastCheckedDateAsync(accessKey, programID);
            bool b_GetOrderLastCheckedDateCompletedReceived = false;

            ls.GetOrderLastCheckedDateCompleted += new GetOrderLastCheckedDateCompletedEventHandler((o, args) =>
            {
                b_GetOrderLastCheckedDateCompletedReceived = true;
                try
                {
                    if (args.Cancelled == false && args.Error == null)
                    {
                        sLastCheckedDateReceived = args.Result;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                }
            });
            // A false return from the wait is taken as failure, and the empty default is kept in
            // the out value.
            if (WaitForWebMethodCompleted(ref b_GetOrderLastCheckedDateCompletedReceived) == false)
                return false;

            slastCheckedDate = sLastCheckedDateReceived;
            return true;
        }

        /// <summary>
        /// Returns the e-mail address the service holds for the key. It returns an empty string
        /// when the wait form was cancelled, the async wait failed, or the async call reported an
        /// error.
        /// </summary>
        public static string WSGetUserEmail(ref LicenseServiceClass ls, string accessKey, bool async = false)
        {
            if (async == false) {
                Application.DoEvents();
                if (IsWaitFrmCanceled())
                    return "";
                return ls.GetUserEmail(accessKey);
            }
            // Versión asíncrona
            ls.GetUserEmailAsync(accessKey);
            bool b_GetUserEmailCompletedReceived = false;
            string sEmail = "";

            ls.GetUserEmailCompleted += new GetUserEmailCompletedEventHandler((o, args) =>
            {
                b_GetUserEmailCompletedReceived = true;
                try
                {
                    if (args.Cancelled == false && args.Error == null)
                    {
                        sEmail = args.Result;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                }
            });
            if (WaitForWebMethodCompleted(ref b_GetUserEmailCompletedReceived) == false)
                return "";

            return sEmail;
        }

        /// <summary>
        /// Gets the licence count for the key and program through the out parameter. The boolean
        /// says whether an answer arrived, so a true return with 0 licences differs from a false
        /// return.
        /// </summary>
        public static bool WSGetNumberOfLicenses(ref LicenseServiceClass ls, string accessKey, int programID, out int numberOfLicenses, bool async = false)
        {
            int numberOfLicensesReceived = numberOfLicenses = 0;
            if (async == false) {
                Application.DoEvents();
                if (IsWaitFrmCanceled())
                    return false;
                numberOfLicenses = ls.GetNumberOfLicenses(accessKey, programID);
                return true;
            }
            // Versión asíncrona
            ls.GetNumberOfLicensesAsync(accessKey, programID);
            bool b_GetNumberOfLicensesCompletedReceived = false;
            ls.GetNumberOfLicensesCompleted += new GetNumberOfLicensesCompletedEventHandler((o, args) =>
            {
                b_GetNumberOfLicensesCompletedReceived = true;
                try
                {
                    if (args.Cancelled == false && args.Error == null)
                    {
                        numberOfLicensesReceived = args.Result;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                }
            });
            if (WaitForWebMethodCompleted(ref b_GetNumberOfLicensesCompletedReceived) == false)
                return false;

            numberOfLicenses = numberOfLicensesReceived;
            return true;
        }
        /// <summary>
        /// Sends a feature value for the order and returns the service's boolean reply. In async
        /// mode the reply comes from the completed event.
        /// </summary>
        public static bool WSSetOrderFeatures(ref LicenseServiceClass ls, string accessKey, int programID, int features, bool async = false)
        {
            if (async == false)
            {
                Application.DoEvents();
                return ls.SetOrderFeatures(accessKey, programID, features);
            }
            // Versión asíncrona
            ls.SetOrderFeaturesAsync(accessKey, programID, features);
            bool b_SetOrderFeaturesCompletedReceived = false;
            bool b_SetOrderFeaturesSucceeded = false;

            ls.SetOrderFeaturesCompleted += new SetOrderFeaturesCompletedEventHandler((o, args) =>
            {
                b_SetOrderFeaturesCompletedReceived = true;
                try
                {
                    if (args.Cancelled == false && args.Error == null)
                    {
                        b_SetOrderFeaturesSucceeded = args.Result;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                }
            });
            // The result is the handler's success flag alone, so a wait that ends without a reply,
            // or a failed call, yields false.
            bool outcome = WaitForWebMethodCompleted(ref b_SetOrderFeaturesCompletedReceived);
            return b_SetOrderFeaturesSucceeded;
        }

        /// <summary>
        /// Same pattern as WSSetOrderFeatures, for storing the last-checked date string. In async
        /// mode it returns false unless a successful reply arrived.
        /// </summary>
        public static bool WSSetOrderLastCheckedDate(ref LicenseServiceClass ls, string accessKey, int programID, string lastCheckedDate, bool async = false)
        {
            if (async == false)
            {
                Application.DoEvents();
                return ls.SetOrderLastCheckedDate(accessKey, programID, lastCheckedDate);
            }
            // Versión asíncrona
            ls.SetOrderLastCheckedDateAsync(accessKey, programID, lastCheckedDate);
            bool b_SetOrderLastCheckedDateCompletedReceived = false;
            bool b_SetOrderLastCheckedDateSucceeded = false;

            ls.SetOrderLastCheckedDateCompleted += new SetOrderLastCheckedDateCompletedEventHandler((o, args) =>
            {
                b_SetOrderLastCheckedDateCompletedReceived = true;
                try
                {
                    if (args.Cancelled == false && args.Error == null)
                    {
                        b_SetOrderLastCheckedDateSucceeded = args.Result;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                }
            });
            WaitForWebMethodCompleted(ref b_SetOrderLastCheckedDateCompletedReceived);
            return b_SetOrderLastCheckedDateSucceeded;
        }


        /// <summary>
        /// Converts the current UTC time with the Windows zone ID "Pacific Standard Time". The
        /// converted time follows daylight saving, and FindSystemTimeZoneById throws if the zone is
        /// missing on the machine.
        /// </summary>
        public static DateTime GetPacificStandardTime()
        {
            DateTime dateTime = DateTime.UtcNow;
            TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");
            return TimeZoneInfo.ConvertTimeFromUtc(dateTime, timeZone);
        }


        /// <summary>
        /// Returns 0 on success and a negative code otherwise. Codes -1, -15, -16 and -22 come from
        /// this method. The others come from the service or from CheckDemoLicense, and -6 means an
        /// exception was caught.
        /// </summary>
        public int CE_GetLicense(int Hwnd, int verbose)
        {
            try
            {
                // The verbose argument is overwritten, so every warning below is shown whatever
                // the caller passed.
                verbose = 1;
                int r;

                // An empty key means no licence has been stored yet, which sends the flow to the
                // trial path.
                string lic_k = GetLicenseKey("LICENSEKEY");

                // The wait form stays open through the service calls. Each exit below closes it,
                // including the catch block.
                DisplayWaitFrm(Functions.GetTranslatedMessage(1881, "Checking the license") + " "+ Functions.GetTranslatedMessage(329, "Please wait..."), Hwnd, true);

                IWin32Window win = null;
                 
                if (verbose != 0) {
                    if (Hwnd == -1 )
                        win = new Form() { TopMost = true };
                    else 
                        win = GetAcadWindow(Hwnd);
                }


                // Creamos el ws
                LicenseServiceClass ls = new LicenseServiceClass();
                // This limit applies to each blocking call made through this proxy.
                ls.Timeout = 60000; // 60 segundos para toda la transaccion



                // Si es la primera vez que veo la licencia 
                if (string.IsNullOrEmpty(lic_k))
                {
                    // A usable trial is reported to the caller as 0, not as the trial value
                    // itself.
                    if ((r = CheckDemoLicense(Hwnd, verbose)) >= 0)
                    {
                        CloseWaitFrm();
                        return 0;
                    }
                    CloseWaitFrm();

                    // An expired trial opens the evaluation form and returns -25 without offering
                    // a log-in.
                    if (r == -25)
                    {
                        CE_EvalDemoForm(Hwnd, 0);
                        return r;
                    }

                    // A log-in result of 0 ends the check with -15. Otherwise the log-in is
                    // expected to have stored a key, which is read again below.
                    if (CE_AccountLogIn(Hwnd) == 0)
                        return -15;

                    lic_k = GetLicenseKey("LICENSEKEY");
                }


                // Reached with an empty key only when the log-in returned non-zero but stored
                // nothing.
                if (string.IsNullOrEmpty(lic_k))
                {
                    CloseWaitFrm();
                    return -1;
                }

                // Unlike the trial path, a missing network here returns -16 with no warning shown.
                if (NetworkInterface.GetIsNetworkAvailable() == false)
                {
                    CloseWaitFrm();
                    return -16;
                }

                // Obtenemos el usuario

                string user = Environment.UserName;
                // Obtenemos el hwId del WS
                string m_sHerraID = GetComputerID(ref ls);
                System.Windows.Forms.Application.DoEvents();

                if (string.IsNullOrEmpty(m_sHerraID))
                {
                    CloseWaitFrm();
                    if (verbose != 0)
                    {
                        MessageBox.Show(win, Functions.GetTranslatedMessage(1876, "The hardware number was not read properly"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return -22;
                }


                // The key and major version are joined the same way as in the trial check, so each
                // major version is licensed separately.
                string fec = lic_k + ":" + m_Version.Major.ToString();   

                // The Windows user name is sent along with the key and hardware ID. The service
                // answers with 0 for a valid licence or a negative status code.
                r = ls.GetAvailableFloatingLicense(
                                    fec,
                                    m_sHerraID,
                                    user);

                // Cogemos los parámetros del producto
                int iProductId = 0;
                string[] parts;
                string m_sProductName = "";
                // The decrypted key is a colon-separated list. With four or more parts the product
                // is named at index 3, and its program ID is looked up on the service. Otherwise
                // index 2 is parsed as the program ID, and a failed parse leaves 0. A key with
                // fewer than three parts throws, and the catch block turns that into -6.
                parts = Decrypt(lic_k).Split(':');
                if (parts.Count() > 3)
                {
                    m_sProductName = parts[3];
                    iProductId = ls.GetProgramId(m_sProductName);
                    string _PaymentProvider = ls.GetPaymentProvider(m_sProductName);
                }
                else
                    int.TryParse(parts[2], out iProductId);


                CloseWaitFrm();
                // Program info is read whatever the licence result was, but it is only used when
                // the licence is valid.
                ProgramInfo test = GetProgramInfo(iProductId);

                if (r == 0) //the license is valid
                {
                    // Features come from the program info, unlike the trial path, which always
                    // enables 15.
                    m_Features = test.Features;
                    // The stamp uses the invariant culture, so it is always a two-digit year,
                    // month and day, then an underscore and the 24-hour hour, whatever the user's
                    // locale.
                    SetLicenseKey("LatestCheckDate", DateTime.Now.ToString(@"yyMMdd_HH", new CultureInfo("")));
                    // The service's reply to this feature update is not used for the result.
                    bool resultSetOrderFeatures = ls.SetOrderFeatures(lic_k, iProductId, 0);
                }
                else
                {
                    // Each known code shows its own translated text. The message IDs and texts are
                    // passed as given to GetTranslatedMessage.
                    if (verbose != 0)
                        switch (r)
                        {
                            case -4:
                                DialogResult r1 = MessageBox.Show(win, Functions.GetTranslatedMessage(1383, "Caption text length is not valid"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -1:
                                DialogResult r2 = MessageBox.Show(win, Functions.GetTranslatedMessage(1384, "Point format not valid"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -5:
                                DialogResult r3 = MessageBox.Show(win, Functions.GetTranslatedMessage(1385, "The lock image ID does not exist"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -2:
                                DialogResult r4 = MessageBox.Show(win, Functions.GetTranslatedMessage(1386, "Coordinate Reference System format not valid"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -11:
                                DialogResult r6 = MessageBox.Show(win, Functions.GetTranslatedMessage(1388, "Not licensed"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -26:
                                DialogResult r7 = MessageBox.Show(win, Functions.GetTranslatedMessage(1412, "Only 3D layers"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -25:
                                DialogResult r8 = MessageBox.Show(win, Functions.GetTranslatedMessage(1486, "Trial expired"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -39:
                                DialogResult r9 = MessageBox.Show(win, Functions.GetTranslatedMessage(1880, "Invalid access key"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -48:
                                DialogResult r10 = MessageBox.Show(win, Functions.GetTranslatedMessage(1862, "Error reading the hardware number"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -50:
                                // The status is recorded before asking, so it holds even if the
                                // user declines the upgrade.
                                LastErrorEstatus = LicenseErrorStatus.LicenseUpgradeRequired;

                                if (MessageBox.Show(win, Functions.GetTranslatedMessage(1919, "You must upgrade the license in order to use this application in " + m_Version.Major.ToString() + " version?"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    CE_UpgradeLicense(Hwnd);
                                }
                                else
                                {
                                    // If the user declines, the trial is tried instead and r takes
                                    // its result, so the method returns the trial code rather than
                                    // -50.
                                    if ((r = CheckDemoLicense(Hwnd, verbose)) == 0)
                                    {
                                        DialogResult r21 = MessageBox.Show(win, Functions.GetTranslatedMessage(1990, "Licence invalid, please select OK to exit or contact the support."), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK);
                                    }
                                }

                                break;
                            case -17:
                                DialogResult r12 = MessageBox.Show(win, Functions.GetTranslatedMessage(1381, "Execution report generation failed"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case -7:
                                DialogResult r13 = MessageBox.Show(win, Functions.GetTranslatedMessage(1382, "Coordinate Reference System not supported"), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            default:
                                // Unknown codes are shown by their LicenseErrorStatus name. A code
                                // with no matching enum member prints as its number.
                                DialogResult r0 = MessageBox.Show(win, Functions.GetTranslatedMessage(1388, "Not licensed") + " Error " + ((LicenseErrorStatus)r).ToString() + ".", Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                        }
                }

                return r;
            }
            catch (Exception ex)
            {
                // Any exception in the check ends here. The warning shows the exception's message
                // and is shown whatever verbose was.
                CloseWaitFrm();
                IWin32Window win = null;
                if (Hwnd == -1)
                    win = new Form() { TopMost = true };
                else
                    win = GetAcadWindow(Hwnd);
                DialogResult dr = MessageBox.Show(win, "Error accessing the license server. " + ex.Message, Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // -6 is the code CheckDemoLicense also treats as a failed verification.
                return -6;
            }
        }

    }
}
