/*
 * Shows the Google Earth import options, restores the last saved choices and, on OK, turns them
 * into one delimited parameter string. The constructor fills the layer, text style and point-unit
 * lists, then calls setOptions, which reads Settings.acad and lets the change handlers enable
 * dependent controls. On OK, but_OK_Click checks the feature choices and gets a KML file, either
 * from a file dialog or from the Google Earth interface. It then opens frmKmlTree so the user can
 * pick placemarks. Only when that form returns OK with valid nodes do GetCadEarthLispStringParams
 * and saveOptions run; the caller then reads LispString.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using AMS.Profile;
using System.ComponentModel;

using System.Data;

namespace SOLRERO
{
	public partial class frmImportObjectsFromGEOptions : System.Windows.Forms.Form
	{
        /// <summary>
        /// Built only by GetCadEarthLispStringParams after a confirmed OK; the field has no
        /// initializer, so it stays null until then.
        /// </summary>
        private string _lispString;
        /// <summary>
        /// Google Earth interface object, asked for the default KML file name and passed on to
        /// frmKmlTree.
        /// </summary>
        private Interface _appGE;
        /// <summary>
        /// Filled from the "Point"/"MapLayer" settings entry at the start of setOptions.
        /// </summary>
        private int _onCADLayer;
        /// <summary>
        /// When true, the point unit and scale controls are shown; the flag is also forwarded to
        /// frmKmlTree.
        /// </summary>
        private bool _setGeoRefParams;
		/// <summary>
		/// Pixels reclaimed when the point-scale controls are hidden: the controls below them move
		/// up by 55, and the tab control and form shrink by the same amount.
		/// </summary>
		private const int cnsControlsShift = 55;

        /// <summary>
        /// Order matters here: the combos are filled and the translated captions applied before
        /// setOptions runs, so saved layer, style, unit and altitude choices can replace the
        /// defaults set in this constructor.
        /// </summary>
        public frmImportObjectsFromGEOptions(Interface appGE, string[] layers, 
		                                     string[] textStyles, string currentLayer,
		                                     string currentStyle, bool setGeoRefParams)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// init the help
			Functions.InitHelp();

            _appGE = appGE;
            _setGeoRefParams = setGeoRefParams;

            // populate the comboboxes with available layers and text styles
            foreach (string layer in layers) 
            {
	            int location;

                // add the new layer to the combo
                location = this.cboLayer.Items.Add(layer);
                location = this.cboOther.Items.Add(layer);
            } //next

            // set the default layer
            this.cboLayer.Text = currentLayer;
            // Both layer combos start on the drawing's current layer; setOptions may replace
            // either with the saved text.
            this.cboOther.Text = currentLayer;

            foreach (string style in textStyles) 
            {
	            int location;
                // add the new style to the combo
                location = this.cboTextStyle.Items.Add(style);
            } //next

            // set the default text style
            this.cboTextStyle.Text = currentStyle;
            // set the language-based text on all form controls
            SetInterfaceText();

            // This runs after SetInterfaceText, so the title set here replaces the translated one
            // set there.
            if (this._setGeoRefParams)
            {
                this.cboPointUnit.Visible = true;
                this.txtPointScale.Visible = true;
                this.lblPointScale.Visible = true;
                this.lblPointUnit.Visible = true;

                this.Text = Functions.GetTranslatedMessage(788, "Import Options");
            }
            else
            {
                // Without geo-reference parameters the point-unit controls stay hidden, and every
                // control from them downwards moves up cnsControlsShift pixels so that no empty
                // band is left.
                this.lblPointUnit.Top -= cnsControlsShift;
                this.cboPointUnit.Top -= cnsControlsShift;
                this.lblPointScale.Top -= cnsControlsShift;
                this.txtPointScale.Top -= cnsControlsShift;
                this.but_OK.Top -= cnsControlsShift;
                this.but_Cancel.Top -= cnsControlsShift;
                this.but_Help.Top -= cnsControlsShift;
                this.tabControl1.Height -= cnsControlsShift;
                this.Height -= cnsControlsShift;
            }

            // add the measurement unit options
            int intIndex = this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(633, "in (.0254m)"), 0.0254));
            // Item order is relied on: setOptions selects index 7 ("m") or 1 ("ft") and reaches
            // the last item, "other", through Items.Count - 1. Each item pairs a label with its
            // size in metres, e.g. ft gives 0.3048.
            int intIndex1 = this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(634, "ft (.3048m)"), 0.3048));
            this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(635, "us-ft (.304800609601219m)"), 0.304800609601219));
            int intIndex2 = this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(636, "yd (.9144m)"), 0.9144));
            int intIndex3 = this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(637, "mi (1609.344m)"), 1609.344));
            int intIndex4 = this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(638, "mm (.001m)"), .001));
            this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(639, "cm (.01m)"), 0.01));
            int intIndex5 = this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(640, "m (1m)"), 1));
            int intIndex6 = this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(641, "km (1000m)"), 1000));
            // The "other" item starts at factor 1. setOptions resets it to 1 or 0.3048 by
            // language, then to the saved scale.
            this.cboPointUnit.Items.Add(new cboItem(Functions.GetTranslatedMessage(642, "other"), 1));

            // Default used when the saved index cannot be read; the selected index becomes the
            // altitude-mode argument of frmKmlTree.
            this.comboHREF.SelectedIndex = 1;

            // insert the default options
            this.setOptions();
		}

		/// <summary>
		/// Read by the caller once the dialog has closed with OK; before that it is null.
		/// </summary>
		public string LispString
		{
			get
			{
				return this._lispString;
			}
			set
			{
				this._lispString = value;
			}
		}

		private void but_OK_Click(object sender, System.EventArgs e)
		{
            // At least one of checkBox14, checkBox15 and checkBox2 must be ticked; otherwise the
            // user is warned and the dialog stays open.
            if (!this.checkBox14.Checked && 
                !this.checkBox15.Checked &&
                !this.checkBox2.Checked)
            {
                System.Windows.Forms.MessageBox.Show(this,
                    Functions.GetTranslatedMessage(368, "You have not selected any features for import from Google Earth.\rPlease select at least one feature to import."),
                    Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // With checkBox14 ticked, which enables the group holding checkBox13 and checkBox1,
            // one of those two must be ticked as well.
            if (this.checkBox14.Checked &&
	            !this.checkBox13.Checked && 
	            !this.checkBox1.Checked)
            {
	            DialogResult result = System.Windows.Forms.MessageBox.Show(this,
		            Functions.GetTranslatedMessage(369, "No geometry import option is selected, so no placemarks will be imported.\rPlease select at least one placemark geometry type."),
		            Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string szKmlFileName;

			// radioButton8 asks for a KML file on disk. Otherwise the content shown in Google
			// Earth is used through the interface's default KML name. Cancelling the file dialog
			// or getting an empty name returns without closing.
			if (this.radioButton8.Checked)
			{
                // get the kml filename from the browser dialog
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Title = Functions.GetTranslatedMessage(194, "Please select the KML file to import");
                openFileDialog1.FileName = "";
                openFileDialog1.Filter = Functions.GetTranslatedMessage(194, "Please select the KML file to import") + "(*.kml)|*.kml*|(All Files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;

                if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    szKmlFileName = openFileDialog1.FileName;
                }
				else
                {
                    return;
                }


            }
            else
            {
                // call the GE interface to get the default kml file name
                szKmlFileName = _appGE.CE_GetDefaultGEKmlFileName();
                if (string.IsNullOrEmpty(szKmlFileName))
                {
					DialogResult result = System.Windows.Forms.MessageBox.Show(this,
						Functions.GetTranslatedMessage(371, "There is no displayed GE content to save.\rPlease load KML file into GE first."),
						"Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
                }
            }

			// Flattening is passed only while checkBox7 is enabled, which follows radioButton1, so
			// a tick left from another 3D mode is ignored.
			bool blnFlattenLinesAndPoints = (this.checkBox7.Checked == true) && (this.checkBox7.Enabled == true);
            
            bool blnZeroZAll;
            // radioButton5's choice applies only when checkBox2 is ticked; otherwise false is
            // passed.
            if (this.checkBox2.Checked)
            {
	            blnZeroZAll = this.radioButton5.Checked;
            }
            else
            {
	            blnZeroZAll = false;
            }

			// Passed unchanged; the designer list holds three entries, so the index is 0 to 2 once
			// one is selected.
			int intCoordAplltitudeMode = this.comboHREF.SelectedIndex;
			
            frmKmlTree KmlTreeForm = new frmKmlTree(szKmlFileName, this.checkBox14.Checked, this.checkBox15.Checked, this.checkBox2.Checked,
                blnFlattenLinesAndPoints, blnZeroZAll, this.radioButton6.Checked, _appGE, _setGeoRefParams, false, false, intCoordAplltitudeMode);

			// The title follows the ticked features; the final else is reached when only checkBox2
			// is ticked.
			if (this.checkBox15.Checked && this.checkBox14.Checked)
			{
				KmlTreeForm.FormTitle = Functions.GetTranslatedMessage(372, "Select placemarks to import");
			} 
			else if (this.checkBox14.Checked)
			{
				KmlTreeForm.FormTitle = Functions.GetTranslatedMessage(373, "Select placemark polygons to import");
			} 
			else if (this.checkBox15.Checked)
			{
				KmlTreeForm.FormTitle = Functions.GetTranslatedMessage(374, "Select placemark paths to import");
			} 
			else
			{
				KmlTreeForm.FormTitle = Functions.GetTranslatedMessage(375, "Select placemark points to import");
			} // end if

			// display the form in it's own loop
			DialogResult selectResult = KmlTreeForm.ShowDialog(this);

			// There are three outcomes. Valid nodes with OK builds the string, saves and closes
			// this dialog with OK. Valid nodes with cancel leaves this dialog open. With no valid
			// nodes, the tree form is closed if still alive and this dialog stays open.
			if (KmlTreeForm.ValidNodesFound)
			{
				if (KmlTreeForm.DialogResult == DialogResult.OK)
				{
					// For a checkBox15-only import with checkBox1 unticked, checkBox1 is forced on
					// before the string is built and saved. Its flag becomes "0" and bPoints is
					// stored as true.
					if ((this.checkBox15.Checked) && (!this.checkBox14.Checked) && (this.checkBox1.Checked == false))
					{
						this.checkBox1.Checked = true;
					}
					// Must run before saveOptions and Close, because it reads the tree form's
					// LispString and the forced checkBox1 tick.
					GetCadEarthLispStringParams(KmlTreeForm);
					saveOptions();
					DialogResult = DialogResult.OK;
					Close();
				}
				KmlTreeForm.Dispose();
				return;
			}

			// close the tree form since no valid nodes were found
			if (!KmlTreeForm.IsDisposed) KmlTreeForm.Close();
			KmlTreeForm.Dispose();
		}

		/// <summary>
		/// Appends fields in a fixed order: four flag characters, a 3D-mode digit, an altitude
		/// digit, then quote-separated values, all formatted with Interface._cInfoEnUS so the
		/// decimal separator is always a point. Example with designer defaults (checkBox13 and
		/// checkBox12 unticked, checkBox1 and checkBox16 ticked, radioButton3 and radioButton5
		/// checked, size 0.125): flags "1100", then "0" and "1", giving 110001" 0.125 at the start.
		/// </summary>
		private void GetCadEarthLispStringParams(frmKmlTree KmlTreeForm)
		{
			// init this value
			this.LispString = "";

			// get the import flags
			this.LispString = this.LispString + (((this.checkBox13.Checked) && (this.checkBox13.Enabled)) ? "0" : "1");
			// Like the checkBox13 flag above, each flag is inverted: "0" when ticked and enabled,
			// "1" otherwise. A box disabled directly or through its group counts as off whatever
			// its tick.
			this.LispString = this.LispString + (((this.checkBox12.Checked) && (this.checkBox12.Enabled)) ? "0" : "1");
			this.LispString = this.LispString + (((this.checkBox1.Checked) && (this.checkBox1.Enabled)) ? "0" : "1");
			this.LispString = this.LispString + (((this.checkBox16.Checked) && (this.checkBox16.Enabled)) ? "0" : "1");

			// set the 3d mode
			if (this.radioButton3.Checked)
			{
				// The 3D-mode digit does not follow the control numbers: radioButton3 gives 0,
				// radioButton2 gives 2, and otherwise (radioButton1) it is 1.
				this.LispString = this.LispString + "0";
			} 
			else if (this.radioButton2.Checked)
			{
				this.LispString = this.LispString + "2";
			} 
			else
			{
				this.LispString = this.LispString + "1";
			} // end if

			// set the altitude mode
			if (this.radioButton5.Checked)
			{
				// Altitude digit: radioButton5 gives 1, radioButton4 gives 0, and otherwise
				// (radioButton6) it is 2.
				this.LispString = this.LispString + "1";
			}
			else if (this.radioButton4.Checked)
			{
				this.LispString = this.LispString + "0";
			}
			else
			{
				this.LispString = this.LispString + "2";
			} // end if

			// get the object size
			this.LispString = this.LispString + "\" " + this.txtSize.DoubleValue.ToString(Interface._cInfoEnUS);

			// get the point color
			this.LispString = this.LispString + "\" \"" + this.cboBlockColor.ColorIndex.ToString() + "\" " + this.cboBlockColor.AcColor.R.ToString() + "\" " + this.cboBlockColor.AcColor.G.ToString() + "\" " + this.cboBlockColor.AcColor.B.ToString() + "\" \"";

			// set the layer and text options
			this.LispString = this.LispString + Functions.EscapeDoubleQuotes(this.cboLayer.Text) + "\" \"";
			this.LispString = this.LispString + this.cboTextStyle.Text + "\" \"";
			// checkBox6 and checkBox4 add two more inverted flags, without the Enabled test. They
			// sit between the text style field and cboOther's text with no separator.
			this.LispString = this.LispString + ((this.checkBox6.Checked) ? "0" : "1");
			this.LispString = this.LispString + ((this.checkBox4.Checked) ? "0" : "1");

			this.LispString = this.LispString + this.cboOther.Text + "\" \"";

			// Second colour block from colorComboBox1, in the same shape as the point colour:
			// index, then R, G and B.
			this.LispString = this.LispString + "\" \"" + this.colorComboBox1.ColorIndex.ToString() + "\" " + this.colorComboBox1.AcColor.R.ToString() + "\" " + this.colorComboBox1.AcColor.G.ToString() + "\" " + this.colorComboBox1.AcColor.B.ToString() + "\" \"";

			// txtLOV, txtLAB, txtX and txtY follow, each in en-US format; lblBlock's text is
			// joined directly after txtY's value.
			this.LispString = this.LispString + "\" " + this.txtLOV.DoubleValue.ToString(Interface._cInfoEnUS);
			this.LispString = this.LispString + "\" " + this.txtLAB.DoubleValue.ToString(Interface._cInfoEnUS);
			this.LispString = this.LispString + "\" " + this.txtX.DoubleValue.ToString(Interface._cInfoEnUS);
			this.LispString = this.LispString + "\" " + this.txtY.DoubleValue.ToString(Interface._cInfoEnUS);
			this.LispString = this.LispString + Functions.EscapeDoubleQuotes(this.lblBlock.Text) + "\" \"";

			// Set the Any folder options
			this.LispString = this.LispString + KmlTreeForm.LispString;

			//set the point scale
			this.LispString = this.LispString + "\" " + this.txtPointScale.DoubleValue.ToString(Interface._cInfoEnUS);

			// Closes the string after the point scale.
			this.LispString = this.LispString + "\" \"";
		}

		/// <summary>
		/// A disabled group reports its child boxes as disabled, so unticking checkBox14 turns the
		/// checkBox13, checkBox12, checkBox1 and checkBox16 flags to "1".
		/// </summary>
		private void checkBox14_CheckedChanged(object sender, System.EventArgs e)
		{
			this.groupBox4.Enabled = this.checkBox14.Checked;
		}

        private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
        {

        }

		/// <summary>
		/// checkBox12 can be used only while checkBox13 is ticked.
		/// </summary>
		private void checkBox13_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkBox12.Enabled = this.checkBox13.Checked;
		}

		/// <summary>
		/// Wired to CheckStateChanged in the designer; checkBox16 can be used only while checkBox1
		/// is ticked.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkBox16.Enabled = this.checkBox1.Checked;
		}

		/// <summary>
		/// Fires when radioButton1 gains or loses the check, so checkBox7 is usable only in that 3D
		/// mode.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkBox7.Enabled = this.radioButton1.Checked;
		}

		private void but_Help_Click(object sender, System.EventArgs e)
		{

            // Opens the help file named by Functions._helpProv at this dialog's topic id.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "frmImportObjectsFromGEOptions_General");

		}

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Only an OK from the block picker copies the name and preview. The name then feeds the
		/// parameter string and the saved settings.
		/// </summary>
		private void but_Block_Click(object sender, System.EventArgs e)
		{
			// Show the available point symbol blocks
			frmSelectPlacemarkBlock frm = new frmSelectPlacemarkBlock();
			DialogResult result = frm.ShowDialog(this);
			frm.Visible = false;

			// check for user cancel
			if (frm.DialogResult == DialogResult.OK) 
			{
				// use the selected block
				this.lblBlock.Text = frm.BlockName;
				this.picSelBlock.Image = frm.BlockBitmap;
			} // end if
		}

		/// <summary>
		/// Enter in txtLOV moves focus to txtLAB.
		/// </summary>
		private void txtLOV_EnterKeyPressed(object sender, EventArgs e)
		{
			this.txtLAB.Focus();
		}

		/// <summary>
		/// Enter in txtX moves focus to txtY.
		/// </summary>
		private void txtX_EnterKeyPressed(object sender, EventArgs e)
		{
			bool retVal = this.txtY.Focus();
		}

		/// <summary>
		/// Writes every option to section CE_Options_General of Settings.acad in the application
		/// folder, storing doubles in en-US format. The keys must match those read in setOptions,
		/// and some differ from the control names (bError holds checkBox15). Any exception is
		/// swallowed, so a failed save does not stop the OK.
		/// </summary>
		private void saveOptions()
		{
			// store the current options
			try
			{
				Xml aProf = new Xml(Functions.GetAppPath() + "\\Settings.acad");

				aProf.SetValue("CE_Options_General", "bPolygons", this.checkBox14.Checked);
				aProf.SetValue("CE_Options_General", "bError", this.checkBox15.Checked);
				aProf.SetValue("CE_Options_General", "bExtrudeLines", this.checkBox2.Checked);
				aProf.SetValue("CE_Options_General", "bOutLines", this.checkBox16.Checked);
				aProf.SetValue("CE_Options_General", "bPaths", this.checkBox13.Checked);
				aProf.SetValue("CE_Options_General", "bExtrudeLines2", this.checkBox12.Checked);
				aProf.SetValue("CE_Options_General", "bPoints", this.checkBox1.Checked);
				aProf.SetValue("CE_Options_General", "bFlat", this.radioButton3.Checked);
				aProf.SetValue("CE_Options_General", "bClampToTerrain", this.radioButton2.Checked);
				aProf.SetValue("CE_Options_General", "bAtBS", this.radioButton1.Checked);
				aProf.SetValue("CE_Options_General", "bExtrudeOutline", this.checkBox7.Checked);
				aProf.SetValue("CE_Options_General", "radioButton7Checked", this.radioButton7.Checked);
				aProf.SetValue("CE_Options_General", "radioButton8Checked", this.radioButton8.Checked);
				aProf.SetValue("CE_Options_General", "radioButton5Checked", this.radioButton5.Checked);
				aProf.SetValue("CE_Options_General", "radioButton4Checked", this.radioButton4.Checked);
				aProf.SetValue("CE_Options_General", "radioButton6Checked", this.radioButton6.Checked);
				aProf.SetValue("CE_Options_General", "fSymbolSize", this.txtSize.DoubleValue.ToString(Interface._cInfoEnUS));
				aProf.SetValue("CE_Options_General", "cboBlockColorindex", this.cboBlockColor.ColorIndex);
				aProf.SetValue("CE_Options_General", "cboBlockColorcbRed", this.cboBlockColor.AcColor.R);
				aProf.SetValue("CE_Options_General", "cboBlockColorcbGreen", this.cboBlockColor.AcColor.G);
				aProf.SetValue("CE_Options_General", "cboBlockColorcbBlue", this.cboBlockColor.AcColor.B);
				aProf.SetValue("CE_Options_General", "cboLayerText", this.cboLayer.Text);
				aProf.SetValue("CE_Options_General", "cboTextStyleText", this.cboTextStyle.Text);
				aProf.SetValue("CE_Options_General", "bLabelVersion", this.checkBox6.Checked);
				aProf.SetValue("CE_Options_General", "bExtrudePolys", this.checkBox4.Checked);
				aProf.SetValue("CE_Options_General", "cboOtherText", this.cboOther.Text);
				aProf.SetValue("CE_Options_General", "cboOtherColorindex", this.colorComboBox1.ColorIndex);
				aProf.SetValue("CE_Options_General", "cboOtherColorcbRed", this.colorComboBox1.AcColor.R);
				aProf.SetValue("CE_Options_General", "cboOtherColorcbGreen", this.colorComboBox1.AcColor.G);
				aProf.SetValue("CE_Options_General", "cboOtherColorcbBlue", this.colorComboBox1.AcColor.B);
				aProf.SetValue("CE_Options_General", "txtLOV", this.txtLOV.DoubleValue.ToString(Interface._cInfoEnUS));
				aProf.SetValue("CE_Options_General", "txtLAB", this.txtLAB.DoubleValue.ToString(Interface._cInfoEnUS));
				aProf.SetValue("CE_Options_General", "txtX", this.txtX.DoubleValue.ToString(Interface._cInfoEnUS));
				aProf.SetValue("CE_Options_General", "txtY", this.txtY.DoubleValue.ToString(Interface._cInfoEnUS));
				aProf.SetValue("CE_Options_General", "lblBlockText", this.lblBlock.Text);
				// The unit index is stored; the factor for "other" comes back through the saved
				// txtPointScale value.
				aProf.SetValue("CE_Options_General", "cboPointUnitIndex", this.cboPointUnit.SelectedIndex);
				aProf.SetValue("CE_Options_General", "txtPointScale", this.txtPointScale.DoubleValue.ToString(Interface._cInfoEnUS));
				aProf.SetValue("CE_Options_General", "comboHREFSelectedIndex", this.comboHREF.SelectedIndex);
			}
			catch
			{
				// do nothing
			}
		}

		/// <summary>
		/// Presets the unit, then reads every entry in order inside one try. The first missing or
		/// unparsable entry skips all later ones, which keep their earlier values. Setting Checked
		/// fires the enable handlers whenever the value changes.
		/// </summary>
		private void setOptions()
		{
			// preset the "other" unit factor and the default unit for the current language
			if (Interface.GetLang() == "METRIC")
			{
				((cboItem)this.cboPointUnit.Items[this.cboPointUnit.Items.Count - 1]).KValue = 1;
				// Index 7 is "m (1m)" and index 1 is "ft (.3048m)". A change of selection fires
				// cboPointUnit_SelectedIndexChanged, which copies the factor into txtPointScale.
				this.cboPointUnit.SelectedIndex = 7;
			}
			else
			{
				((cboItem)this.cboPointUnit.Items[this.cboPointUnit.Items.Count - 1]).KValue = 0.3048;
				this.cboPointUnit.SelectedIndex = 1;
			}

			// set the default options
			try
			{
				IProfile aProf = new Xml(Functions.GetAppPath()+"\\Settings.acad");

				// Read first, so a missing or bad "Point"/"MapLayer" entry skips every saved
				// option below it.
				this._onCADLayer = int.Parse(aProf.GetValue("Point", "MapLayer").ToString());

				this.checkBox14.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bPolygons").ToString());
				this.checkBox15.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bError").ToString());
				this.checkBox2.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bExtrudeLines").ToString());
				this.checkBox16.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bOutLines").ToString());
				this.checkBox13.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bPaths").ToString());
				this.checkBox12.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bExtrudeLines2").ToString());
				this.checkBox1.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bPoints").ToString());
				this.radioButton3.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bFlat").ToString());
				this.radioButton2.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bClampToTerrain").ToString());
				this.radioButton1.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bAtBS").ToString());
				this.checkBox7.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bExtrudeOutline").ToString());
				this.radioButton7.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "radioButton7Checked").ToString());
				this.radioButton8.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "radioButton8Checked").ToString());
				this.radioButton5.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "radioButton5Checked").ToString());
				this.radioButton4.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "radioButton4Checked").ToString());
				this.radioButton6.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "radioButton6Checked").ToString());
				// Parsed with the same en-US culture saveOptions uses, so files are read the same
				// way whatever the system locale.
				this.txtSize.DoubleValue = double.Parse(aProf.GetValue("CE_Options_General", "fSymbolSize").ToString(), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboBlockColor, int.Parse(aProf.GetValue("CE_Options_General", "cboBlockColorindex").ToString()),
					int.Parse(aProf.GetValue("CE_Options_General", "cboBlockColorcbRed").ToString()),
					int.Parse(aProf.GetValue("CE_Options_General", "cboBlockColorcbGreen").ToString()),
					int.Parse(aProf.GetValue("CE_Options_General", "cboBlockColorcbBlue").ToString()));
				this.cboLayer.Text = (string)aProf.GetValue("CE_Options_General", "cboLayerText");
				this.cboTextStyle.Text = (string)aProf.GetValue("CE_Options_General", "cboTextStyleText");
				this.checkBox6.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bLabelVersion").ToString());
				this.checkBox4.Checked = bool.Parse(aProf.GetValue("CE_Options_General", "bExtrudePolys").ToString());
				this.cboOther.Text = (string)aProf.GetValue("CE_Options_General", "cboOtherText");
				Functions.SetComboBoxColor(this.colorComboBox1, int.Parse(aProf.GetValue("CE_Options_General", "cboOtherColorindex").ToString()),
					int.Parse(aProf.GetValue("CE_Options_General", "cboOtherColorcbRed").ToString()),
					int.Parse(aProf.GetValue("CE_Options_General", "cboOtherColorcbGreen").ToString()),
					int.Parse(aProf.GetValue("CE_Options_General", "cboOtherColorcbBlue").ToString()));
				this.txtLOV.DoubleValue = double.Parse(aProf.GetValue("CE_Options_General", "txtLOV").ToString(), Interface._cInfoEnUS);
				this.txtLAB.DoubleValue = double.Parse(aProf.GetValue("CE_Options_General", "txtLAB").ToString(), Interface._cInfoEnUS);
				this.txtX.DoubleValue = double.Parse(aProf.GetValue("CE_Options_General", "txtX").ToString(), Interface._cInfoEnUS);
				this.txtY.DoubleValue = double.Parse(aProf.GetValue("CE_Options_General", "txtY").ToString(), Interface._cInfoEnUS);
				this.lblBlock.Text = (string)aProf.GetValue("CE_Options_General", "lblBlockText");
				// The preview comes from Icons\<block name>.gif in the application folder and is
				// resized to 64 by 64; the stream is closed after the resized image is made.
				if (!string.IsNullOrEmpty(this.lblBlock.Text))
				{
					if (File.Exists(Functions.GetAppPath() + "\\Icons\\" + this.lblBlock.Text + ".gif"))
					{
						using (FileStream fs = new FileStream(Functions.GetAppPath() + "\\Icons\\" + this.lblBlock.Text + ".gif", FileMode.Open))
						using (Bitmap Bmp0 = new Bitmap(fs))
						{
							Size Sx = new Size(64, 64);
							this.picSelBlock.Image = Functions.resizeImage(Bmp0, Sx);
						}
					}
				}
				// The saved scale goes into the "other" item before the saved index is selected,
				// so choosing "other" fires the handler with this value. Choosing a fixed unit
				// replaces txtPointScale with that unit's factor.
				this.txtPointScale.DoubleValue = double.Parse(aProf.GetValue("CE_Options_General", "txtPointScale").ToString(), Interface._cInfoEnUS);
				((cboItem)cboPointUnit.Items[this.cboPointUnit.Items.Count - 1]).KValue = this.txtPointScale.DoubleValue;
				this.cboPointUnit.SelectedIndex = int.Parse(aProf.GetValue("CE_Options_General", "cboPointUnitIndex").ToString());
				int comboIdx = int.Parse(aProf.GetValue("CE_Options_General", "comboHREFSelectedIndex").ToString());
				this.comboHREF.SelectedIndex = comboIdx;
			}
			catch
			{
				// do nothing
			}
		}

		/// <summary>
		/// Replaces captions only when the message document is loaded; otherwise the resource texts
		/// stay. Some message ids are shared: 136 and 137 each serve two labels, and 167 serves
		/// checkBox2 and tabPage2.
		/// </summary>
		private void SetInterfaceText()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(163, "");
				this.but_OK.Text = Functions.GetTranslatedMessage(5, "");
				this.but_Cancel.Text = Functions.GetTranslatedMessage(6, "");
				this.but_Help.Text = Functions.GetTranslatedMessage(8, "");
				this.but_Block.Text = Functions.GetTranslatedMessage(164, "");
				this.checkBox4.Text = Functions.GetTranslatedMessage(165, "");
				this.checkBox6.Text = Functions.GetTranslatedMessage(166, "");
				this.checkBox2.Text = Functions.GetTranslatedMessage(167, "");
				this.checkBox7.Text = Functions.GetTranslatedMessage(168, "");
				this.checkBox14.Text = Functions.GetTranslatedMessage(169, "");
				this.checkBox1.Text = Functions.GetTranslatedMessage(170, "");
				this.checkBox13.Text = Functions.GetTranslatedMessage(171, "");
				this.checkBox12.Text = Functions.GetTranslatedMessage(172, "");
				this.checkBox16.Text = Functions.GetTranslatedMessage(173, "");
				this.checkBox15.Text = Functions.GetTranslatedMessage(174, "");
				this.groupBox1.Text = Functions.GetTranslatedMessage(68, "");
				this.groupBox3.Text = Functions.GetTranslatedMessage(175, "");
				this.groupBox2.Text = Functions.GetTranslatedMessage(176, "");
				this.groupBox5.Text = Functions.GetTranslatedMessage(177, "");
				this.groupBox6.Text = Functions.GetTranslatedMessage(178, "");
				this.groupBox7.Text = Functions.GetTranslatedMessage(179, "");
				this.groupBox4.Text = Functions.GetTranslatedMessage(180, "");
				this.groupBox8.Text = Functions.GetTranslatedMessage(181, "");
				this.groupBox9.Text = Functions.GetTranslatedMessage(182, "");
				this.groupBox10.Text = Functions.GetTranslatedMessage(183, "");
				this.lblLayer.Text = Functions.GetTranslatedMessage(25, "");
				this.lblTextStyle.Text = Functions.GetTranslatedMessage(21, "");
				this.lblTextSize.Text = Functions.GetTranslatedMessage(22, "");
				this.lblpoivar.Text = Functions.GetTranslatedMessage(23, "");
				this.label5.Text = Functions.GetTranslatedMessage(184, "");
				this.label1.Text = Functions.GetTranslatedMessage(136, "");
				this.label4.Text = Functions.GetTranslatedMessage(137, "");
				this.label6.Text = Functions.GetTranslatedMessage(137, "");
				this.label8.Text = Functions.GetTranslatedMessage(185, "");
				this.label7.Text = Functions.GetTranslatedMessage(136, "");
				this.label2.Text = Functions.GetTranslatedMessage(186, "");
				this.radioButton1.Text = Functions.GetTranslatedMessage(187, "");
				this.radioButton2.Text = Functions.GetTranslatedMessage(188, "");
				this.radioButton3.Text = Functions.GetTranslatedMessage(189, "");
				this.radioButton4.Text = Functions.GetTranslatedMessage(190, "");
				this.radioButton5.Text = Functions.GetTranslatedMessage(191, "");
				this.radioButton6.Text = Functions.GetTranslatedMessage(192, "");
				this.radioButton7.Text = Functions.GetTranslatedMessage(193, "");
				this.radioButton8.Text = Functions.GetTranslatedMessage(194, "");
				this.tabPage1.Text = Functions.GetTranslatedMessage(195, "");
				this.tabPage2.Text = Functions.GetTranslatedMessage(167, "");
				this.tabPage3.Text = Functions.GetTranslatedMessage(196, "");
				// These three carry fallback texts, unlike the calls above that pass an empty
				// default.
				this.lblPointUnit.Text = Functions.GetTranslatedMessage(789, "Imported Point Scale");
				this.lblPointScale.Text = Functions.GetTranslatedMessage(644, "in meters");
				this.label3.Text = Functions.GetTranslatedMessage(1837, "This scale sets the imported point objects to the correct \rmap size, based on KML specifications.  \rIt is most often set to feet (default) or in meters (metric).");
			}
		}

		/// <summary>
		/// Copies the selected unit's metre factor into txtPointScale and allows editing only when
		/// the label equals the translated "other". Example: choosing "yd (.9144m)" shows 0.9144
		/// and locks the box. Typed values are not written back to the item here; saveOptions
		/// stores them.
		/// </summary>
		private void cboPointUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			cboItem cbi = (cboItem)this.cboPointUnit.SelectedItem;
			this.txtPointScale.DoubleValue = cbi.KValue;
			this.txtPointScale.Enabled = cbi.CboLabelValue == Functions.GetTranslatedMessage(642, "other");
		}

		private void radioButton8_CheckedChanged(object sender, EventArgs e)
		{

		}
	}
}
