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
		private Label label26;
		private NumericTextBox txtTextSize;
		private Label label25;
		private CheckBox cbAnnotateStationsUsingLines;
		private Label label23;
		private ComboBox cmbAnnotationLineLayer;
		private Label label24;
		private AcColorComboBox comboBox2;
		private Label label16;
		private AcColorComboBox cmbAnnotationTextColor;
		private GroupBox groupBox6;
		private Label label34;
		private NumericTextBox numericTextBox2;
		private Label label46;
		private Label label49;
		private NumericTextBox numericTextBox3;
		private Label label50;
		private Label label51;
		private NumericTextBox numericTextBox4;
		private Label label52;
		private Label label53;
		private NumericTextBox numericTextBox5;
		private Label label54;
		private Label label55;
		private NumericTextBox numericTextBox6;
		private Label label56;
		private Button btnSave;
		private Button btnCancel;
		private AcNumericFBox txtHorizontalScale;
		private AcNumericFBox txtVerticalScale;
		private GroupBox groupBox10;
		private StationTextBox txtAnnotationInterval;
		private Label label28;
		private NumericUpDown nudSbAxisPrecision;
		private Label label11;
		private NumericUpDown nudXaxisPrecision;
		private AcNumericFBox txtZeroOfGraph;
		private AcNumericFBox txtSbAxisScale;
		private AcNumericFBox txtXaxisScale;
		private AcNumericFBox txtGraphScale;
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
	}
}
