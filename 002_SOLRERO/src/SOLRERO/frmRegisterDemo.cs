/*
 * Collects a trial user's email and six survey answers, sends them to the license web service,
 * then closes with OK. The Fill methods load the combo boxes in a fixed order, and
 * btnActivate_Click sends each combo's SelectedIndex rather than its text, so item positions act
 * as the answer codes. TranslateControls sets the caption, label and button texts. Submission
 * shows a wait form, blocks in Interface.WaitForWebMethodCompleted until the completion handler
 * sets a shared flag, then closes the wait form.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SOLRERO.LicenseService;

namespace SOLRERO
{
	public class frmRegisterDemo : Form
	{
		private IContainer components;

		private Label lblIntro;

		private Label lblEmail;

		private TextBox txtEmail;

		private ComboBox cboUserType;

		private Label lblUserType;

		private Label lblEngineeringField;

		private ComboBox cboEngineeringField;

		private Label lblCompanySize;

		private ComboBox cboCompanySize;

		private Label lblMainUse;

		private ComboBox cboMainUse;

		private Label lblUsageFrequency;

		private ComboBox cboUsageFrequency;

		private Button btnActivate;

		private Label lblCountry;

		private ComboBox cboCountry;

        public frmRegisterDemo()
		{
            this.Visible = false;
        }

		/// <summary>
		/// Overwrites the window caption, every label and the button with text looked up by message
		/// number, passing the English wording with each lookup; the controls must already exist
		/// when this runs.
		/// </summary>
		private void TranslateControls()
		{
			base.Text = Functions.GetTranslatedMessage(1947, "CAD-Earth Trial Activation");
			this.lblIntro.Text = Functions.TAMSG(1002, "To activate the CAD-Earth trial, please help us to improve our software by answering the following questions. The information will be kept confidential and will not be shared with third parties.");
			this.lblEmail.Text = Functions.GetTranslatedMessage(1948, "Email:");
			this.lblUserType.Text = Functions.GetTranslatedMessage(1949, "User type:");
			this.lblCountry.Text = Functions.GetTranslatedMessage(1950, "Country:");
			this.lblEngineeringField.Text = Functions.GetTranslatedMessage(1951, "Engineering field:");
			this.lblCompanySize.Text = Functions.GetTranslatedMessage(1952, "Company size:");
			this.lblMainUse.Text = Functions.GetTranslatedMessage(1953, "What will be the main use for CAD-Earth?:");
			this.lblUsageFrequency.Text = Functions.GetTranslatedMessage(1954, "How often do you plan to use CAD-Earth?:");
			this.btnActivate.Text = Functions.GetTranslatedMessage(1955, "Activate trial");
		}

		/// <summary>
		/// The service receives only the position, so Daily is 0, Weekly 1, Monthly 2 and
		/// Occasionally 3; reordering or inserting items changes what every answer means.
		/// </summary>
		private void FillUsageFrequency()
		{
			this.cboUsageFrequency.Items.Add(Functions.GetTranslatedMessage(1923, "Daily"));
			this.cboUsageFrequency.Items.Add(Functions.GetTranslatedMessage(1924, "Weekly"));
			this.cboUsageFrequency.Items.Add(Functions.GetTranslatedMessage(1925, "Monthly"));
			this.cboUsageFrequency.Items.Add(Functions.GetTranslatedMessage(1926, "Occasionally"));
		}

		/// <summary>
		/// Positions, not message numbers, are sent: Import terrain meshes sits second, so Import
		/// 3D models from file is index 2 and Other is index 4, although its message number is
		/// higher.
		/// </summary>
		private void FillMainUse()
		{
			this.cboMainUse.Items.Add(Functions.GetTranslatedMessage(1927, "Import satellite imagery"));
            this.cboMainUse.Items.Add(Functions.GetTranslatedMessage(1961, "Import terrain meshes"));
			this.cboMainUse.Items.Add(Functions.GetTranslatedMessage(1928, "Import 3D models from file"));
			this.cboMainUse.Items.Add(Functions.GetTranslatedMessage(1929, "Export 3D models to Google Earth"));
			this.cboMainUse.Items.Add(Functions.GetTranslatedMessage(1930, "Other"));
		}

		/// <summary>
		/// Six sizes, sent as indices 0 (One person) through 5 (250 or more employees).
		/// </summary>
		private void FillCompanySize()
		{
			this.cboCompanySize.Items.Add(Functions.GetTranslatedMessage(1931, "One person"));
			this.cboCompanySize.Items.Add(Functions.GetTranslatedMessage(1932, "2-5 employees"));
			this.cboCompanySize.Items.Add(Functions.GetTranslatedMessage(1933, "6-25 employees"));
			this.cboCompanySize.Items.Add(Functions.GetTranslatedMessage(1934, "26-50 employees"));
			this.cboCompanySize.Items.Add(Functions.GetTranslatedMessage(1935, "50-249 employees"));
			this.cboCompanySize.Items.Add(Functions.GetTranslatedMessage(1936, "250 or more employees"));
		}

		/// <summary>
		/// Other reuses message 1930, the same entry used by the other lists.
		/// </summary>
		private void FillUserType()
		{
			this.cboUserType.Items.Add(Functions.GetTranslatedMessage(1937, "Private company"));
			this.cboUserType.Items.Add(Functions.GetTranslatedMessage(1938, "Public company"));
			this.cboUserType.Items.Add(Functions.GetTranslatedMessage(1939, "Professional"));
			this.cboUserType.Items.Add(Functions.GetTranslatedMessage(1940, "Student"));
			this.cboUserType.Items.Add(Functions.GetTranslatedMessage(1941, "Teacher"));
			this.cboUserType.Items.Add(Functions.GetTranslatedMessage(1930, "Other"));
		}

		/// <summary>
		/// Loads one country per line from a text file in the application folder, and the submitted
		/// value is that line's position in whichever file was read.
		/// </summary>
		private void FillCountries()
		{
			// Only the language code "es" selects the Spanish file; every other language reads the
			// default list.
			string text = (!(Interface.GetLang() == "es")) ? "countries world.txt" : "countries world ES.txt";
			string path = Functions.GetAppPath() + "\\" + text;
			try
			{
				FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
				StreamReader streamReader = new StreamReader(fileStream);
				while (true)
				{
					// ReadLine returns null at end of file, which ends the loop; every other line,
					// blank ones included, becomes an item.
					string text2 = streamReader.ReadLine();
					if (text2 == null)
					{
						break;
					}
					this.cboCountry.Items.Add(text2);
				}
				fileStream.Close();
				streamReader.Close();
			}
			catch
			{
				// Any exception while opening or reading the file adds a two-item fallback list,
				// so a missing file still leaves a country to pick.
				this.cboCountry.Items.Add(Functions.GetTranslatedMessage(1956, "United States"));
				this.cboCountry.Items.Add(Functions.GetTranslatedMessage(1930, "Other"));
			}
		}

		private void FillEngineeringField()
		{
			this.cboEngineeringField.Items.Add(Functions.GetTranslatedMessage(1942, "Architectural"));
			this.cboEngineeringField.Items.Add(Functions.GetTranslatedMessage(1943, "Civil/Urban"));
			this.cboEngineeringField.Items.Add(Functions.GetTranslatedMessage(1944, "Land surveyor"));
			this.cboEngineeringField.Items.Add(Functions.GetTranslatedMessage(1945, "Mining/geological"));
			this.cboEngineeringField.Items.Add(Functions.GetTranslatedMessage(1946, "Solar/renewable energies"));
			this.cboEngineeringField.Items.Add(Functions.GetTranslatedMessage(1930, "Other"));
		}

		/// <summary>
		/// Checks run in a fixed order and the first failure shows its message and returns, leaving
		/// the dialog open with the user's entries intact.
		/// </summary>
		private void btnActivate_Click(object sender, EventArgs e)
		{
			// An empty box is caught before Interface.ValidateEmail runs, but both cases show the
			// same message.
			if (string.IsNullOrEmpty(this.txtEmail.Text))
			{
				MessageBox.Show(Functions.TAMSG(995, "Please type a valid email."));
				return;
			}
			if (!Interface.ValidateEmail(this.txtEmail.Text))
			{
				MessageBox.Show(Functions.TAMSG(995, "Please type a valid email."));
				return;
			}
			if (this.cboUserType.SelectedIndex == -1)
			{
				MessageBox.Show(Functions.TAMSG(996, "Please select a user type."));
				return;
			}
			if (this.cboCountry.SelectedIndex == -1)
			{
				MessageBox.Show(Functions.TAMSG(997, "Please select a country."));
				return;
			}
			if (this.cboEngineeringField.SelectedIndex == -1)
			{
				MessageBox.Show(Functions.TAMSG(998, "Please select an engineering field."));
				return;
			}
			if (this.cboCompanySize.SelectedIndex == -1)
			{
				MessageBox.Show(Functions.TAMSG(999, "Please select the company size."));
				return;
			}
			if (this.cboMainUse.SelectedIndex == -1)
			{
				MessageBox.Show(Functions.TAMSG(1000, "Please select the main use."));
				return;
			}
			if (this.cboUsageFrequency.SelectedIndex == -1)
			{
				MessageBox.Show(Functions.TAMSG(1001, "Please select how often you will use CAD-Earth."));
				return;
			}
			try
			{
				bool flag = default(bool);
				LicenseServiceClass licenseServiceClass = new LicenseServiceClass();
				Interface.DisplayWaitFrm(Functions.GetTranslatedMessage(1881, "Initializing CAD-Earth.") + "\n" + Functions.GetTranslatedMessage(329, "Please wait..."), base.Handle.ToInt32(), true);
				flag = false;
				// Sends the email, the six selected indices (none can be -1 after the checks
				// above), the CAD version and the program version as text.
				licenseServiceClass.SetDemoUserInfoAsync(this.txtEmail.Text, this.cboUserType.SelectedIndex, this.cboCountry.SelectedIndex, this.cboEngineeringField.SelectedIndex, this.cboCompanySize.SelectedIndex, this.cboMainUse.SelectedIndex, this.cboUsageFrequency.SelectedIndex, Interface.m_CADVer, Interface.m_Version.ToString());
				bool flag2 = default(bool);
				flag2 = false;

				licenseServiceClass.SetDemoUserInfoCompleted += delegate (object completedSender, SetDemoUserInfoCompletedEventArgs completedArgs) {
    flag = completedArgs.Result;
    flag2 = true;
};
					
				// Blocks until flag2 turns true, which only the completion handler assigns.
				Interface.WaitForWebMethodCompleted(ref flag2);
				Interface.CloseWaitFrm();
			}
			catch
			{
				// The wait form is closed on failure as well, so it does not stay on screen.
				Interface.CloseWaitFrm();
			}
            // Reached after success and after an exception alike, so the caller gets OK whenever
            // every field passed validation.
            this.DialogResult = DialogResult.OK;
            this.Close();
		}

		/// <summary>
		/// Disposes the designer component container when called from Dispose(), then lets the base
		/// form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
