/*
 * Reads the stored product key from the registry, current user first and then local machine. It
 * uses a web-service client to release a floating license or to fetch the list of licenses held on
 * the server, with a wait form shown around each call. Message boxes are owned by the host window
 * handle passed in, and -1 means a new topmost form owns them. Failures come back as negative
 * integer codes, which GetCELicenseErrorDesc and DisplayCELicenseError turn into translated text.
 * The shared static m_Features is cleared when a release succeeds and read back by
 * CE_GetLicenseFeatures, and WaitForWebMethodCompleted pumps the message loop until an
 * asynchronous call ends or the wait form is cancelled.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
	{
		/// <summary>
		/// Releases the floating license for this computer and returns the server's code or a local
		/// one: -16 with no network, -22 when no computer ID is found, -18 when the service call
		/// throws, and -6 when anything else throws. It returns 0 both on success and when no key
		/// is stored. With verbose set to 0 no message box is shown except the one from the outer
		/// catch.
		/// </summary>
		public int CE_FreeLicense(int Hwnd, int verbose)
		{
			System.Windows.Forms.IWin32Window w = null;
			try
			{
					// The owner window is only built when messages will be shown; with Hwnd -1 a
					// new topmost form owns the boxes so they stay above other windows.
					if(verbose != 0)
					{
						if(Hwnd== - 1)
							w = new Form(){TopMost = true};
						else
							w = GetAcadWindow(Hwnd);
					}
					// GetLicenseKey checks the current user hive before the local machine hive; a
					// null or an empty value both count as no key.
					string key = GetLicenseKey(Obfuscation.StringsEncoding.Symbols.Product_key);
					if(string.IsNullOrEmpty(key))
					{
						if(verbose != 0)				
								if(verbose != 0)
									System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1414,"Unable to find the floating license information on the system."), Functions.GetTranslatedMessage(231,"CADEarth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return 0;
					}
					if(!NetworkInterface.GetIsNetworkAvailable())
					{
						if(verbose != 0)
							System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(494,"No internet connection."), Functions.GetTranslatedMessage(231,"CADEarth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return -16;//no internet connection
					}
						
					LicenseService.LicenseServiceClass licenseService = new LicenseService.LicenseServiceClass();
					// -1 sets the web-service client timeout to infinite, so the call waits until
					// the server answers or the connection fails, and the wait form is the only
					// sign of progress.
					licenseService.Timeout= -1;
					// This overload takes the service client by reference, unlike the
					// parameterless one used by CE_ComputerID.
					string computerID = GetComputerID(ref licenseService);
					if(string.IsNullOrEmpty(computerID))
					{
						if(verbose != 0)
							System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1876,"fail to retrieve the computer ID."), Functions.GetTranslatedMessage(231,"CADEarth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return -22;//fail to retrieve the computer ID.
					}
					// Starts at -18 so that when FreeFloatingLicense throws, the swallowed
					// exception is reported below as a server connection failure.
					int nres = -18;
					try
					{							
						string strWaiting = Functions.GetTranslatedMessage(1881,"Verifying license") + "..." + Functions.GetTranslatedMessage(329,"Please wait.");
						System.Windows.Forms.Form frm = new System.Windows.Forms.Form();
						frm.TopMost= true;
						// The wait form is owned by a fresh topmost form's handle, not by the host
						// window; CloseWaitFrm runs on both the normal and the exception path so
						// the wait form is closed either way.
						Interface.DisplayWaitFrm(strWaiting, frm.Handle.ToInt32(), true);
						nres = licenseService.FreeFloatingLicense(key, computerID);
						Interface.CloseWaitFrm();
					}
					catch{Interface.CloseWaitFrm();}						
					// Clearing the shared feature value makes CE_GetLicenseFeatures return 0 after
					// a successful release.
					if(nres == 0)
						m_Features = 0;
					if(verbose != 0)
					{
						// Codes of -18 and below are split three ways: -19 is an invalid
						// parameter, -18 a connection failure, and anything lower (for example -20
						// or -32) gets the generic error. Higher codes go through the switch,
						// where only 0, -1, -8 and -4 have their own text; -5, for instance, gets
						// the generic text here.
						if(nres <= -18)
						{
							if(nres == -19)
								System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1395,"Invalid parameter.\rPlease try again."), Functions.GetTranslatedMessage(231,"CADEarth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
							else 
							{
								if(nres == -18)
									System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1392,"Unable to connect to the registration server.\n\rPlease try again later."), Functions.GetTranslatedMessage(231,"CADEarth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
								else
									System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1394,"A program error occured, please try again later"), Functions.GetTranslatedMessage(231,"CADEarth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
							}
						}
						else
						{
								switch (nres)
								{
								case 0: //Success
									System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1393,"Floating license was successfully freed!"), Functions.GetTranslatedMessage(231,"CADEarth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
									break;
								case -1:
									DialogResult result = System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1390,"The license is invalid.\rPlease contact Valnonor."), Functions.GetTranslatedMessage(231,"CADEarth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
									break;
								case -8:
									System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1389,"The license key is invalid.\rPlease try again or contact us."), Functions.GetTranslatedMessage(231,"CADEarth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
									break;
								case -4: //license has expired
									System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1391,"No valid license on the server."), Functions.GetTranslatedMessage(231,"CADEarth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
									break;
								default:
									System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1394,"A program error occured, please try again later"), Functions.GetTranslatedMessage(231,"CADEarth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
									break;
								}
						}
				    }
					// The server code is returned unchanged, whether or not a message was shown.
					return nres;
			}
			catch(Exception e)
			{
				// Shown regardless of verbose; w is still null when verbose was 0 or when the
				// failure came before w was set, so the box then has no owner.
				DialogResult result = System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1391,"No valid license on the server.") + "\n" + e.Message, Functions.GetTranslatedMessage(231,"CADEarth"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return -6; //other error.
			}
		}

		/// <summary>
		/// Opens or creates the subkey with read-write access and adds an allow rule for the
		/// current user, covering query, set, create subkey, enumerate, notify and read
		/// permissions, inherited by subkeys. It then writes valVal as a string value. It returns
		/// false if any step throws, for example when the process may not change the key's
		/// security. With createIfNotExist false the rule and the value go on regHive itself and
		/// subKey is not used.
		/// </summary>
		static bool SetRegKeyValue(Microsoft.Win32.RegistryKey regHive, string subKey, string valName, string valVal, bool createIfNotExist = true)
		{
			try
			{
				Microsoft.Win32.RegistryKey rkey;
				if(createIfNotExist)
					rkey = regHive.CreateSubKey(subKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
				else
					rkey = regHive;
				System.Security.AccessControl.RegistrySecurity rSecurity = rkey.GetAccessControl();
				string user = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
				rSecurity.AddAccessRule(new System.Security.AccessControl.RegistryAccessRule(user, System.Security.AccessControl.RegistryRights.QueryValues | System.Security.AccessControl.RegistryRights.SetValue | System.Security.AccessControl.RegistryRights.CreateSubKey | System.Security.AccessControl.RegistryRights.EnumerateSubKeys | System.Security.AccessControl.RegistryRights.Notify | System.Security.AccessControl.RegistryRights.ReadPermissions, System.Security.AccessControl.InheritanceFlags.ContainerInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow));
				rkey.SetAccessControl(rSecurity);
				rkey.SetValue(valName, valVal);
				rkey.Close();
				return true;
			}
			catch(Exception){}
			return false;
		}

		/// <summary>
		/// Returns "" when the subkey is missing or any exception occurs. A missing value yields
		/// null from GetValue, and a non-string value makes the cast throw, which also ends as "".
		/// Callers therefore test the result with string.IsNullOrEmpty.
		/// </summary>
		static string GetRegKeyValue(Microsoft.Win32.RegistryKey regHive, string subKey, string valName)
		{
			try
			{
				Microsoft.Win32.RegistryKey rkey = regHive.OpenSubKey(subKey, false);
				if(rkey == null)
					return "";
				else
					return (string)rkey.GetValue(valName);
			}
			catch{}
			return "";
		}

		public static bool SetLicenseKey(string keyName, string keyVal)
		{
            // Always writes under the current user hive. The view follows the OS bitness, so on a
            // 64-bit system a 32-bit process and a 64-bit process address the same view.
            if (Environment.Is64BitOperatingSystem)
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64);
                return SetRegKeyValue(rk, Obfuscation.StringsEncoding.Symbols.AcadSubKey, keyName, keyVal);
            }
            else
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry32);
                return SetRegKeyValue(rk, Obfuscation.StringsEncoding.Symbols.AcadSubKey, keyName, keyVal);
            }
		}

		/// <summary>
		/// Looks in the current user hive first and, only when that value is null or empty, returns
		/// whatever the local machine hive holds, which may itself be null or empty. SetLicenseKey
		/// writes only the current user copy, so a value there takes precedence over a machine-wide
		/// one.
		/// </summary>
		public static string GetLicenseKey(string keyName)
		{
            Microsoft.Win32.RegistryKey rk;
            if (Environment.Is64BitOperatingSystem)
                rk = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64);
            else
                rk = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry32);
			string val = GetRegKeyValue(rk, Obfuscation.StringsEncoding.Symbols.AcadSubKey, keyName);
			if (string.IsNullOrEmpty(val))
            {
                if (Environment.Is64BitOperatingSystem)
                    rk = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                else
                    rk = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
               return GetRegKeyValue(rk, Obfuscation.StringsEncoding.Symbols.AcadSubKey, keyName);

            }
            else
				return val;
		}

		/// <summary>
		/// Shows the floating licenses held on the server for the stored key in a dialog; every
		/// failure ends in a message box and an early return, and nothing is returned to the
		/// caller.
		/// </summary>
		public void CE_GetLicenseInfo(int Hwnd)
		{
			    System.Windows.Forms.IWin32Window w = null;
				if(Hwnd== - 1)
					w = new Form(){TopMost = true};
				else
					w = GetAcadWindow(Hwnd);
				string key = GetLicenseKey(Obfuscation.StringsEncoding.Symbols.Product_key);
				if(string.IsNullOrEmpty(key))
				{
					// With no key stored, CE_IsLicenseUpdated is asked silently so its result can
					// go into the message: a code of 0 or more is shown as an error code to
					// report, and a negative one gives the plain no-key message.
					int isupdated = CE_IsLicenseUpdated(Hwnd, 0);// verbose: no message window
					string err = "";
					if(isupdated >= 0)
						err = string.Format(Functions.GetTranslatedMessage(1877,"We found no valid floating license on your system.") + "\nAnd got ErrorCode:{0}" + "\r\nPlease contact us.", isupdated );
					else
						err = Functions.GetTranslatedMessage(1429,"No product license key set.");
					DialogResult result = System.Windows.Forms.MessageBox.Show(w, err, "CADEarth", System.Windows.Forms.MessageBoxButtons.OK);
					return;
				}
				if(!NetworkInterface.GetIsNetworkAvailable())
				{
					DialogResult result = System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1396,"No internet connection."), "CADEarth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				LicenseService.LicenseServiceClass licenseService = new LicenseService.LicenseServiceClass();
				licenseService.Timeout= -1;
				string outL = "";
				try
				{							
					string strWaiting = Functions.GetTranslatedMessage(1881,"Verifying license") + "..." + Functions.GetTranslatedMessage(329,"Please wait.");
					System.Windows.Forms.Form ownerFrm = new System.Windows.Forms.Form();
                    ownerFrm.TopMost = true;
					Interface.DisplayWaitFrm(strWaiting, ownerFrm.Handle.ToInt32(), true);
					// Any exception from the service is swallowed, leaving outL empty, so a thrown
					// call and an empty answer both lead to the same failure message below.
					outL = licenseService.GetFloatingLicensesInfo(key);
					Interface.CloseWaitFrm();
				}
				catch{Interface.CloseWaitFrm();}	
				if(string.IsNullOrEmpty(outL))
				{
					DialogResult result = System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(1397,"Fail to retrieve license information. Please try again later."), "CADEarth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

			    // The raw string from the server is handed to frmLicenseInfo as it is, without
			    // parsing here.
			    frmLicenseInfo frm = new frmLicenseInfo(outL);
				// Without a host window the dialog is made topmost and shown unowned; otherwise it
				// is modal to the host window.
				if( Hwnd== - 1)				
				{ 
					frm.TopMost = true;
					frm.BringToFront();
					frm.ShowDialog();
				}
				else
					frm.ShowDialog(w);
		}

		/// <summary>
		/// Builds a description for a plan number. The ProgramID is always copied, and unknown
		/// numbers, including 14 and 15, only get the generic name with the other fields left at
		/// their defaults. PaymentFrequency is the billing period in days, and 0 for evaluation and
		/// perpetual plans. For example, 19 gives Features 7, PaymentFrequency 30 and major version
		/// 6.
		/// </summary>
		public static ProgramInfo GetProgramInfo(int programID)
		{
			ProgramInfo pInfo = new ProgramInfo();
			pInfo.ProgramID = programID;
			// Evaluation and floating plans set only the major version to 6, while the standard
			// yearly and monthly plans copy the whole m_Version. Per the case comments, Features 1
			// is standard and 3 is standard plus updates, and the floating plans use 7.
			switch (programID)
				{
					case 16://EVAL_STAND
						pInfo.ProgramName = Functions.GetTranslatedMessage(1371,"CADEarth EVAL- Standard");
						pInfo.Features = 3; //stand+update
						pInfo.Version.Major = 6;
						pInfo.PaymentFrequency = 0;
						pInfo.PlanID = "SNCADEAEVAL-MAX";
						break;
					case 17://EVAL_PROF
						pInfo.ProgramName = Functions.GetTranslatedMessage(1372,"CADEarth EVAL - Professional");
						pInfo.Features = 1;
						pInfo.Version.Major = 6;
						pInfo.PaymentFrequency = 0;
						pInfo.PlanID = "SPCADEAEVAL-MAX";
						break;
					case 10://STAND_VER_1YEAR
						pInfo.ProgramName = Functions.GetTranslatedMessage(1363,"CADEarth Standard - Yearly");
						pInfo.Features = 1; //STAND
						pInfo.Version = m_Version;
						pInfo.PaymentFrequency = 365;
						pInfo.PlanID = "ST-CADEARTH";
						break;
					case 11://STAND_UPD_1YEAR
						pInfo.ProgramName = Functions.GetTranslatedMessage(1364,"CADEarth Standard with 1 year free updates - Yearly");
						pInfo.Features = 3; //STAND+update;
						pInfo.Version = m_Version;
						pInfo.PaymentFrequency = 365;
						pInfo.PlanID = "SP-CADEARTH";
						break;
					case 12://STAND_VER_1MONTH
						pInfo.ProgramName = Functions.GetTranslatedMessage(1365,"CADEarth Standard - Monthly");
						pInfo.Features = 1; //STAND;
						pInfo.Version = m_Version;
						pInfo.PaymentFrequency = 30;
						pInfo.PlanID = "SM-CADEARTH";
						break;
					case 13://STAND_UPD_1MONTH
						pInfo.ProgramName = Functions.GetTranslatedMessage(1366,"CADEarth Standard with 1 year free updates - Monthly");
						pInfo.Features = 3; //STAND+update;
						pInfo.Version = m_Version;
						pInfo.PaymentFrequency = 30;
						pInfo.PlanID = "SPM-CADEARTH";
						break;
					case 18:
						pInfo.ProgramName = Functions.GetTranslatedMessage(1430,"CADEarth MAX - Floating - Yearly");
						pInfo.Features = 7;
						pInfo.Version.Major = 6;
						pInfo.PaymentFrequency = 365;
						pInfo.PlanID = "MFNCADEA91-365";
						break;
					case 19:
						pInfo.ProgramName = Functions.GetTranslatedMessage(1431,"CADEarth MAX - Floating - Monthly");
						pInfo.Features = 7;
						pInfo.Version.Major = 6;
						pInfo.PaymentFrequency = 30;
						pInfo.PlanID = "MFNCADEA91-30";
						break;
					case 20:
						pInfo.ProgramName = Functions.GetTranslatedMessage(1432,"CADEarth MAX - Floating - perpetual");
						pInfo.Features = 7;
						pInfo.Version.Major = 6;
						pInfo.PaymentFrequency = 0;
						pInfo.PlanID = "MFNCADEA91-Perpetual";
						break;
					case 21:
						pInfo.ProgramName = Functions.GetTranslatedMessage(1431,"CADEarth MAX - Floating - 3-YR");
						pInfo.Features = 7;
						pInfo.Version.Major = 6;
						pInfo.PaymentFrequency = 1095;
						pInfo.PlanID = "MFNCADEA91-1095";
						break;
					default:// invalid license					
						pInfo.ProgramName = Functions.GetTranslatedMessage(1398,"CADEarth");
						break;
				}
				return pInfo;
		}
		
		/// <summary>
		/// Reads the shared feature value, which CE_FreeLicense sets to 0 after a successful
		/// release.
		/// </summary>
		public int CE_GetLicenseFeatures()
		{
			return Interface.m_Features;
		}

		/// <summary>
		/// Returns 1 when IsEvaluationDemo reports true and 0 otherwise.
		/// </summary>
		public int CE_GetOmedp() { 
            if (!IsEvaluationDemo())
                return 0;
            else
                return 1;
        }

		/// <summary>
		/// Sets the evaluation flag that CE_IsEvaluationDemo reports. The Demo bit in m_Features
		/// is left as it is, so IsEvaluationDemo stays true for a trial whatever is set here.
		/// </summary>
		public void CE_Omedp(int omedp)
		{
			cb7b66af977b7c576021747ec28c82701 = omedp != 0;
		}

		// Whether the host wants the evaluation form shown; only stored, the licence and trial
		// checks do not read it.
		private static int m_showEvalForm;

		public int CE_ShowEvalForm
		{
			set { m_showEvalForm = value; }
		}

		/// <summary>
		/// Returns the shared evaluation day count as stored, with no range check.
		/// </summary>
		public int CE_GetEvalDays() { return Interface.m_evalDays; }

		/// <summary>
		/// Shows the evaluation dialog for evalDays, modal to the host window or, with Hwnd -1, as
		/// a topmost unowned dialog; the dialog result is not used.
		/// </summary>
		public void CE_EvalDemoForm(int Hwnd, int evalDays)
		{			
            SOLRERO.frmEvalDemo frm = new SOLRERO.frmEvalDemo(evalDays);
			if(Hwnd!= - 1)
			{
				System.Windows.Forms.IWin32Window w = GetAcadWindow(Hwnd);
                System.Windows.Forms.DialogResult res = frm.ShowDialog(w);
			}
			else
			{
				frm.TopMost = true;
				frm.BringToFront();
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Uses GetComputerIDFromLic, which reads the saved ID and needs no service client.
		/// </summary>
		public string CE_ComputerID()
		{
			return GetComputerIDFromLic();
		}

		/// <summary>
		/// Tells whether the order behind the stored access key (LICENSEKEY) was checked on the
		/// service since this computer last validated it: 1 when the service's last-checked date
		/// differs from the LatestCheckDate stored here, 0 when they are the same. -1 when no access
		/// key is stored, -16 with no network, -18 when the service call is not answered and -6 when
		/// anything else fails. With verbose non-zero the missing network is reported in a message
		/// box owned by Hwnd, or by a new topmost form when Hwnd is -1.
		/// </summary>
		public int CE_IsLicenseUpdated(int Hwnd, int verbose)
		{
			try
			{
				string key = GetLicenseKey("LICENSEKEY");
				if(string.IsNullOrEmpty(key))
					return -1;
				if(!NetworkInterface.GetIsNetworkAvailable())
				{
					if(verbose != 0)
					{
						System.Windows.Forms.IWin32Window w;
						if(Hwnd == -1)
							w = new Form(){TopMost = true};
						else
							w = GetAcadWindow(Hwnd);
						System.Windows.Forms.MessageBox.Show(w, Functions.GetTranslatedMessage(494,"No internet connection."), Functions.GetTranslatedMessage(231,"CADEarth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					return -16;
				}

				LicenseService.LicenseServiceClass ls = new LicenseService.LicenseServiceClass();
				ls.Timeout = 60000;
				// The program is found as CE_GetLicense finds it: from the customer ID in field 3 of
				// the decrypted key, or else field 2 read as the program ID.
				string[] parts = Decrypt(key).Split(':');
				int programID = 0;
				if(parts.Length > 3)
					programID = ls.GetProgramId(parts[3]);
				else
					int.TryParse(parts[2], out programID);

				string lastChecked;
				if(!WSGetOrderLastCheckedDate(ref ls, key, programID, out lastChecked))
					return -18;
				return (lastChecked == GetLicenseKey("LatestCheckDate")) ? 0 : 1;
			}
			catch
			{
				return -6;
			}
		}

		/// <summary>
		/// Maps a license result code to translated text, and any code not listed, such as -20 or
		/// -22, gets the generic program error text. For example, -32 gives the no floating license
		/// available message and -16 the no internet message.
		/// </summary>
		public static string GetCELicenseErrorDesc(int res)
		{
			string strMsg = "";
			switch(res)
			{
			case -1:
				strMsg = Functions.GetTranslatedMessage(1390,"The license is invalid.\rPlease contact Valnonor.");
				break;
			case -8://LM_BADPRODUCTKEY
				strMsg = Functions.GetTranslatedMessage(1389,"The license key is invalid.\rPlease try again or contact us.");
				break;
			case -4://LICENSE_EXPIRED
				strMsg = Functions.GetTranslatedMessage(1391,"No valid license on the server.");
				break;
			case -19://LM_BADPARAM
				strMsg = Functions.GetTranslatedMessage(1395,"Invalid parameter.\rPlease try again.");
				break;
			case -18://LM_NO_SERVER_SUPPORT
				strMsg = Functions.GetTranslatedMessage(1392,"Unable to connect to the registration server.\n\rPlease try again later.");
				break;
			case -32://LM_NO_AVAILABLE_FLT_LICENSE
				strMsg = Functions.GetTranslatedMessage(1459,"No Floating license available.");
				break;
			case -30://LM_FLT_LICENSE_EXPIRED
				strMsg = Functions.GetTranslatedMessage(1460,"Floating licnese expired.");
				break;
			case -31://LM_FLT_LICENSE_REVOKED
				strMsg = Functions.GetTranslatedMessage(1461,"Floating license revoked.");
				break;
			case -38://LM_FLT_LICENSE_ALREADY_BORROWED
				strMsg = Functions.GetTranslatedMessage(1462,"The Floating license is already borrowed for this computer ID.");
				break;
			case -5://LM_COMPUTERID_MISMATCH
				strMsg = Functions.GetTranslatedMessage(1463,"The license does not match this computer ID.\rPlease try again.");
				break;
			case -6://LM_BAD_CONNECTION
				strMsg = Functions.GetTranslatedMessage(1464,"Unable to connect to server.");
				break;
			case -36://LICENSE_TRIGGER_BORROW_FAIL
				strMsg = Functions.GetTranslatedMessage(1465,"This floating license can not be borrowed for more than 7 days.");
				break;
			case -9://FREE_BADKEYSTRING
				strMsg = Functions.GetTranslatedMessage(1466,"The license key string is invalid.\rPlease try again.");
				break;
			case -7://LIC_CANT_CREATE_SOCKET
				strMsg = Functions.GetTranslatedMessage(1467,"Unable to create socket.");
				break;
			case -43://LM_FLT_LICENSE_TRIGGERED
				strMsg = Functions.GetTranslatedMessage(1468,"The floating license has been borrowed, please wait for the trigger period to expire.");
				break;
			case -44://LM_NO_FLT_LICENSE_TRIGGERED
				strMsg = Functions.GetTranslatedMessage(1469,"There is no floating license to be borrowed.");
				break;
			case -45://LM_FLT_LICENSE_TRIGGERED_INCORRECT
				strMsg = Functions.GetTranslatedMessage(1470,"The floating license has been borrowed, please return the borrewed floating license before borrowing.");
				break;
			case -46://LM_NO_FLT_LICENSE_TRIGGERED_TO_FREE
				strMsg = Functions.GetTranslatedMessage(1471,"No floating license has been borrowed.");
				break;
			case -47://LM_FLT_LICENSE_TRIGGERED_WRONG
				strMsg = Functions.GetTranslatedMessage(1472,"The floating license has been borrowed, please input related up-to-date information to return that floating license.");
				break;
			case -17://LM_CANNOT_COVERT_VFL_TO_PFL
				strMsg = Functions.GetTranslatedMessage(1863,"Can't move virtual floating license to physical floating license.");
				break;
			case -48://LM_NO_V2P_AVAILABLE_RIGHT
				strMsg = Functions.GetTranslatedMessage(1862,"License is not elligible for floating license.");
				break;
			case -49://LM_NOT_V2P_EXCEEDED_LIMIT
				strMsg = Functions.GetTranslatedMessage(1868,"Exceeded maximum number of floating licenses allowed.");
				break;
			case -16://Internet_Conn_S
				strMsg = Functions.GetTranslatedMessage(494,"No internet connection.");
				break;			
			default://-20:LM_SERVER_COMMUNICATION_ERROR;LM_WRONG_RLM_VERSION;
				strMsg = Functions.GetTranslatedMessage(1394,"A program error occured, please try again later");
				break;
			}
			return strMsg;
		}

		/// <summary>
		/// Always shows a warning box owned by w with the text from GetCELicenseErrorDesc; the
		/// button pressed is not used.
		/// </summary>
		public static void DisplayCELicenseError(int res, System.Windows.Forms.IWin32Window w)
		{
			string strMsg = GetCELicenseErrorDesc(res);
			DialogResult result = System.Windows.Forms.MessageBox.Show(w, strMsg, Functions.GetTranslatedMessage(231,"CADEarth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Keeps the UI thread responsive while waiting for an asynchronous web call by pumping the
		/// message queue with DoEvents until methodCompleted turns true or the wait form is
		/// cancelled. The flag must be set by code that runs during that pumping or on another
		/// thread; otherwise the loop only ends on cancel.
		/// </summary>
		public static bool WaitForWebMethodCompleted(ref bool methodCompleted)
		{
			while(!methodCompleted)
			{
				if(IsWaitFrmCanceled())
					break;
				System.Windows.Forms.Application.DoEvents();
			}
			// Cancel is checked again after the loop, so a call that completes at the moment the
			// user cancels still returns false.
			if(IsWaitFrmCanceled())
				return false;
			return true;
		}
	}
}
