/*
 * Holds a raster georeference as four corner values plus a coordinate system code, moving them
 * between numeric boxes and a five-element double array. Callers seed the dialog with
 * SetGeoRefParams and read it back with GetGeoRefParams. A five-line world file fills the same
 * array. The code in _CoordSyst is shown through UpdateEPSGControls, using one reused selector
 * dialog for picking and describing. OK will not close while the code is zero.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SOLRERO
{
	public partial class frmEditGeoRefParams : Form
	{

		/// <summary>
		/// Coordinate system code, where 0 means none has been chosen and blocks OK.
		/// </summary>
		private int _CoordSyst;

		/// <summary>
		/// Created once and reused both for choosing a code and for looking up its description.
		/// </summary>
		private frmSelectCoordSyst _SelectCoordSyst;
		private int _iHandle = -1;

		public frmEditGeoRefParams(int intHwnd)
		{
			InitializeComponent();
			LoadTexts();
			_CoordSyst = 0;
			_SelectCoordSyst = new frmSelectCoordSyst();
			_iHandle = intHwnd;
		}


		private void CMD_OK_Click(object sender, EventArgs e)
		{
			// Only the code is checked here; the corner values are accepted as they stand.
			if (_CoordSyst == 0)
			{
				DialogResult result = MessageBox.Show(this, Functions.GetTranslatedMessage(724, "Please first select a coordinate system."), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// SaveSettings swallows every exception, so a failed write never keeps the dialog
			// open.
			SaveSettings();


			this.DialogResult = DialogResult.OK;
			this.Close();

		}


		public double[] GetGeoRefParams()
		{
			// The order is fixed, with indices 0 to 3 for the boxes and index 4 for the code, and
			// SetGeoRefParams reads the same order, so a code of 4326 round-trips as 4326.0.
			double[] geoparams = new Double[] {txtULLong.DoubleValue,txtURLong.DoubleValue,
							txtULLat.DoubleValue,txtLRLat.DoubleValue, 
							_CoordSyst};

			return geoparams;

		}

		private void LoadTexts()
		{
			// Without a message document, the designer's English texts stay in place.
			if (Interface._messageDoc == null)
			{
				return;
			}

			this.Text = Functions.GetTranslatedMessage(698, "Edit georef parameters");
			lblULLong.Text = Functions.GetTranslatedMessage(646, "Upper left longitude:");
			lblULLat.Text = Functions.GetTranslatedMessage(647, "Upper left latitude:");
			lblLRLat.Text = Functions.GetTranslatedMessage(648, "Lower right latitude:");
			lblCoordSystCaption.Text = Functions.GetTranslatedMessage(650, "Coordinate system:");
			CMD_OK.Text = Functions.GetTranslatedMessage(5, "Ok");
			CMD_CANCEL.Text = Functions.GetTranslatedMessage(6, "Cancel");
			CMD_HELP.Text = Functions.GetTranslatedMessage(253, "Help");

			btnLoadFromMapInfo.Text = Functions.GetTranslatedMessage(659, "Load from MapInfo wld file...");
			btnSaveSettings.Text = Functions.GetTranslatedMessage(660, "Set as default");
			butSelectCoordSyst.Text = Functions.GetTranslatedMessage(112, "Select...");

		}

		private void SaveSettings()
		{
			try
			{
				AMS.Profile.Xml pf = new AMS.Profile.Xml(Functions.GetAppPath() + "\\setting.xml");

				pf.SetValue("SettingDefault", "ULLong", this.txtULLong.DoubleValue);
				pf.SetValue("SettingDefault", "ULLat", this.txtURLong.DoubleValue);
				pf.SetValue("SettingDefault", "LRLat", this.txtULLat.DoubleValue);
				pf.SetValue("SettingDefault", "LRLong", this.txtLRLat.DoubleValue);


			}
			catch
			{
			}
		}

		private void btnSaveSettings_Click(object sender, EventArgs e)
		{
			// Saves the full array including the code, unlike SaveSettings, which writes only the
			// four box values.
			Functions.SaveGeoRefParams(GetGeoRefParams(), this);
		}

		private void btnLoadFromMapInfo_Click(object sender, EventArgs e)
		{
			OpenFileDialog objOPF = new OpenFileDialog();
			objOPF.Title = Functions.GetTranslatedMessage(662, "Select World file (raster image)");
			objOPF.FileName = "";
			objOPF.Filter = Functions.GetTranslatedMessage(663, "World file (raster image)") + "(*.wld)|*.wld";
			objOPF.FilterIndex = 1;


			if (objOPF.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}

			string[] allLines = File.ReadAllLines(objOPF.FileName);
			// Only the first five lines are read; extra lines are ignored and fewer are rejected.
			if (allLines.Length < 5)
			{
				MessageBox.Show(this, "Invalid wld file.", Functions.GetTranslatedMessage(665, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			double t;

			Double[] value = new double[5];

			int k = 0;
			for (k = 0; k <= 5 - 1; k++)
			{
				// Parsing uses the invariant culture. Any bad line aborts before a box changes, so a
				// faulty file leaves the dialog untouched.
				if (!double.TryParse(allLines[k], NumberStyles.Float, CultureInfo.InvariantCulture, out t))
				{
					DialogResult result = MessageBox.Show(this, "Invalid wld file.", Functions.GetTranslatedMessage(665, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				value[k] = t;
			}

			SetGeoRefParams(value);

		}

		public void SetGeoRefParams(double[] geoparams)
		{
			// Null or short arrays are ignored, keeping the current values.
			if (geoparams == null || geoparams.Length < 5)
				return;

			txtULLong.DoubleValue = geoparams[0];
			txtURLong.DoubleValue = geoparams[1];
			txtULLat.DoubleValue = geoparams[2];
			txtLRLat.DoubleValue = geoparams[3];
			// The cast truncates toward zero, so 4326.9 becomes 4326.
			_CoordSyst = (int)geoparams[4];
			UpdateEPSGControls(_CoordSyst);
		}

		private void CMD_CANCEL_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void UpdateEPSGControls(int newEPSG)
		{
			// Keeps the code label and the description in step with the field.
			_CoordSyst = newEPSG;

			lbl_EpsgCode.Text = _CoordSyst.ToString();
			this.lblCoordSysDesc.Text = _SelectCoordSyst.GetEPSGDescription(_CoordSyst);



		}

		private void CMD_EPSG_Click(object sender, EventArgs e)
		{
			// Preselects the current code in the reused selector.
			_SelectCoordSyst.EPSG = _CoordSyst;

			DialogResult result = _SelectCoordSyst.ShowDialog(this);

			// On cancel the previous code and labels are kept.
			if (_SelectCoordSyst.DialogResult == DialogResult.OK)
			{
				// check the result and update epsg & description
				UpdateEPSGControls(_SelectCoordSyst.EPSG);
			}

		}

		private void CMD_HELP_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "470003");
		}

	}

}
