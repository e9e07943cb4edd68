/*
 * Shows a modal dialog that collects options for capturing a map image and turns them into one
 * command string exposed through LispString. OK is refused until georeference parameters have been
 * taken from a shared frmGeoRefDWG. The OK handler then loops over a Save dialog until the chosen
 * file is unlocked and its path can be stored in the selected form: full path, file name only, or
 * relative to the drawing folder given to the constructor. Control values are restored from an XML
 * profile in the application folder when the form is built, and written back only after a
 * successful OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using AMS.Profile;


namespace SOLRERO
{
	public class frmGrabMapImage : Form
	{
		/// <summary>
		/// Null until the georeference dialog returns OK; both OK and the save-georeference button
		/// refuse to continue while it is null.
		/// </summary>
		private double[] _geoParams;

		/// <summary>
		/// Instance passed in by the caller and shown again on every click, so the same dialog
		/// object is reused.
		/// </summary>
		private frmGeoRefDWG _frmGeoRefDWG;

		/// <summary>
		/// Folder of the constructor's drawing path; stays null when that path is null or empty,
		/// and then the relative-path option falls back to storing the full path after the user
		/// confirms.
		/// </summary>
		private string _dwgFolder;

		/// <summary>
		/// Its numeric value serves as the Save dialog's 1-based FilterIndex; it is updated from
		/// the user's pick and written to the profile as an int.
		/// </summary>
		private MapImageFormat _imageFormat;

		/// <summary>
		/// Filled only by btnOK_Click, so callers read it after the dialog has returned OK.
		/// </summary>
		private string _lispString;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.CheckBox chkOption2;
		private System.Windows.Forms.GroupBox grpSubOptions;
		private System.Windows.Forms.Label lblOptionValue;
		private NumericTextBox txtOptionValue;
		private System.Windows.Forms.Label lblOptionCount;
		private System.Windows.Forms.NumericUpDown nudOptionCount;
		private System.Windows.Forms.CheckBox chkOption1;
		private System.Windows.Forms.GroupBox grpPathType;
		private System.Windows.Forms.GroupBox grpImage;
		private System.Windows.Forms.RadioButton rbImageModeB;
		private System.Windows.Forms.RadioButton rbImageModeA;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblMapType;
		private System.Windows.Forms.ComboBox cboMapType;
		private System.Windows.Forms.Label lblUnit;
		private System.Windows.Forms.Label lblMargin;
		private System.Windows.Forms.NumericUpDown nudMargin;
		private System.Windows.Forms.Button btnGeoReference;
		private System.Windows.Forms.Button btnSaveGeoRef;
		private System.Windows.Forms.CheckBox chkExtra1;
		private System.Windows.Forms.RadioButton rbRelativePath;
		private System.Windows.Forms.RadioButton rbFileName;
		private System.Windows.Forms.RadioButton rbFullPath;
		private System.Windows.Forms.CheckBox chkExtra2;
		private System.Windows.Forms.CheckBox chkExtra3;

		/// <summary>
		/// Order matters: controls must exist before AddControlText sets their text, and the combo
		/// items it adds must exist before LoadStateSettings restores SelectedIndex, or that
		/// assignment would throw and skip every later setting.
		/// </summary>
		public frmGrabMapImage(string dwgPath, ref frmGeoRefDWG fGeoRefDWG)
		{
			InitializeComponent();
			AddControlText();
			LoadStateSettings();
			// Each new dialog starts without georeference data, so the user must georeference
			// before OK succeeds.
			_geoParams = null;
			_frmGeoRefDWG = fGeoRefDWG;
			if (!string.IsNullOrEmpty(dwgPath))
				_dwgFolder = Path.GetDirectoryName(dwgPath);
			_imageFormat = MapImageFormat.Default;
		}

		/// <summary>
		/// Most captions are replaced only when Interface._messageDoc is loaded, while the combo
		/// items and the three path-option captions are set regardless, so they always have text.
		/// </summary>
		private void AddControlText()
		{
			if (Interface._messageDoc != null)
			{
				Text = Functions.GetTranslatedMessage(701, "");
				btnOK.Text = Functions.GetTranslatedMessage(5, "");
				btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				btnHelp.Text = Functions.GetTranslatedMessage(8, "");
				chkOption1.Text = Functions.GetTranslatedMessage(156, "");
				chkOption2.Text = Functions.GetTranslatedMessage(157, "");
				grpImage.Text = Functions.GetTranslatedMessage(131, "");
				grpPathType.Text = Functions.GetTranslatedMessage(130, "");
				grpOptions.Text = Functions.GetTranslatedMessage(159, "");
				grpSubOptions.Text = Functions.GetTranslatedMessage(160, "");
				lblOptionValue.Text = Functions.GetTranslatedMessage(161, "");
				lblOptionCount.Text = Functions.GetTranslatedMessage(162, "");
				rbImageModeA.Text = Functions.GetTranslatedMessage(146, "");
				rbImageModeB.Text = Functions.GetTranslatedMessage(145, "");
				lblMapType.Text = Functions.GetTranslatedMessage(686, StringTable.Get(67965));
				lblMargin.Text = Functions.GetTranslatedMessage(687, StringTable.Get(68000));
				btnGeoReference.Text = Functions.GetTranslatedMessage(700, StringTable.Get(68041));
				chkExtra1.Text = Functions.GetTranslatedMessage(703, StringTable.Get(68102));
				rbFullPath.Text = Functions.GetTranslatedMessage(800, StringTable.Get(68197));
				rbFileName.Text = Functions.GetTranslatedMessage(802, StringTable.Get(68216));
				rbRelativePath.Text = Functions.GetTranslatedMessage(801, StringTable.Get(68231));
				chkExtra2.Text = Functions.GetTranslatedMessage(581, "");
				chkExtra3.Text = Functions.GetTranslatedMessage(1992, StringTable.Get(68258));
			}
			cboMapType.Items.Add(Functions.GetTranslatedMessage(682, StringTable.Get(68307)));
			cboMapType.Items.Add(Functions.GetTranslatedMessage(683, StringTable.Get(68320)));
			cboMapType.Items.Add(Functions.GetTranslatedMessage(684, StringTable.Get(68333)));
			cboMapType.Items.Add(Functions.GetTranslatedMessage(860, StringTable.Get(68342)));
			cboMapType.Items.Add(Functions.GetTranslatedMessage(855, StringTable.Get(68355)));
			// Gives SelectedIndex a valid value for the command string even when no saved index is
			// restored.
			cboMapType.SelectedIndex = 0;
			rbFullPath.Text = Functions.GetTranslatedMessage(800, StringTable.Get(68197));
			rbFileName.Text = Functions.GetTranslatedMessage(802, StringTable.Get(68216));
			rbRelativePath.Text = Functions.GetTranslatedMessage(801, StringTable.Get(68231));
			btnOK.Focus();
		}

		public double[] Geoparams
		{
			get
			{
				return _geoParams;
			}
		}

		public string LispString
		{
			get
			{
				return _lispString;
			}
			set
			{
				_lispString = value;
			}
		}

		/// <summary>
		/// Validates georeferencing, picks and checks the output file, builds LispString, then
		/// saves settings and closes with OK.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (_geoParams == null)
			{
				MessageBox.Show(this, Functions.GetTranslatedMessage(699, StringTable.Get(68370)), StringTable.Get(10059), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			string fileName = "";
			bool done = false;
			string storedPath = "";
			// Repeats after a locked file or a rejected relative path; cancelling the Save dialog,
			// or the missing-folder warning, returns without closing this form.
			while (!done)
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Title = Functions.GetTranslatedMessage(364, StringTable.Get(57503));
				dlg.FileName = "";
				dlg.Filter = Functions.GetTranslatedMessage(365, StringTable.Get(68471)) + StringTable.Get(68488)
					+ Functions.GetTranslatedMessage(366, StringTable.Get(57564)) + StringTable.Get(68503)
					+ Functions.GetTranslatedMessage(367, StringTable.Get(57598)) + StringTable.Get(68518)
					+ Functions.GetTranslatedMessage(-1, StringTable.Get(10353)) + StringTable.Get(68533)
					+ Functions.GetTranslatedMessage(-1, StringTable.Get(10360)) + StringTable.Get(68548);
				dlg.FilterIndex = (int)_imageFormat;
				// Only the name and relative modes start in the drawing folder, since those stored
				// paths only make sense next to the drawing.
				if (rbFileName.Checked || rbRelativePath.Checked)
					if (!string.IsNullOrEmpty(_dwgFolder))
						dlg.InitialDirectory = _dwgFolder;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					fileName = dlg.FileName;
					_imageFormat = (MapImageFormat)dlg.FilterIndex;
				}
				else
					return;
				// A locked file shows a warning and the loop reopens the Save dialog.
				if (Functions.IsFileLocked(fileName))
				{
					MessageBox.Show(Functions.GetTranslatedMessage(804, StringTable.Get(68565)), StringTable.Get(10059), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else if (rbFileName.Checked)
				{
					storedPath = Path.GetFileName(fileName);
					done = true;
				}
				else if (rbFullPath.Checked)
				{
					storedPath = fileName;
					done = true;
				}
				else if (rbRelativePath.Checked)
				{
					// Without a drawing folder no relative path can be built; choosing OK in the
					// warning stores the full path instead.
					if (string.IsNullOrEmpty(_dwgFolder))
					{
						if (MessageBox.Show(Functions.GetTranslatedMessage(798, StringTable.Get(68769)), StringTable.Get(10059), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
							return;
						storedPath = fileName;
						done = true;
					}
					else
					{
						// A file saved directly in the drawing folder yields just its name and is
						// accepted; otherwise the result is accepted when its first two characters
						// match the string-table prefix or it leads into a subfolder. A file that
						// can't be reached relatively comes back as an absolute file: URI, the only
						// form that holds a colon; it warns and loops again.
						string relativePath = Functions.GetRelativePath(fileName, _dwgFolder);
						if (!relativePath.Equals(Path.GetFileName(fileName), System.StringComparison.OrdinalIgnoreCase)
							&& !relativePath.Substring(0, 2).Equals(StringTable.Get(69005)) && relativePath.Contains(":"))
						{
							MessageBox.Show(Functions.GetTranslatedMessage(799, StringTable.Get(69010)), StringTable.Get(10059), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						else
						{
							storedPath = relativePath;
							done = true;
						}
					}
				}
			}
			// Fields are appended in a fixed order: full file name, stored path, image mode, map
			// type index, extension, margin, two option flags, option value, option count and
			// three extra flags. Each boolean contributes one of two string-table tokens, and both
			// paths have backslashes replaced with forward slashes.
			LispString = StringTable.Get(38973);
			LispString += StringTable.Get(12470) + fileName.Replace('\\', '/') + StringTable.Get(12470);
			LispString += StringTable.Get(38976) + storedPath.Replace('\\', '/') + StringTable.Get(12470);
			LispString += (rbImageModeA.Checked ? StringTable.Get(38986) : StringTable.Get(38981));
			LispString += StringTable.Get(8089) + cboMapType.SelectedIndex.ToString();
			// Upper-case extension without its dot, for example "map.png" gives ".png" and then
			// "PNG".
			string extension = Path.GetExtension(fileName).Substring(1).ToUpper();
			LispString += StringTable.Get(38976) + extension + StringTable.Get(12470);
			LispString += StringTable.Get(8089) + nudMargin.Value.ToString();
			LispString += (chkOption1.Checked ? StringTable.Get(38986) : StringTable.Get(38981));
			LispString += (chkOption2.Checked ? StringTable.Get(38986) : StringTable.Get(38981));
			// Uses Interface._cInfoEnUS, the same culture LoadStateSettings parses with, so the
			// decimal separator does not depend on the user's locale.
			LispString += StringTable.Get(8089) + txtOptionValue.DoubleValue.ToString(Interface._cInfoEnUS);
			LispString += StringTable.Get(8089) + nudOptionCount.Value.ToString();
			LispString += (chkExtra1.Checked ? StringTable.Get(38986) : StringTable.Get(38981));
			LispString += (chkExtra2.Checked ? StringTable.Get(38986) : StringTable.Get(38981));
			LispString += (chkExtra3.Checked ? StringTable.Get(38986) : StringTable.Get(38981));
			LispString += StringTable.Get(23924);
			// Settings are saved only on this path, so closing through Cancel leaves the profile
			// unchanged.
			DialogResult = DialogResult.OK;
			SaveStateSettings();
			Close();
		}

		/// <summary>
		/// Writes every control value under one profile section. Key names must match those read in
		/// LoadStateSettings, and any exception is swallowed, so a failed write only loses the
		/// settings.
		/// </summary>
		private void SaveStateSettings()
		{
			try
			{
				Xml profile = new Xml(Functions.GetAppPath() + StringTable.Get(12473));
				profile.SetValue(StringTable.Get(69140), StringTable.Get(57856), rbImageModeA.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69163), rbImageModeB.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69206), chkOption1.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69225), chkOption2.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69254), txtOptionValue.DoubleValue);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69307), nudOptionCount.Value);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69348), cboMapType.SelectedIndex);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69379), nudMargin.Value);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69416), chkExtra1.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69463), rbFullPath.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69490), rbFileName.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69513), rbRelativePath.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69548), (int)_imageFormat);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69581), chkExtra2.Checked);
				profile.SetValue(StringTable.Get(69140), StringTable.Get(69600), chkExtra3.Checked);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each value is read as a string and parsed. The first missing or unparsable entry throws,
		/// leaving that control and all later ones at their designer defaults while earlier
		/// controls keep their loaded values.
		/// </summary>
		private void LoadStateSettings()
		{
			try
			{
				Profile profile = new Xml(Functions.GetAppPath() + StringTable.Get(12473));
				rbImageModeA.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(57856)));
				rbImageModeB.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69163)));
				chkOption1.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69206)));
				chkOption2.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69225)));
				txtOptionValue.DoubleValue = double.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69254)), Interface._cInfoEnUS);
				nudOptionCount.Value = decimal.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69307)), Interface._cInfoEnUS);
				cboMapType.SelectedIndex = int.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69348)), Interface._cInfoEnUS);
				nudMargin.Value = decimal.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69379)), Interface._cInfoEnUS);
				chkExtra1.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69416)));
				// Setting a radio button true unchecks its siblings, so among these three the last
				// one stored as true wins.
				rbRelativePath.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69513)));
				rbFullPath.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69463)));
				rbFileName.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69490)));
				_imageFormat = (MapImageFormat)int.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69548)));
				chkExtra2.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69581)));
				chkExtra3.Checked = bool.Parse((string)profile.GetValue(StringTable.Get(69140), StringTable.Get(69600)));
			}
			catch
			{
			}
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			// Opens the help file from Functions._helpProv at the topic id taken from the string
			// table.
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, (object)StringTable.Get(69625));
		}

		/// <summary>
		/// Only an OK result replaces _geoParams; cancelling keeps any earlier parameters.
		/// </summary>
		private void btnGeoReference_Click(object sender, System.EventArgs e)
		{
			_frmGeoRefDWG.ShowDialog(this);
			if (_frmGeoRefDWG.DialogResult == DialogResult.OK)
				_geoParams = _frmGeoRefDWG.GeoRefParams;
		}

		private void btnSaveGeoRef_Click(object sender, System.EventArgs e)
		{
			if (_geoParams == null)
			{
				MessageBox.Show(this, Functions.GetTranslatedMessage(704, StringTable.Get(69632)), StringTable.Get(10059), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Passes the current parameters and this form as owner to the shared save routine.
			Functions.SaveGeoRefParams(_geoParams, this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer defaults, which remain in effect when the profile cannot be loaded: relative
		/// path and image mode A selected, both option boxes checked, option value 20 with two
		/// decimals, option count 15 within 1 to 360, margin 5 within 0 to 500, and chkExtra3
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGrabMapImage));
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.chkOption2 = new System.Windows.Forms.CheckBox();
			this.grpSubOptions = new System.Windows.Forms.GroupBox();
			this.lblOptionValue = new System.Windows.Forms.Label();
			this.txtOptionValue = new NumericTextBox();
			this.lblOptionCount = new System.Windows.Forms.Label();
			this.nudOptionCount = new System.Windows.Forms.NumericUpDown();
			this.chkOption1 = new System.Windows.Forms.CheckBox();
			this.grpPathType = new System.Windows.Forms.GroupBox();
			this.rbRelativePath = new System.Windows.Forms.RadioButton();
			this.rbFileName = new System.Windows.Forms.RadioButton();
			this.rbFullPath = new System.Windows.Forms.RadioButton();
			this.grpImage = new System.Windows.Forms.GroupBox();
			this.rbImageModeB = new System.Windows.Forms.RadioButton();
			this.rbImageModeA = new System.Windows.Forms.RadioButton();
			this.lblUnit = new System.Windows.Forms.Label();
			this.lblMargin = new System.Windows.Forms.Label();
			this.cboMapType = new System.Windows.Forms.ComboBox();
			this.nudMargin = new System.Windows.Forms.NumericUpDown();
			this.lblMapType = new System.Windows.Forms.Label();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnGeoReference = new System.Windows.Forms.Button();
			this.btnSaveGeoRef = new System.Windows.Forms.Button();
			this.chkExtra1 = new System.Windows.Forms.CheckBox();
			this.chkExtra2 = new System.Windows.Forms.CheckBox();
			this.chkExtra3 = new System.Windows.Forms.CheckBox();
			this.grpOptions.SuspendLayout();
			this.grpSubOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudOptionCount)).BeginInit();
			this.grpPathType.SuspendLayout();
			this.grpImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMargin)).BeginInit();
			this.SuspendLayout();
			// 
			// grpOptions
			// 
			this.grpOptions.Controls.Add(this.chkOption2);
			this.grpOptions.Controls.Add(this.grpSubOptions);
			this.grpOptions.Controls.Add(this.chkOption1);
			this.grpOptions.Location = new System.Drawing.Point(26, 242);
			this.grpOptions.Name = StringTable.Get(40837);
			this.grpOptions.Size = new System.Drawing.Size(295, 171);
			this.grpOptions.TabIndex = 2;
			this.grpOptions.TabStop = false;
			this.grpOptions.Text = StringTable.Get(69778);
			// 
			// chkOption2
			// 
			this.chkOption2.AutoSize = true;
			this.chkOption2.Checked = true;
			this.chkOption2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOption2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkOption2.Location = new System.Drawing.Point(67, 42);
			this.chkOption2.Name = StringTable.Get(69807);
			this.chkOption2.Size = new System.Drawing.Size(108, 17);
			this.chkOption2.TabIndex = 1;
			this.chkOption2.Text = StringTable.Get(69842);
			this.chkOption2.UseVisualStyleBackColor = true;
			// 
			// grpSubOptions
			// 
			this.grpSubOptions.Controls.Add(this.lblOptionValue);
			this.grpSubOptions.Controls.Add(this.txtOptionValue);
			this.grpSubOptions.Controls.Add(this.lblOptionCount);
			this.grpSubOptions.Controls.Add(this.nudOptionCount);
			this.grpSubOptions.Location = new System.Drawing.Point(4, 74);
			this.grpSubOptions.Name = StringTable.Get(69875);
			this.grpSubOptions.Size = new System.Drawing.Size(285, 85);
			this.grpSubOptions.TabIndex = 2;
			this.grpSubOptions.TabStop = false;
			this.grpSubOptions.Text = StringTable.Get(69900);
			// 
			// lblOptionValue
			// 
			this.lblOptionValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblOptionValue.Location = new System.Drawing.Point(6, 22);
			this.lblOptionValue.Name = StringTable.Get(41424);
			this.lblOptionValue.Size = new System.Drawing.Size(166, 17);
			this.lblOptionValue.TabIndex = 0;
			this.lblOptionValue.Text = StringTable.Get(69933);
			this.lblOptionValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOptionValue
			// 
			this.txtOptionValue.AllowNegative = true;
			this.txtOptionValue.AllowZero = true;
			this.txtOptionValue.DecimalPlaces = 2;
			this.txtOptionValue.DecimalValue = new decimal(new int[] { 20, 0, 0, 0 });
			this.txtOptionValue.DoubleValue = 20D;
			this.txtOptionValue.Format = StringTable.Get(28878);
			this.txtOptionValue.IntValue = 20;
			this.txtOptionValue.Location = new System.Drawing.Point(193, 19);
			this.txtOptionValue.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.txtOptionValue.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
			this.txtOptionValue.Name = StringTable.Get(61765);
			this.txtOptionValue.Size = new System.Drawing.Size(47, 20);
			this.txtOptionValue.TabIndex = 0;
			this.txtOptionValue.Text = StringTable.Get(69980);
			this.txtOptionValue.ValidNumber = false;
			// 
			// lblOptionCount
			// 
			this.lblOptionCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblOptionCount.Location = new System.Drawing.Point(9, 57);
			this.lblOptionCount.Name = StringTable.Get(33838);
			this.lblOptionCount.Size = new System.Drawing.Size(163, 18);
			this.lblOptionCount.TabIndex = 0;
			this.lblOptionCount.Text = StringTable.Get(69991);
			this.lblOptionCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudOptionCount
			// 
			this.nudOptionCount.Location = new System.Drawing.Point(194, 55);
			this.nudOptionCount.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.nudOptionCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudOptionCount.Name = StringTable.Get(61798);
			this.nudOptionCount.Size = new System.Drawing.Size(46, 20);
			this.nudOptionCount.TabIndex = 1;
			this.nudOptionCount.Value = new decimal(new int[] { 15, 0, 0, 0 });
			// 
			// chkOption1
			// 
			this.chkOption1.AutoSize = true;
			this.chkOption1.Checked = true;
			this.chkOption1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOption1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkOption1.Location = new System.Drawing.Point(67, 19);
			this.chkOption1.Name = StringTable.Get(70042);
			this.chkOption1.Size = new System.Drawing.Size(74, 17);
			this.chkOption1.TabIndex = 0;
			this.chkOption1.Text = StringTable.Get(70067);
			this.chkOption1.UseVisualStyleBackColor = true;
			// 
			// grpPathType
			// 
			this.grpPathType.Controls.Add(this.rbRelativePath);
			this.grpPathType.Controls.Add(this.rbFileName);
			this.grpPathType.Controls.Add(this.rbFullPath);
			this.grpPathType.Location = new System.Drawing.Point(28, 6);
			this.grpPathType.Name = StringTable.Get(40625);
			this.grpPathType.Size = new System.Drawing.Size(294, 95);
			this.grpPathType.TabIndex = 0;
			this.grpPathType.TabStop = false;
			this.grpPathType.Text = StringTable.Get(70088);
			// 
			// rbRelativePath
			// 
			this.rbRelativePath.AutoSize = true;
			this.rbRelativePath.Checked = true;
			this.rbRelativePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbRelativePath.Location = new System.Drawing.Point(103, 18);
			this.rbRelativePath.Name = StringTable.Get(70129);
			this.rbRelativePath.Size = new System.Drawing.Size(88, 17);
			this.rbRelativePath.TabIndex = 6;
			this.rbRelativePath.TabStop = true;
			this.rbRelativePath.Text = StringTable.Get(68231);
			this.rbRelativePath.UseVisualStyleBackColor = true;
			// 
			// rbFileName
			// 
			this.rbFileName.AutoSize = true;
			this.rbFileName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbFileName.Location = new System.Drawing.Point(103, 64);
			this.rbFileName.Name = StringTable.Get(70162);
			this.rbFileName.Size = new System.Drawing.Size(63, 17);
			this.rbFileName.TabIndex = 5;
			this.rbFileName.Text = StringTable.Get(68216);
			this.rbFileName.UseVisualStyleBackColor = true;
			// 
			// rbFullPath
			// 
			this.rbFullPath.AutoSize = true;
			this.rbFullPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbFullPath.Location = new System.Drawing.Point(103, 41);
			this.rbFullPath.Name = StringTable.Get(70183);
			this.rbFullPath.Size = new System.Drawing.Size(65, 17);
			this.rbFullPath.TabIndex = 4;
			this.rbFullPath.Text = StringTable.Get(68197);
			this.rbFullPath.UseVisualStyleBackColor = true;
			// 
			// grpImage
			// 
			this.grpImage.Controls.Add(this.rbImageModeB);
			this.grpImage.Controls.Add(this.rbImageModeA);
			this.grpImage.Controls.Add(this.lblUnit);
			this.grpImage.Controls.Add(this.lblMargin);
			this.grpImage.Controls.Add(this.cboMapType);
			this.grpImage.Controls.Add(this.nudMargin);
			this.grpImage.Controls.Add(this.lblMapType);
			this.grpImage.Location = new System.Drawing.Point(28, 107);
			this.grpImage.Name = StringTable.Get(40550);
			this.grpImage.Size = new System.Drawing.Size(294, 129);
			this.grpImage.TabIndex = 1;
			this.grpImage.TabStop = false;
			this.grpImage.Text = StringTable.Get(70208);
			// 
			// rbImageModeB
			// 
			this.rbImageModeB.AutoSize = true;
			this.rbImageModeB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbImageModeB.Location = new System.Drawing.Point(141, 32);
			this.rbImageModeB.Name = StringTable.Get(70235);
			this.rbImageModeB.Size = new System.Drawing.Size(72, 17);
			this.rbImageModeB.TabIndex = 1;
			this.rbImageModeB.TabStop = true;
			this.rbImageModeB.Text = StringTable.Get(70286);
			this.rbImageModeB.UseVisualStyleBackColor = true;
			// 
			// rbImageModeA
			// 
			this.rbImageModeA.AutoSize = true;
			this.rbImageModeA.Checked = true;
			this.rbImageModeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbImageModeA.Location = new System.Drawing.Point(37, 32);
			this.rbImageModeA.Name = StringTable.Get(70305);
			this.rbImageModeA.Size = new System.Drawing.Size(67, 17);
			this.rbImageModeA.TabIndex = 0;
			this.rbImageModeA.TabStop = true;
			this.rbImageModeA.Text = StringTable.Get(70348);
			this.rbImageModeA.UseVisualStyleBackColor = true;
			// 
			// lblUnit
			// 
			this.lblUnit.AutoSize = true;
			this.lblUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUnit.Location = new System.Drawing.Point(250, 95);
			this.lblUnit.Name = StringTable.Get(33793);
			this.lblUnit.Size = new System.Drawing.Size(15, 13);
			this.lblUnit.TabIndex = 52;
			this.lblUnit.Text = StringTable.Get(70369);
			this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMargin
			// 
			this.lblMargin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMargin.Location = new System.Drawing.Point(7, 88);
			this.lblMargin.Name = StringTable.Get(70372);
			this.lblMargin.Size = new System.Drawing.Size(163, 18);
			this.lblMargin.TabIndex = 0;
			this.lblMargin.Text = StringTable.Get(68000);
			this.lblMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboMapType
			// 
			this.cboMapType.FormattingEnabled = true;
			this.cboMapType.Location = new System.Drawing.Point(177, 60);
			this.cboMapType.Name = StringTable.Get(70391);
			this.cboMapType.Size = new System.Drawing.Size(111, 21);
			this.cboMapType.TabIndex = 3;
			// 
			// nudMargin
			// 
			this.nudMargin.Location = new System.Drawing.Point(176, 90);
			this.nudMargin.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
			this.nudMargin.Name = StringTable.Get(70414);
			this.nudMargin.Size = new System.Drawing.Size(69, 20);
			this.nudMargin.TabIndex = 4;
			this.nudMargin.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// lblMapType
			// 
			this.lblMapType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMapType.Location = new System.Drawing.Point(3, 60);
			this.lblMapType.Name = StringTable.Get(70433);
			this.lblMapType.Size = new System.Drawing.Size(167, 18);
			this.lblMapType.TabIndex = 0;
			this.lblMapType.Text = StringTable.Get(67965);
			this.lblMapType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnHelp
			// 
			this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnHelp.Location = new System.Drawing.Point(219, 566);
			this.btnHelp.Name = StringTable.Get(32825);
			this.btnHelp.Size = new System.Drawing.Size(67, 26);
			this.btnHelp.TabIndex = 8;
			this.btnHelp.Text = StringTable.Get(32840);
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(140, 566);
			this.btnCancel.Name = StringTable.Get(32687);
			this.btnCancel.Size = new System.Drawing.Size(67, 26);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = StringTable.Get(53565);
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnOK.Location = new System.Drawing.Point(56, 566);
			this.btnOK.Name = StringTable.Get(38175);
			this.btnOK.Size = new System.Drawing.Size(67, 26);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = StringTable.Get(53552);
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnGeoReference
			// 
			this.btnGeoReference.Location = new System.Drawing.Point(26, 419);
			this.btnGeoReference.Name = StringTable.Get(70456);
			this.btnGeoReference.Size = new System.Drawing.Size(297, 36);
			this.btnGeoReference.TabIndex = 3;
			this.btnGeoReference.Text = StringTable.Get(68041);
			this.btnGeoReference.UseVisualStyleBackColor = true;
			this.btnGeoReference.Click += new System.EventHandler(this.btnGeoReference_Click);
			// 
			// btnSaveGeoRef
			// 
			this.btnSaveGeoRef.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSaveGeoRef.Location = new System.Drawing.Point(26, 457);
			this.btnSaveGeoRef.Name = StringTable.Get(54046);
			this.btnSaveGeoRef.Size = new System.Drawing.Size(296, 36);
			this.btnSaveGeoRef.TabIndex = 4;
			this.btnSaveGeoRef.Text = StringTable.Get(53670);
			this.btnSaveGeoRef.UseVisualStyleBackColor = true;
			this.btnSaveGeoRef.Click += new System.EventHandler(this.btnSaveGeoRef_Click);
			// 
			// chkExtra1
			// 
			this.chkExtra1.AutoSize = true;
			this.chkExtra1.Location = new System.Drawing.Point(26, 499);
			this.chkExtra1.Name = StringTable.Get(70489);
			this.chkExtra1.Size = new System.Drawing.Size(259, 17);
			this.chkExtra1.TabIndex = 5;
			this.chkExtra1.Text = StringTable.Get(68102);
			this.chkExtra1.UseVisualStyleBackColor = true;
			// 
			// chkExtra2
			// 
			this.chkExtra2.AutoSize = true;
			this.chkExtra2.Location = new System.Drawing.Point(26, 521);
			this.chkExtra2.Name = StringTable.Get(70532);
			this.chkExtra2.Size = new System.Drawing.Size(152, 17);
			this.chkExtra2.TabIndex = 9;
			this.chkExtra2.Text = StringTable.Get(70557);
			this.chkExtra2.UseVisualStyleBackColor = true;
			// 
			// chkExtra3
			// 
			this.chkExtra3.AutoSize = true;
			this.chkExtra3.Location = new System.Drawing.Point(26, 543);
			this.chkExtra3.Name = StringTable.Get(70608);
			this.chkExtra3.Size = new System.Drawing.Size(141, 17);
			this.chkExtra3.TabIndex = 10;
			this.chkExtra3.Text = StringTable.Get(70639);
			this.chkExtra3.UseVisualStyleBackColor = true;
			this.chkExtra3.Visible = false;
			// 
			// frmGrabMapImage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(351, 594);
			this.Controls.Add(this.chkExtra3);
			this.Controls.Add(this.chkExtra2);
			this.Controls.Add(this.chkExtra1);
			this.Controls.Add(this.btnSaveGeoRef);
			this.Controls.Add(this.btnGeoReference);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.grpPathType);
			this.Controls.Add(this.grpImage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(37908))));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.Get(70686);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = StringTable.Get(70717);
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			this.grpSubOptions.ResumeLayout(false);
			this.grpSubOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudOptionCount)).EndInit();
			this.grpPathType.ResumeLayout(false);
			this.grpPathType.PerformLayout();
			this.grpImage.ResumeLayout(false);
			this.grpImage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMargin)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
