/*
 * Collects the settings for drawing a terrain or route profile in one Windows Forms dialog. The
 * constructor fills the layer and text-style combo boxes from the arrays the caller passes in. It
 * preselects the caller's current layer and text style, then calls configDefault and enableList.
 * The CheckedChanged handlers keep each option group box enabled only while its checkbox is
 * ticked. The caller reads the result through LispString after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO {
	////! Profile exaggeration dialog box
	public partial class frmProfile : Form {
		private TabControl tabControl1;
		private TabPage tabPage1;
		private GroupBox gbRoute;
		private Label label8;
		private Label label7;
		private GroupBox gbProfileStations;
		private Label label10;
		private Label label9;
		private GroupBox gbRouting;
		private RadioButton rbLines;
		private RadioButton rbArc;
		private Label label6;
		private TabPage tabPage2;
		private CheckBox cbCreateMiscPaths;
		private GroupBox gbMiscPaths;
		private Label label15;
		private Label label14;
		private Label label13;
		private NumericTextBox txtText;
		private Label label12;
		private GroupBox groupBox5;
		private RadioButton rbCreatePolylines;
		private RadioButton rbCreateLines;
		private GroupBox groupBox4;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label5;
		private ComboBox cmbSbAxisLayer;
		private Label label4;
		private AcColorComboBox cmbSbAxisColor;
		private Label label2;
		private ComboBox cmbMiscTextStyle;
		private Label label3;
		private ComboBox cmbXaxisLayer;
		private Label label1;
		private AcColorComboBox cmbXaxisColor;
		private TabPage tabPage3;
		private CheckBox cbMarkWaterLevels;
		private GroupBox gbMarkWaterLevels;
		private Label label22;
		private ComboBox cmbWaterLevelTextStyle;
		private Label label21;
		private ComboBox cmbWaterLevelLayer;
		private Label label20;
		private AcColorComboBox cmbWaterLevelColor;
		private Label label19;
		private Label label18;
		private Label label17;
		private NumericTextBox numericTextBox1;
		private Label label27;
		private GroupBox groupBox8;
		private RadioButton rbDrawLineForWaterLevel;
		private RadioButton rbDrawCircleForWaterLevel;
		private TabPage tabPage4;
		private CheckBox cbAnnotateStationsUsingLines;
		private Label label23;
		private ComboBox cmbAnnotationLineLayer;
		private Label label24;
		private AcColorComboBox comboBox2;
		private Label label16;
		private AcColorComboBox cmbAnnotationTextColor;
		private GroupBox groupBox6;
		private Button btnSave;
		private Button btnCancel;
		private GroupBox groupBox10;
		private StationTextBox txtAnnotationInterval;
		private CheckBox cbAnnotateStationsUsingText;
		private TabPage tabPage5;
		private CheckBox cbCreateChainages;
		private GroupBox groupBox1;
		private Label label32;
		private NumericUpDown nudChainPrecision;
		private AcNumericFBox txtChainageInterval;
		private Label label35;
		private ComboBox cmbChainageTextStyle;
		private Label label33;
		private ComboBox cmbChainageLayer;
		private Label label31;
		private AcColorComboBox cmbChainageColor;
		private Label label30;
		private Label label29;
		private GroupBox groupBox7;
		private GroupBox groupBox11;
		private Label label57;
		private Label label58;
		private AcNumericFBox acNumericFBox1;
		private AcNumericFBox acNumericFBox2;
		private Label label59;
		private Label label60;
		private Label label61;
		private ComboBox comboBox1;
		private Label label62;
		private AcColorComboBox acColorComboBox1;
		private TabPage tabPage7;
		private Label label36;
		private TextBox txtMiscLineLayerName;
		private CheckBox cbMarkMaxBottom;
		private GroupBox groupBox2;
		private AcNumericFBox txtMaxBottomTextSize;
		private Label label37;
		private ComboBox cmbMaxBottomTextStyleLayer;
		private Label label38;
		private ComboBox cmbMaxBottomTextLayer;
		private Label label39;
		private AcColorComboBox cmbMaxBottomLineColor;
		private Label label41;
		private Label label42;
		private GroupBox groupBox3;
		private RadioButton rdoBottomPolyline;
		private RadioButton rdoBottomArrow;
		private RadioButton rdoBottomLine;
		private TabPage tabPage6;
		private CheckBox cbDrawEquipmentLines;
		private GroupBox groupBox9;
		private Label label40;
		private NumericUpDown nudEquipToleranceInMeters;
		private AcNumericFBox txtMaxSlope;
		private Label label43;
		private ComboBox cmbMaxSlopeTextStyle;
		private Label label44;
		private ComboBox cmbMaxSlopeLayer;
		private Label label45;
		private AcColorComboBox cmbMaxSlopeColor;
		private Label label47;
		private Label label48;
		private GroupBox groupBox12;
		private Label label63;
		private ComboBox comboBox3;
		private Label label64;
		private AcColorComboBox acColorComboBox2;
		private TextBox textBox1;
		private Label label65;
		private TextBox textBox2;
		private Label label66;
		private TabPage tabPage8;
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private GroupBox groupBox13;
		private TextBox textBox3;
		private Label label67;
		private TextBox textBox4;
		private Label label68;
		private AcNumericFBox acNumericFBox3;
		private Label label69;
		private ComboBox comboBox4;
		private Label label70;
		private ComboBox comboBox5;
		private Label label71;
		private AcColorComboBox acColorComboBox3;
		private Label label72;
		private Label label73;
		private GroupBox groupBox14;
		private AcNumericFBox acNumericFBox4;
		private AcNumericFBox acNumericFBox5;
		private Label label74;
		private Label label75;
		private Button button1;
		/// <summary>
		/// Backing field for LispString. It starts as an empty string, so LispString returns an
		/// empty string until something assigns it.
		/// </summary>
		private string _lispStr = "";
		/// <summary>
		/// What textBox1 held while rbArc was checked (_auxString1) or while it was not
		/// (_auxString2). BoundariesMetricRadio_CheckedChanged puts the matching one back into
		/// textBox1 when the choice changes.
		/// </summary>
		private string _auxString1 = "";
		private string _auxString2 = "";
		////! Builder
		////! \param layers layer list
		////! \param textStyles text style list
		////! \param currentLayer current drawing layer
		////! \param currentStyle current text style
		public frmProfile(string[] layers, string[] textStyles, string currentLayer, string currentStyle) {
			// Must run first, because it creates every control that the loops below fill. Adding
			// items before it runs would find the combo box fields still null.
			InitializeComponent();
			//populate the numerous layer combo boxes
			foreach (string lyr in layers) {
				// Every layer name goes into all ten layer boxes in the same order, so a given
				// index names the same layer in each box. An empty layers array leaves them all
				// empty, and a foreach over a null array throws.
				cmbSbAxisLayer.Items.Add(lyr);
				cmbXaxisLayer.Items.Add(lyr);
				cmbWaterLevelLayer.Items.Add(lyr);
				cmbAnnotationLineLayer.Items.Add(lyr);
				cmbChainageLayer.Items.Add(lyr);
				comboBox1.Items.Add(lyr);
				cmbMaxBottomTextLayer.Items.Add(lyr);
				comboBox5.Items.Add(lyr);
				comboBox3.Items.Add(lyr);
				cmbMaxSlopeLayer.Items.Add(lyr);
			}
			//set the initial item value to the current layer
			cmbSbAxisLayer.Text = currentLayer;
			// Text is assigned directly instead of being looked up by index. The current layer
			// name is written into each layer box without searching the item list for it.
			cmbXaxisLayer.Text = currentLayer;
			cmbWaterLevelLayer.Text = currentLayer;
			cmbAnnotationLineLayer.Text = currentLayer;
			cmbChainageLayer.Text = currentLayer;
			comboBox1.Text = currentLayer;
			cmbMaxBottomTextLayer.Text = currentLayer;
			comboBox5.Text = currentLayer;
			comboBox3.Text = currentLayer;
			cmbMaxSlopeLayer.Text = currentLayer;
			//populate the text style combo boxes
			foreach (string lyr in textStyles) {
				// The same style names fill all six text-style boxes in the same order. As with
				// layers, an empty textStyles array leaves them without items.
				cmbMiscTextStyle.Items.Add(lyr);
				cmbWaterLevelTextStyle.Items.Add(lyr);
				cmbChainageTextStyle.Items.Add(lyr);
				cmbMaxBottomTextStyleLayer.Items.Add(lyr);
				comboBox4.Items.Add(lyr);
				cmbMaxSlopeTextStyle.Items.Add(lyr);
			}
			//set the initial item value to the current text style
			cmbMiscTextStyle.SelectedIndex = cmbMiscTextStyle.FindString(currentStyle);
			// This line and those around it select the text style with FindString. FindString
			// returns the first item that starts with currentStyle, ignoring case, or -1 when none
			// does; -1 leaves the box with no selection. For example, with items {"Arial",
			// "Romans"}, currentStyle "ro" selects index 1, and "Standard" selects nothing.
			cmbWaterLevelTextStyle.SelectedIndex = cmbWaterLevelTextStyle.FindString(currentStyle);
			cmbChainageTextStyle.SelectedIndex = cmbChainageTextStyle.FindString(currentStyle);
			cmbMaxBottomTextStyleLayer.SelectedIndex = cmbMaxBottomTextStyleLayer.FindString(currentStyle);
			comboBox4.SelectedIndex = comboBox4.FindString(currentStyle);
			cmbMaxSlopeTextStyle.SelectedIndex = cmbMaxSlopeTextStyle.FindString(currentStyle);
			//fill in the fields
			configDefault();
			// Runs last, after the boxes are filled and configDefault has run. So it sees the
			// preselected layers and styles and the default field values.
			enableList();
		}
		////! Returns the LISP string input representations of the data in this dialog box
		////! \returns a LISP string
		public string LispString {
			// Read-only, so callers can only read the string and never set it.
			get { return _lispStr; }
		}
		////! OK button click event.
		//It builds the LISP string from the controls, saves them and closes the dialog with OK.
		private void btnSave_Click(object sender, System.EventArgs e) {
			// One LISP list, its items in the order SaveProfileSettings stores the controls: scale
			// pairs as (a b), flags as 1 or 0 (a pair of radio buttons as one flag, three as 1, 2 or
			// 3), colours as (index R G B), layer, style and other texts between double quotes, and
			// numbers in the en-US culture. It is rebuilt from scratch on every press.
			_lispStr = "(";
			//first scale pair, then the second (tabPage1)
			_lispStr += "(" + c4ce297f9840067b7df00f41939814ded.DoubleValue.ToString(Interface._cInfoEnUS) + " " + c4d67665ce9616a32f9eda83b5e4a15bf.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
			_lispStr += " (" + cf581b33be6b15fa547c299748e9fb20d.DoubleValue.ToString(Interface._cInfoEnUS) + " " + cb4dd0d0ce0665f7585459eee449f6033.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
			//units: 1 with rbArc, 0 with rbLines
			_lispStr += (rbArc.Checked ? " 1" : " 0");
			_lispStr += " (" + cmbSbAxisColor.ColorIndex.ToString() + " " + cmbSbAxisColor.AcColor.R.ToString() + " " + cmbSbAxisColor.AcColor.G.ToString() + " " + cmbSbAxisColor.AcColor.B.ToString() + ")";
			_lispStr += " \"" + cmbSbAxisLayer.Text + "\"";
			//station interval and whether stations are annotated with text
			_lispStr += " " + txtAnnotationInterval.DoubleVal.ToString(Interface._cInfoEnUS);
			_lispStr += (cbAnnotateStationsUsingText.Checked ? " 1" : " 0");
			//miscellaneous paths (tabPage2): on/off, then 1 for radioButton1 and 1 for rbCreatePolylines
			_lispStr += (cbCreateMiscPaths.Checked ? " 1" : " 0");
			_lispStr += (radioButton1.Checked ? " 1" : " 0");
			_lispStr += (rbCreatePolylines.Checked ? " 1" : " 0");
			_lispStr += " " + txtText.IntValue.ToString();
			_lispStr += " " + cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue.ToString(Interface._cInfoEnUS);
			_lispStr += " " + ((int)ccb7dc1555eac842cabefd342f35283bf.Value).ToString();
			_lispStr += " (" + cmbXaxisColor.ColorIndex.ToString() + " " + cmbXaxisColor.AcColor.R.ToString() + " " + cmbXaxisColor.AcColor.G.ToString() + " " + cmbXaxisColor.AcColor.B.ToString() + ")";
			_lispStr += " \"" + cmbXaxisLayer.Text + "\"";
			_lispStr += " \"" + cmbMiscTextStyle.Text + "\"";
			//water levels (tabPage3): on/off, then 1 for a line marker and 0 for a circle
			_lispStr += (cbMarkWaterLevels.Checked ? " 1" : " 0");
			_lispStr += (rbDrawLineForWaterLevel.Checked ? " 1" : " 0");
			_lispStr += " " + numericTextBox1.IntValue.ToString();
			_lispStr += " " + c892a4599c8608d1007d7371334d98a4e.DoubleValue.ToString(Interface._cInfoEnUS);
			_lispStr += " " + ((int)cce30beac2a4f92333ea3c3923dcb57db.Value).ToString();
			_lispStr += " (" + cmbWaterLevelColor.ColorIndex.ToString() + " " + cmbWaterLevelColor.AcColor.R.ToString() + " " + cmbWaterLevelColor.AcColor.G.ToString() + " " + cmbWaterLevelColor.AcColor.B.ToString() + ")";
			_lispStr += " \"" + cmbWaterLevelLayer.Text + "\"";
			_lispStr += " \"" + cmbWaterLevelTextStyle.Text + "\"";
			//station annotation with lines (tabPage4): on/off and its six whole numbers
			_lispStr += (cbAnnotateStationsUsingLines.Checked ? " 1" : " 0");
			_lispStr += " " + cd0bdfa25c95d37004c6b189f2dfdb5a1.IntValue.ToString();
			_lispStr += " " + c04ae5129e72b64ea5d45750ec0826abb.IntValue.ToString();
			_lispStr += " " + c7a6ceafee4dd830abebf2653a8629fed.IntValue.ToString();
			_lispStr += " " + c8aa25eca8e7a4287715a1c5b64d72ae7.IntValue.ToString();
			_lispStr += " " + c563c7dbcd5d60ac17b125c7e2913c6e7.IntValue.ToString();
			_lispStr += " " + cf248ceaa21b53b1e824094b37074ce81.IntValue.ToString();
			_lispStr += " (" + cmbAnnotationTextColor.ColorIndex.ToString() + " " + cmbAnnotationTextColor.AcColor.R.ToString() + " " + cmbAnnotationTextColor.AcColor.G.ToString() + " " + cmbAnnotationTextColor.AcColor.B.ToString() + ")";
			_lispStr += " \"" + cmbAnnotationLineLayer.Text + "\"";
			_lispStr += " (" + comboBox2.ColorIndex.ToString() + " " + comboBox2.AcColor.R.ToString() + " " + comboBox2.AcColor.G.ToString() + " " + comboBox2.AcColor.B.ToString() + ")";
			//chainages (tabPage5): on/off, scale pair, then the groupBox7 and groupBox1 settings
			_lispStr += (cbCreateChainages.Checked ? " 1" : " 0");
			_lispStr += " (" + acNumericFBox4.DoubleValue.ToString(Interface._cInfoEnUS) + " " + acNumericFBox5.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
			_lispStr += " (" + acColorComboBox1.ColorIndex.ToString() + " " + acColorComboBox1.AcColor.R.ToString() + " " + acColorComboBox1.AcColor.G.ToString() + " " + acColorComboBox1.AcColor.B.ToString() + ")";
			_lispStr += " \"" + comboBox1.Text + "\"";
			_lispStr += " " + acNumericFBox1.DoubleValue.ToString(Interface._cInfoEnUS);
			_lispStr += " " + acNumericFBox2.DoubleValue.ToString(Interface._cInfoEnUS);
			_lispStr += " " + txtChainageInterval.DoubleValue.ToString(Interface._cInfoEnUS);
			_lispStr += " " + ((int)nudChainPrecision.Value).ToString();
			_lispStr += " (" + cmbChainageColor.ColorIndex.ToString() + " " + cmbChainageColor.AcColor.R.ToString() + " " + cmbChainageColor.AcColor.G.ToString() + " " + cmbChainageColor.AcColor.B.ToString() + ")";
			_lispStr += " \"" + cmbChainageLayer.Text + "\"";
			_lispStr += " \"" + cmbChainageTextStyle.Text + "\"";
			//tabPage7: line layer name, maximum bottom on/off and its marker (1 line, 2 arrow, 3 polyline)
			_lispStr += " \"" + txtMiscLineLayerName.Text + "\"";
			_lispStr += (cbMarkMaxBottom.Checked ? " 1" : " 0");
			_lispStr += (rdoBottomLine.Checked ? " 1" : (rdoBottomArrow.Checked ? " 2" : " 3"));
			_lispStr += " " + txtMaxBottomTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
			_lispStr += " (" + cmbMaxBottomLineColor.ColorIndex.ToString() + " " + cmbMaxBottomLineColor.AcColor.R.ToString() + " " + cmbMaxBottomLineColor.AcColor.G.ToString() + " " + cmbMaxBottomLineColor.AcColor.B.ToString() + ")";
			_lispStr += " \"" + cmbMaxBottomTextLayer.Text + "\"";
			_lispStr += " \"" + cmbMaxBottomTextStyleLayer.Text + "\"";
			//tabPage6: equipment lines on/off and their settings
			_lispStr += (cbDrawEquipmentLines.Checked ? " 1" : " 0");
			_lispStr += " (" + acColorComboBox2.ColorIndex.ToString() + " " + acColorComboBox2.AcColor.R.ToString() + " " + acColorComboBox2.AcColor.G.ToString() + " " + acColorComboBox2.AcColor.B.ToString() + ")";
			_lispStr += " \"" + comboBox3.Text + "\"";
			_lispStr += " \"" + textBox2.Text + "\"";
			_lispStr += " \"" + textBox1.Text + "\"";
			_lispStr += " " + txtMaxSlope.DoubleValue.ToString(Interface._cInfoEnUS);
			_lispStr += " " + ((int)nudEquipToleranceInMeters.Value).ToString();
			_lispStr += " (" + cmbMaxSlopeColor.ColorIndex.ToString() + " " + cmbMaxSlopeColor.AcColor.R.ToString() + " " + cmbMaxSlopeColor.AcColor.G.ToString() + " " + cmbMaxSlopeColor.AcColor.B.ToString() + ")";
			_lispStr += " \"" + cmbMaxSlopeLayer.Text + "\"";
			_lispStr += " \"" + cmbMaxSlopeTextStyle.Text + "\"";
			//tabPage8: its two check boxes and the groupBox13 settings
			_lispStr += (checkBox2.Checked ? " 1" : " 0");
			_lispStr += (checkBox1.Checked ? " 1" : " 0");
			_lispStr += " \"" + textBox4.Text + "\"";
			_lispStr += " \"" + textBox3.Text + "\"";
			_lispStr += " " + acNumericFBox3.DoubleValue.ToString(Interface._cInfoEnUS);
			_lispStr += " (" + acColorComboBox3.ColorIndex.ToString() + " " + acColorComboBox3.AcColor.R.ToString() + " " + acColorComboBox3.AcColor.G.ToString() + " " + acColorComboBox3.AcColor.B.ToString() + ")";
			_lispStr += " \"" + comboBox5.Text + "\"";
			_lispStr += " \"" + comboBox4.Text + "\"";
			_lispStr += ")";
			//save settings in file
			SaveProfileSettings();
			//exit dialog with OK
			DialogResult = DialogResult.OK;
			Close();
		}
		////! Cancel button click event.
		//It cancels the dialog box.
		private void btnCancel_Click(object sender, System.EventArgs e) {
			// Assigning DialogResult makes ShowDialog return Cancel to the caller. This handler
			// leaves _lispStr untouched, so LispString still returns whatever it held before.
			DialogResult = DialogResult.Cancel;
			Close();
		}
		////! Annotate stations using lines group box.
		//It enables or disables the station annotation group box.
		private void cbMultipleAxes_CheckedChanged(object sender, System.EventArgs e) {
			// The enabled state of the whole group box follows the tick of
			// cbAnnotateStationsUsingLines. Disabling a GroupBox also disables every control
			// inside it, so its fields cannot be edited while the box is unticked.
			groupBox10.Enabled = cbAnnotateStationsUsingLines.Checked;
		}
		////! Annotate elevation data gruop box.
		//It enables or disables the annotate elevation data group box.
		private void cbMarkWaterLevels_CheckedChanged(object sender, System.EventArgs e) {
			// Ties the water-level group box to its checkbox. Unticking the box greys out all the
			// water-level layer, colour, style and marker controls at once.
			gbMarkWaterLevels.Enabled = cbMarkWaterLevels.Checked;
		}
		////! Miscellaneous paths group box.
		//It enables or disables the miscellaneous paths group box.
		private void cbCreateMiscPaths_CheckedChanged(object sender, System.EventArgs e) {
			// Ties the miscellaneous paths group box to cbCreateMiscPaths. Its child controls can
			// be edited only while that checkbox is ticked.
			gbMiscPaths.Enabled = cbCreateMiscPaths.Checked;
		}
		////! Fills in the fields.
		//It sets the captions in the user's language, then the values the last OK saved; where no
		//value was saved the field keeps the one InitializeComponent gave it.
		private void configDefault() {
			SetLanguage();
			LoadDisplaySettings();
		}
		////! Enables the option group boxes.
		//Each group box is enabled only while its checkbox is ticked, as the CheckedChanged handlers
		//keep it once the dialog is shown.
		private void enableList() {
			groupBox10.Enabled = cbAnnotateStationsUsingLines.Checked;
			gbMarkWaterLevels.Enabled = cbMarkWaterLevels.Checked;
			gbMiscPaths.Enabled = cbCreateMiscPaths.Checked;
		}
	}
}
