/*
 * Runs a modal options dialog for drawing cross sections. The constructor fills the layer and
 * text-style lists from its arguments, sets captions through UpdateLanguage, and then LoadSettings
 * copies the CrossSections entries of AppConfig.cfg into the controls. While the user edits,
 * Enter-key handlers move focus along each tab, and the feet/meters handler rewrites every unit
 * caption. On Accept, btnAccept_Click checks the grid multiples and the offsets, builds one
 * parenthesised, space-separated list of every value into _lispString, writes the same values back
 * through SaveSettings and closes with OK. The caller reads the list through LispString; Cancel
 * closes without building it.
 */
using System;
using AMS.Profile;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
	/// <summary>
	/// Form to change and save the cross sections parameters.
	/// </summary>
	public class frmCrossSectionOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the eight tab pages. btnAccept_Click switches SelectedTab to the page that holds a
		/// rejected value before focusing that box, so the user lands on the field to change.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cboSectionLayer;
		private System.Windows.Forms.Label label22;
		/// <summary>
		/// Color pickers of this type expose both ColorIndex and AcColor. Saving, loading and the
		/// Lisp list always handle the four numbers together (index, then the R, G and B of
		/// AcColor), and the designer starts each picker at index 0 with Color.Empty.
		/// </summary>
		private AcColorComboBox cboSectionColor;
		private System.Windows.Forms.GroupBox groupBox3;
		private AcNumericFBox ntxbSectionVScale;
		private AcNumericFBox ntxbSectionVScaleEquals;
		private System.Windows.Forms.Label lblSectionVScaleUnit;
		private System.Windows.Forms.Label lblSectionVScale;
		private System.Windows.Forms.GroupBox groupBox2;
		private AcNumericFBox ntxbSectionHScale;
		private AcNumericFBox ntxbSectionHScaleEquals;
		private System.Windows.Forms.Label lblSectionHScaleUnit;
		private System.Windows.Forms.Label lblSectionHScale;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Only two buttons share groupBox1, so exactly one is checked. Only the feet button has a
		/// CheckedChanged handler, and that handler covers both directions of the switch. Both
		/// states are saved, but only the feet flag goes into the Lisp list.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnSectionUnitsMeters;
		private System.Windows.Forms.RadioButton rbtnSectionUnitsFeet;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// StationTextBox is read and written through DoubleVal rather than DoubleValue. It also
		/// carries its own UnitsFeet flag, which the units handler sets alongside the captions.
		/// </summary>
		private StationTextBox ntxbInitialStation;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblStationDistBetweenTextUnits;
		/// <summary>
		/// NumericTextBox and AcNumericFBox both expose IntValue and DoubleValue. The validation in
		/// btnAccept_Click reads the grid-related boxes through IntValue, so any fraction the user
		/// types is not part of the modulo tests.
		/// </summary>
		private NumericTextBox ntxbDistBetweenStations;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox grpStationAnnotations;
		private System.Windows.Forms.TextBox txbStationPrefix;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Each decimal-places up-down has a designer Maximum of 16 and is cast to int when added
		/// to the Lisp list. Loading a number outside its range throws, which ends LoadSettings.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numStationDecimalPlaces;
		private AcNumericFBox ntxbStationTextSize;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboStationTextStyle;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cboStationTextLayer;
		private System.Windows.Forms.Label label11;
		private AcColorComboBox cboStationTextColor;
		private System.Windows.Forms.Label lblStationTextSizeUnits;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblOffsetDistLeftUnit;
		private AcNumericFBox ntxbOffsetDistLeft;
		private AcNumericFBox ntxbOffsetDistRight;
		private System.Windows.Forms.Label lblOffsetDistRightUnit;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox grpOffsetAnnotation;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numOffsetDecimalPlaces;
		private AcNumericFBox ntxbOffsetTextSize;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cboOffsetTextStyle;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox cboOffsetTextLayer;
		private System.Windows.Forms.Label label18;
		private AcColorComboBox cboOffsetTextColor;
		private System.Windows.Forms.Label lblOffsetTextSize;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label lblDistBetweenOffsetTextUnit;
		private NumericTextBox ntxbDistBetweenOffsetText;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton rbtnOffsetTextHorz;
		private System.Windows.Forms.RadioButton rbtnOffsetTextVert;
		private System.Windows.Forms.CheckBox chkbAnnotateOffsetDist;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.CheckBox chkbAnnotateGridElevations;
		private System.Windows.Forms.GroupBox grpElevationAnnotations;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown numElevationDecimalPlaces;
		private AcNumericFBox ntxbElevationTextSize;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox cboElevationTextStyle;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox cboElevationTextLayer;
		private System.Windows.Forms.Label label28;
		private AcColorComboBox cboElevationTextColor;
		private System.Windows.Forms.Label lblElevationTextSizeUnits;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label lblElevationDistBetweenTextUnits;
		private NumericTextBox ntxbDistBetweenElevationText;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton rbtnElevationTextHorz;
		private System.Windows.Forms.RadioButton rbtnElevationTextVert;
		private System.Windows.Forms.TabPage tabPage5;
		private AcNumericFBox ntxbNSectionsPerCol;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.CheckBox chkUpdateExistingSections;
		private System.Windows.Forms.CheckBox chkbDrawGrid;
		private System.Windows.Forms.GroupBox grpGrid;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox cboGridLinesLayer;
		private System.Windows.Forms.Label label36;
		private AcColorComboBox cboGridFrameColor;
		private System.Windows.Forms.Label label35;
		private AcColorComboBox cboGridLinesColor;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label lblGridPaddingBottomUnit;
		private NumericTextBox ntxbGridPaddingBottom;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label lblGridPaddingRightUnit;
		private NumericTextBox ntxbGridPaddingRight;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label lblGridPaddingTopUnit;
		private NumericTextBox ntxbGridPaddingTop;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label lblGridPaddingLeftUnit;
		private NumericTextBox ntxbGridPaddingLeft;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label lblGridHLinesSpacingUnit;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label lblGridVLinesSpacingUnit;
		private System.Windows.Forms.Label label39;
		/// <summary>
		/// The two grid spacing boxes act as the divisors in every multiple check of
		/// btnAccept_Click. The designer sets AllowZero false on both, and the % operator needs a
		/// non-zero right side.
		/// </summary>
		private NumericTextBox ntxbHorzLinesSpacing;
		private NumericTextBox ntxbVertLinesSpacing;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblStaLineOffsetDistLefttUnit;
		private AcNumericFBox ntxbStaLineOffsetDistLeft;
		private AcNumericFBox ntxbStaLineOffsetDistRight;
		private System.Windows.Forms.Label lblStaLineOffsetDistRightUnit;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox cboStationLineLayer;
		private System.Windows.Forms.Label label42;
		private AcColorComboBox cboStationLineColor;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.NumericUpDown numStaLineTextDecimalPlaces;
		private AcNumericFBox ntxbStaLineTextSize;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.ComboBox cboStaLineTextStyle;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.ComboBox cboStaLineTextLayer;
		private System.Windows.Forms.Label label50;
		private AcColorComboBox cboStaLineTextColor;
		private System.Windows.Forms.Label lblStaLineTextSizeUnit;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.CheckBox chkTallestSectAsRef;
		private System.Windows.Forms.Label lblGapBetweenColsUnits;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblGapBetweenRowsUnit;
		private System.Windows.Forms.Label label10;
		private NumericTextBox ntxbGapBetweenCols;
		private NumericTextBox ntxbGapBetweenRows;
		private System.Windows.Forms.CheckBox chkDrawGridFrame;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numElevOffsetTxDec;
		private AcNumericFBox ntxbElevOffsetTxSize;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cboElevOffsetTxStyle;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cboElevOffsetTxLayer;
		private System.Windows.Forms.Label label23;
		private AcColorComboBox cboElevOffsetTxColor;
		private System.Windows.Forms.Label lblElevOffAnnotTxSizeUnits;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.CheckBox chkAnnotateElevOffsetAtEachVertex;
		private System.Windows.Forms.CheckBox chkAnnotateElevOffsetAtSectionEnds;
		private System.Windows.Forms.CheckBox chkAnnotateElevOffAtSectionCL;
        private System.Windows.Forms.GroupBox groupBox16;
        private AcNumericFBox ntxbPlanViewScale;
        private AcNumericFBox ntxbPlanViewScaleEquals;
        private System.Windows.Forms.Label lblPlanViewScaleUnits;
        private System.Windows.Forms.Label lblPlanViewScaleEquals;
        private System.Windows.Forms.CheckBox chkbStackedElevOffAnnotations;
        private System.Windows.Forms.TextBox txbOffAnnotationTxPrefix;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txbElevAnnotationTxPrefix;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton rbtnStaTxAlignRight;
        private System.Windows.Forms.RadioButton rbtnStaTxAlignCenter;
        private System.Windows.Forms.RadioButton rbtnStaTxAlignLeft;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.CheckBox chkbAnnotateSectVScale;
        private System.Windows.Forms.CheckBox chkbAnnotateSectHScale;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txbSectVScaleTxPrefix;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txbSectHScaleTxPrefix;
        private System.Windows.Forms.Label label54;
        private AcNumericFBox ntxbSectScaleTxSize;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cboSectScaleTxStyle;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cboSectScaleTxLayer;
        private System.Windows.Forms.Label label58;
        private AcColorComboBox cboSectScaleTxColor;
        private System.Windows.Forms.Label lblSectionScaleTxSizeUnits;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txbOffAnnotationTxSuffix;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txbElevAnnotationTxSuffix;
        private System.Windows.Forms.Label label60;
        /// <summary>
        /// Starts empty and is appended to only by a successful btnAccept_Click. LispString exposes
        /// it to the caller after the dialog closes.
        /// </summary>
        private string _lispString = "";

        /// <summary>
        /// Constructor: Assigns the layers and styles to the comboboxes.
        /// </summary>
        /// <param name="layers">Array of strings containing the layer names.</param>
        /// <param name="textStyles">Array of strings containing the text style names.</param>
        /// <param name="currentLayer">Current drawing layer.</param>
        /// <param name="currentStyle">Current drawing text style.</param>
        public frmCrossSectionOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//fill layers comboboxes
			foreach(string name in layers)
			{
				// Every layer name is added to all nine layer lists. These lists are Sorted, so
				// their item order can differ from the layers array, and a name that appears twice
				// in the array appears twice in each list.
				cboSectionLayer.Items.Add(name);
				cboStationTextLayer.Items.Add(name);
				cboOffsetTextLayer.Items.Add(name);
				cboElevationTextLayer.Items.Add(name);
				cboGridLinesLayer.Items.Add(name);
				cboStaLineTextLayer.Items.Add(name);
				cboStationLineLayer.Items.Add(name);
                cboElevOffsetTxLayer.Items.Add(name);
				cboSectScaleTxLayer.Items.Add(name);
			}
            // The layer lists keep the editable DropDown style, so their Text can hold a name that
            // is not among the items; currentLayer is shown even if layers lacks it. LoadSettings
            // later replaces each Text with the saved layer, provided it reaches that key.
            cboSectionLayer.Text = currentLayer;
            cboStationTextLayer.Text = currentLayer;
			cboOffsetTextLayer.Text = currentLayer;
			cboElevationTextLayer.Text = currentLayer;
			cboGridLinesLayer.Text = currentLayer;
			cboStaLineTextLayer.Text = currentLayer;
			cboStationLineLayer.Text = currentLayer;
            cboElevOffsetTxLayer.Text = currentLayer;
			cboSectScaleTxLayer.Text = currentLayer;

			//fill text styles comboboxes
			foreach( string name in textStyles )
			{
				// Only six lists take text styles. They use DropDownList, so the user can choose
				// only among the names added here.
				cboStationTextStyle.Items.Add(name);
				cboElevationTextStyle.Items.Add(name);
				cboOffsetTextStyle.Items.Add(name);
				cboStaLineTextStyle.Items.Add(name);
                cboElevOffsetTxStyle.Items.Add(name);
				cboSectScaleTxStyle.Items.Add(name);
            }
			// FindString returns the first item that begins with currentStyle, ignoring case. For
			// example, "arch" selects "Architectural" when no exact "Arch" sorts before it. With
			// no match it returns -1, which leaves the list unselected with empty Text.
			// UpdateLanguage and LoadSettings run after this, so a saved style overrides this
			// choice.
			cboStationTextStyle.SelectedIndex = cboStationTextStyle.FindString(currentStyle);
			cboElevationTextStyle.SelectedIndex = cboElevationTextStyle.FindString(currentStyle);
			cboOffsetTextStyle.SelectedIndex = cboOffsetTextStyle.FindString(currentStyle);
			cboStaLineTextStyle.SelectedIndex = cboStaLineTextStyle.FindString(currentStyle);
            cboElevOffsetTxStyle.SelectedIndex = cboElevOffsetTxStyle.FindString(currentStyle);
			cboSectScaleTxStyle.SelectedIndex = cboSectScaleTxStyle.FindString(currentStyle);

			//update ui to messages language selection
			UpdateLanguage();
			//load settings in file
			LoadSettings();
		}

		/// <summary>
		/// Saves form settings in file.
		/// </summary>
		private void SaveSettings()
		{
			// An exception at any key ends the save with its message shown, and the keys after it
			// are not written. btnAccept_Click never learns of it, so the dialog still closes as
			// accepted with a complete LispString.
			try
			{
				// The file is AppConfig.cfg in the folder given by Functions.GetAppPath, the same
				// path LoadSettings opens. Each key string below must match the one LoadSettings
				// reads exactly, otherwise the value saved is not the value restored on the next
				// opening.
				Xml _profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				_profile.SetValue("CrossSections", "HorizontalScale", ntxbSectionHScale.DoubleValue);
				_profile.SetValue("CrossSections", "HorizontalScaleTo", ntxbSectionHScaleEquals.DoubleValue);
				_profile.SetValue("CrossSections", "VerticalScale", ntxbSectionVScale.DoubleValue);
				_profile.SetValue("CrossSections", "VerticalScaleTo", ntxbSectionVScaleEquals.DoubleValue);
				// Both radio states are stored. LoadSettings assigns feet first and meters second,
				// and relies on that order to fire the caption handler when meters was saved.
				_profile.SetValue("CrossSections", "UnitsFeet", rbtnSectionUnitsFeet.Checked);
				_profile.SetValue("CrossSections", "UnitsMeters", rbtnSectionUnitsMeters.Checked);
				// A color uses four keys: ColorIndex plus the R, G and B bytes of AcColor. A
				// picker still at the designer default holds Color.Empty, so its three channels
				// are written as 0.
				_profile.SetValue("CrossSections", "SectionColorIndex", cboSectionColor.ColorIndex);
				_profile.SetValue("CrossSections", "SectionColorRed", cboSectionColor.AcColor.R);
				_profile.SetValue("CrossSections", "SectionColorGreen", cboSectionColor.AcColor.G);
				_profile.SetValue("CrossSections", "SectionColorBlue", cboSectionColor.AcColor.B);
				_profile.SetValue("CrossSections", "SectionLayer", cboSectionLayer.Text);
				// Sections per column is stored as a whole number, matching the int.Parse that
				// LoadSettings uses to read it back.
				_profile.SetValue("CrossSections", "NumberSectPerCol", ntxbNSectionsPerCol.IntValue);
				_profile.SetValue("CrossSections", "UpdateExistingSections", chkUpdateExistingSections.Checked);
				// The initial station comes from DoubleVal, the property StationTextBox exposes,
				// and LoadSettings writes it back through the same property.
				_profile.SetValue("CrossSections", "StationsStart", ntxbInitialStation.DoubleVal);
				_profile.SetValue("CrossSections", "StationsDistance", ntxbDistBetweenStations.DoubleValue);
				_profile.SetValue("CrossSections", "StationTextPrefix", txbStationPrefix.Text);
				_profile.SetValue("CrossSections", "StationTextSize", ntxbStationTextSize.DoubleValue);
				// This decimal-places value is cast to int, while the later decimal-places keys
				// pass the decimal Value as is. LoadSettings reads each of them with
				// decimal.Parse, which accepts a whole number either way.
				_profile.SetValue("CrossSections", "StationTextDecPlaces", (int)numStationDecimalPlaces.Value);
				_profile.SetValue("CrossSections", "StationTextIndexColor", cboStationTextColor.ColorIndex);
				_profile.SetValue("CrossSections", "StationTextRed", cboStationTextColor.AcColor.R);
				_profile.SetValue("CrossSections", "StationTextGreen", cboStationTextColor.AcColor.G);
				_profile.SetValue("CrossSections", "StationTextBlue", cboStationTextColor.AcColor.B);
				// The key is spelled StationTexLayer, and LoadSettings uses the same spelling.
				// Changing it in only one of the two methods loses the station text layer on the
				// next load.
				_profile.SetValue("CrossSections", "StationTexLayer", cboStationTextLayer.Text);
				_profile.SetValue("CrossSections", "StationTextStyle", cboStationTextStyle.Text);
				_profile.SetValue("CrossSections", "OffsetDistLeft", ntxbOffsetDistLeft.DoubleValue);
				_profile.SetValue("CrossSections", "OffsetDistRight", ntxbOffsetDistRight.DoubleValue);
				_profile.SetValue("CrossSections", "OffsetTxAnnotate", chkbAnnotateOffsetDist.Checked);
				// Orientation is stored as two booleans, one for each radio button in groupBox6.
				// The Lisp list carries only the horizontal flag.
				_profile.SetValue("CrossSections", "OffsetTxHorizontal", rbtnOffsetTextHorz.Checked);
				_profile.SetValue("CrossSections", "OffsetTxVertical", rbtnOffsetTextVert.Checked);
				// Stored as a whole number. By this point btnAccept_Click has already required it
				// to be a multiple of the vertical grid lines spacing.
				_profile.SetValue("CrossSections", "OffsetTxDistance", ntxbDistBetweenOffsetText.IntValue);
				_profile.SetValue("CrossSections", "OffsetTxSize", ntxbOffsetTextSize.DoubleValue);
				_profile.SetValue("CrossSections", "OffsetTxDecPlaces", numOffsetDecimalPlaces.Value);
				_profile.SetValue("CrossSections", "OffsetTxIndexColor", cboOffsetTextColor.ColorIndex);
				_profile.SetValue("CrossSections", "OffsetTxRed", cboOffsetTextColor.AcColor.R);
				_profile.SetValue("CrossSections", "OffsetTxGreen", cboOffsetTextColor.AcColor.G);
				_profile.SetValue("CrossSections", "OffsetTxBlue", cboOffsetTextColor.AcColor.B);
				_profile.SetValue("CrossSections", "OffsetTxLayer", cboOffsetTextLayer.Text);
				_profile.SetValue("CrossSections", "OffsetTxStyle", cboOffsetTextStyle.Text);
				_profile.SetValue("CrossSections", "ElevationTxAnnotate", chkbAnnotateGridElevations.Checked);
				_profile.SetValue("CrossSections", "ElevationTxHorizontal", rbtnElevationTextHorz.Checked);
				_profile.SetValue("CrossSections", "ElevationTxVertical", rbtnElevationTextVert.Checked);
				_profile.SetValue("CrossSections", "ElevationTxDist", ntxbDistBetweenElevationText.IntValue);
				_profile.SetValue("CrossSections", "ElevationTxSize", ntxbElevationTextSize.DoubleValue);
				_profile.SetValue("CrossSections", "ElevationTxDecPlaces", numElevationDecimalPlaces.Value);
				_profile.SetValue("CrossSections", "ElevationTxIndexColor", cboElevationTextColor.ColorIndex);
				_profile.SetValue("CrossSections", "ElevationTxRed", cboElevationTextColor.AcColor.R);
				_profile.SetValue("CrossSections", "ElevationTxGreen", cboElevationTextColor.AcColor.G);
				_profile.SetValue("CrossSections", "ElevationTxBlue", cboElevationTextColor.AcColor.B);
				_profile.SetValue("CrossSections", "ElevationTxLayer", cboElevationTextLayer.Text);
				_profile.SetValue("CrossSections", "ElevationTxStyle", cboElevationTextStyle.Text);
				// Drawing the grid and drawing its frame are separate flags, with separate keys
				// and separate Lisp items.
				_profile.SetValue("CrossSections", "GridDraw", chkbDrawGrid.Checked);
				_profile.SetValue("CrossSections", "GridFrameDraw", chkDrawGridFrame.Checked);
				// The spacings are stored as whole numbers, the same IntValue form the multiple
				// checks and the Lisp list use.
				_profile.SetValue("CrossSections", "GridVertLinesSpacing", ntxbVertLinesSpacing.IntValue);
				_profile.SetValue("CrossSections", "GridHorzLinesSpacing", ntxbHorzLinesSpacing.IntValue);
				_profile.SetValue("CrossSections", "GridGapBetweenRows", ntxbGapBetweenRows.IntValue);
				_profile.SetValue("CrossSections", "GridGapBetweenColumns", ntxbGapBetweenCols.IntValue);
				_profile.SetValue("CrossSections", "GridLeftPadding", ntxbGridPaddingLeft.DoubleValue);
				_profile.SetValue("CrossSections", "GridRightPadding", ntxbGridPaddingRight.DoubleValue);
				_profile.SetValue("CrossSections", "GridTopPadding", ntxbGridPaddingTop.DoubleValue);
				_profile.SetValue("CrossSections", "GridBottomPadding", ntxbGridPaddingBottom.DoubleValue);
				// The tallest-section flag is stored here, next to the padding values it shares
				// groupBox9 with.
				_profile.SetValue("CrossSections", "GridTakesTallestSectAsRef", chkTallestSectAsRef.Checked);
				_profile.SetValue("CrossSections", "GridLinesIndexColor", cboGridLinesColor.ColorIndex);
				_profile.SetValue("CrossSections", "GridLinesRed", cboGridLinesColor.AcColor.R);
				_profile.SetValue("CrossSections", "GridLinesGreen", cboGridLinesColor.AcColor.G);
				_profile.SetValue("CrossSections", "GridLinesBlue", cboGridLinesColor.AcColor.B);
				_profile.SetValue("CrossSections", "GridLinesLayer", cboGridLinesLayer.Text);
				_profile.SetValue("CrossSections", "GridFrameIndexColor", cboGridFrameColor.ColorIndex);
				_profile.SetValue("CrossSections", "GridFrameRed", cboGridFrameColor.AcColor.R);
				_profile.SetValue("CrossSections", "GridFrameGreen", cboGridFrameColor.AcColor.G);
				_profile.SetValue("CrossSections", "GridFrameBlue", cboGridFrameColor.AcColor.B);
				// Station lines get their own color and layer keys, separate from the station line
				// texts that follow.
				_profile.SetValue("CrossSections", "StationLinesIndexColor", cboStationLineColor.ColorIndex);
				_profile.SetValue("CrossSections", "StationLinesRed", cboStationLineColor.AcColor.R);
				_profile.SetValue("CrossSections", "StationLinesGreen", cboStationLineColor.AcColor.G);
				_profile.SetValue("CrossSections", "StationLinesBlue", cboStationLineColor.AcColor.B);
				_profile.SetValue("CrossSections", "StationLinesLayer", cboStationLineLayer.Text);
				_profile.SetValue("CrossSections", "StationLinesOffsetLeft", ntxbStaLineOffsetDistLeft.DoubleValue);
				_profile.SetValue("CrossSections", "StationLinesOffsetRight", ntxbStaLineOffsetDistRight.DoubleValue);
				_profile.SetValue("CrossSections", "StationLinesTxSize", ntxbStaLineTextSize.DoubleValue);
				_profile.SetValue("CrossSections", "StationLinesTxDecPlaces", numStaLineTextDecimalPlaces.Value);
				_profile.SetValue("CrossSections", "StationLinesTxIndexColor", cboStaLineTextColor.ColorIndex);
				_profile.SetValue("CrossSections", "StationLinesTxRed", cboStaLineTextColor.AcColor.R);
				_profile.SetValue("CrossSections", "StationLinesTxGreen", cboStaLineTextColor.AcColor.G);
				_profile.SetValue("CrossSections", "StationLinesTxBlue", cboStaLineTextColor.AcColor.B);
				_profile.SetValue("CrossSections", "StationLinesTxLayer", cboStaLineTextLayer.Text);
				_profile.SetValue("CrossSections", "StationLinesTxStyle", cboStaLineTextStyle.Text);
				// These three placement flags are independent check boxes, so any combination,
				// including all off, is stored and sent.
				_profile.SetValue("CrossSections", "ElevOffsetAnnotateAtCL", chkAnnotateElevOffAtSectionCL.Checked);
				_profile.SetValue("CrossSections", "ElevOffsetAnnotateAtSectEnds", chkAnnotateElevOffsetAtSectionEnds.Checked);
				_profile.SetValue("CrossSections", "ElevOffsetAnnotateAtEachVertex", chkAnnotateElevOffsetAtEachVertex.Checked);
				_profile.SetValue("CrossSections", "ElevOffsetTxSize", ntxbElevOffsetTxSize.DoubleValue);
				_profile.SetValue("CrossSections", "ElevOffsetTxDecPlaces", numElevOffsetTxDec.Value);
				_profile.SetValue("CrossSections", "ElevOffsetTxIndexColor", cboElevOffsetTxColor.ColorIndex);
				_profile.SetValue("CrossSections", "ElevOffsetTxRed", cboElevOffsetTxColor.AcColor.R);
				_profile.SetValue("CrossSections", "ElevOffsetTxGreen", cboElevOffsetTxColor.AcColor.G);
				_profile.SetValue("CrossSections", "ElevOffsetTxBlue", cboElevOffsetTxColor.AcColor.B);
				_profile.SetValue("CrossSections", "ElevOffsetTxLayer", cboElevOffsetTxLayer.Text);
				_profile.SetValue("CrossSections", "ElevOffsetTxStyle", cboElevOffsetTxStyle.Text);
				// Three booleans record the one checked alignment button. They share groupBox13,
				// so normally exactly one of them is true.
				_profile.SetValue("CrossSections", "StaTxAlignmentLeft", rbtnStaTxAlignLeft.Checked);
				_profile.SetValue("CrossSections", "StaTxAlignmentCenter", rbtnStaTxAlignCenter.Checked);
				_profile.SetValue("CrossSections", "StaTxAlignmentRight", rbtnStaTxAlignRight.Checked);
				// The plan view scale is stored as two numbers, the same pair that the Lisp list
				// sends as "(value equals)".
				_profile.SetValue("CrossSections", "StaLinesPlanViewScale", ntxbPlanViewScale.DoubleValue);
				_profile.SetValue("CrossSections", "StaLinesPlanViewScaleTo", ntxbPlanViewScaleEquals.DoubleValue);
				_profile.SetValue("CrossSections", "ElevOffAnnotationTxStacked", chkbStackedElevOffAnnotations.Checked);
				_profile.SetValue("CrossSections", "ElevAnnotationTxPrefix", txbElevAnnotationTxPrefix.Text);
				_profile.SetValue("CrossSections", "ElevAnnotationTxSuffix", txbElevAnnotationTxSuffix.Text);
				_profile.SetValue("CrossSections", "OffsetAnnotationTxPrefix", txbOffAnnotationTxPrefix.Text);
				_profile.SetValue("CrossSections", "OffsetAnnotationTxSuffix", txbOffAnnotationTxSuffix.Text);
				// The scale annotation flags and prefixes for tabPage8 begin here. They are saved
				// in the same order LoadSettings reads them.
				_profile.SetValue("CrossSections", "ScaleHorzAnnotate", chkbAnnotateSectHScale.Checked);
				_profile.SetValue("CrossSections", "ScaleVertAnnotate", chkbAnnotateSectVScale.Checked);
				_profile.SetValue("CrossSections", "ScaleHorzPrefix", txbSectHScaleTxPrefix.Text);
				_profile.SetValue("CrossSections", "ScaleVertPrefix", txbSectVScaleTxPrefix.Text);
				_profile.SetValue("CrossSections", "ScaleTxSize", ntxbSectScaleTxSize.DoubleValue);
				_profile.SetValue("CrossSections", "ScaleTxColorIndex", cboSectScaleTxColor.ColorIndex);
				_profile.SetValue("CrossSections", "ScaleTxColorRed", cboSectScaleTxColor.AcColor.R);
				_profile.SetValue("CrossSections", "ScaleTxColorGreen", cboSectScaleTxColor.AcColor.G);
				_profile.SetValue("CrossSections", "ScaleTxColorBlue", cboSectScaleTxColor.AcColor.B);
				_profile.SetValue("CrossSections", "ScaleTxLayer", cboSectScaleTxLayer.Text);
				_profile.SetValue("CrossSections", "ScaleTxStyle", cboSectScaleTxStyle.Text);
			}
			catch (System.Exception ex)
			{
				// Shows only the exception text, with no owner window and no caption. SaveSettings
				// then returns normally.
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Loads the settings from the file and assigns them in the form fields.
		/// </summary>
		private void LoadSettings()
		{
			// All reads share one try whose catch is empty. The first read that throws silently
			// stops the load. Controls set before it keep the file's values, and every later
			// control keeps its designer default or whatever the constructor and UpdateLanguage
			// put there.
			try
			{
				// UpdateLanguage runs here a second time after the constructor's call. It resets
				// the captions and the three prefix boxes it fills, just before the file values
				// overwrite them.
				UpdateLanguage();	//update ui to proper locale

				// The Xml profile is held through its Profile base type. GetValue returns an
				// object, which is cast to string before each parse.
				Profile _profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				// Numbers are parsed with the culture in Interface._cInfoEnUS, the same one
				// btnAccept_Click formats with, so reading does not depend on the user's regional
				// number settings.
				ntxbSectionHScale.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "HorizontalScale")), Interface._cInfoEnUS);
				ntxbSectionHScaleEquals.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "HorizontalScaleTo")), Interface._cInfoEnUS);
				ntxbSectionVScale.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "VerticalScale")), Interface._cInfoEnUS);
				ntxbSectionVScaleEquals.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "VerticalScaleTo")), Interface._cInfoEnUS);
                // This relies on both buttons sharing groupBox1. When the file says meters,
                // setting feet to false fires rbtnSectionUnitsFeet_CheckedChanged, which rewrites
                // every unit caption to meters. When it says feet, the button is already checked,
                // no event fires, and the feet captions from UpdateLanguage stay.
                rbtnSectionUnitsFeet.Checked = bool.Parse((string)_profile.GetValue("CrossSections", "UnitsFeet"));
				rbtnSectionUnitsMeters.Checked = bool.Parse((string)_profile.GetValue("CrossSections", "UnitsMeters"));
				// Four parsed numbers, index then R, G and B, go to Functions.SetComboBoxColor in
				// the order SaveSettings wrote them.
				Functions.SetComboBoxColor( cboSectionColor, int.Parse((string)_profile.GetValue("CrossSections", "SectionColorIndex")), int.Parse((string)_profile.GetValue("CrossSections", "SectionColorRed")), int.Parse((string)_profile.GetValue("CrossSections", "SectionColorGreen")), int.Parse((string)_profile.GetValue("CrossSections", "SectionColorBlue")) );
				// The saved layer text is taken as is, even if that layer is not among the names
				// passed to the constructor.
				cboSectionLayer.Text = (string)_profile.GetValue("CrossSections", "SectionLayer");

				// Sections per column is parsed as an int. A stored value with a fraction would
				// throw and end the load here.
				ntxbNSectionsPerCol.IntValue = int.Parse( ((string)_profile.GetValue("CrossSections", "NumberSectPerCol"))  , Interface._cInfoEnUS);
				chkUpdateExistingSections.Checked = bool.Parse( ((string)_profile.GetValue("CrossSections", "UpdateExistingSections")) );

				// StationTextBox takes DoubleVal. If meters was loaded, the units handler has
				// already set its UnitsFeet flag to false.
				ntxbInitialStation.DoubleVal = double.Parse( ((string)_profile.GetValue("CrossSections", "StationsStart")), Interface._cInfoEnUS);

				ntxbDistBetweenStations.DoubleValue = double.Parse( ((string)_profile.GetValue("CrossSections", "StationsDistance")), Interface._cInfoEnUS);

				// The saved prefix replaces the text UpdateLanguage put in this box, so an empty
				// saved prefix leaves the box empty.
				txbStationPrefix.Text = (string)_profile.GetValue("CrossSections", "StationTextPrefix");
				ntxbStationTextSize.DoubleValue = double.Parse( ((string)_profile.GetValue("CrossSections", "StationTextSize")), Interface._cInfoEnUS);
				// NumericUpDown.Value throws when the number lies outside Minimum..Maximum (0 to
				// 16 in the designer). That ends the load like any other exception.
				numStationDecimalPlaces.Value = decimal.Parse( ((string)_profile.GetValue("CrossSections", "StationTextDecPlaces"))    , Interface._cInfoEnUS);
				Functions.SetComboBoxColor( cboStationTextColor  , int.Parse( ((string)_profile.GetValue("CrossSections", "StationTextIndexColor")), Interface._cInfoEnUS), int.Parse((string)_profile.GetValue("CrossSections", "StationTextRed")), int.Parse((string)_profile.GetValue("CrossSections", "StationTextGreen")), int.Parse((string)_profile.GetValue("CrossSections", "StationTextBlue")) );
				cboStationTextLayer.Text = (string)_profile.GetValue("CrossSections", "StationTexLayer");
				cboStationTextStyle.Text = (string)_profile.GetValue("CrossSections", "StationTextStyle");

				ntxbOffsetDistLeft.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "OffsetDistLeft")), Interface._cInfoEnUS);
				ntxbOffsetDistRight.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "OffsetDistRight")), Interface._cInfoEnUS);
				// A stored false differs from the designer's checked state, so it fires
				// chkbAnnotateOffsetDist_CheckedChanged, which disables grpOffsetAnnotation. A
				// stored true changes nothing, fires no event, and the group stays enabled.
				chkbAnnotateOffsetDist.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxAnnotate")));
				// Both buttons live in groupBox6, so setting one to true unchecks the other. The
				// second assignment only confirms the pair.
				rbtnOffsetTextHorz.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxHorizontal")));
				rbtnOffsetTextVert.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxVertical")));
				// SaveSettings writes this value as an integer; here it is parsed as a double into
				// DoubleValue. For a whole number such as 5, both forms give the same value.
				ntxbDistBetweenOffsetText.DoubleValue = double.Parse((string)_profile.GetValue("CrossSections", "OffsetTxDistance"), Interface._cInfoEnUS);
				ntxbOffsetTextSize.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxSize")), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cboOffsetTextColor, int.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxIndexColor"))), int.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxRed"))), int.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxGreen"))), int.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxBlue"))));
				cboOffsetTextLayer.Text = (string)_profile.GetValue("CrossSections", "OffsetTxLayer");
				cboOffsetTextStyle.Text = (string)_profile.GetValue("CrossSections", "OffsetTxStyle");
				
				chkbAnnotateGridElevations.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxAnnotate")));
				rbtnElevationTextHorz.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxHorizontal")));
				rbtnElevationTextVert.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxVertical")));
				ntxbDistBetweenElevationText.DoubleValue = double.Parse((string)_profile.GetValue("CrossSections", "ElevationTxDist"), Interface._cInfoEnUS);
				ntxbElevationTextSize.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxSize")), Interface._cInfoEnUS);
				numElevationDecimalPlaces.Value = decimal.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxDecPlaces"))   , Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cboElevationTextColor, int.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxIndexColor"))), int.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxRed"))), int.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxGreen"))), int.Parse(((string)_profile.GetValue("CrossSections", "ElevationTxBlue"))));
				cboElevationTextLayer.Text = (string)_profile.GetValue("CrossSections", "ElevationTxLayer");
				cboElevationTextStyle.Text = (string)_profile.GetValue("CrossSections", "ElevationTxStyle");
				
				chkbDrawGrid.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "GridDraw")));
				// The int.Parse results are widened to double for DoubleValue. btnAccept_Click
				// reads these boxes back through IntValue for its modulo checks.
				ntxbVertLinesSpacing.DoubleValue = int.Parse(((string)_profile.GetValue("CrossSections", "GridVertLinesSpacing")), Interface._cInfoEnUS);
				ntxbHorzLinesSpacing.DoubleValue = int.Parse(((string)_profile.GetValue("CrossSections", "GridHorzLinesSpacing")), Interface._cInfoEnUS);
				// The gaps between rows and columns are restored as whole numbers. btnAccept_Click
				// sends them through DoubleValue.
				ntxbGapBetweenRows.IntValue = int.Parse(((string)_profile.GetValue("CrossSections", "GridGapBetweenRows")), Interface._cInfoEnUS);
				ntxbGapBetweenCols.IntValue = int.Parse(((string)_profile.GetValue("CrossSections", "GridGapBetweenColumns")), Interface._cInfoEnUS);
				ntxbGridPaddingLeft.DoubleValue = int.Parse(((string)_profile.GetValue("CrossSections", "GridLeftPadding")), Interface._cInfoEnUS);
				ntxbGridPaddingRight.DoubleValue = int.Parse(((string)_profile.GetValue("CrossSections", "GridRightPadding")), Interface._cInfoEnUS);
				ntxbGridPaddingTop.DoubleValue = int.Parse(((string)_profile.GetValue("CrossSections", "GridTopPadding")), Interface._cInfoEnUS);
				ntxbGridPaddingBottom.DoubleValue = int.Parse(((string)_profile.GetValue("CrossSections", "GridBottomPadding")), Interface._cInfoEnUS);
				// The tallest-section flag is restored before the grid colors. A throw in any
				// color read below leaves the colors at index 0.
				chkTallestSectAsRef.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "GridTakesTallestSectAsRef")));
				Functions.SetComboBoxColor(cboGridLinesColor, int.Parse(((string)_profile.GetValue("CrossSections", "GridLinesIndexColor"))), int.Parse(((string)_profile.GetValue("CrossSections", "GridLinesRed"))), int.Parse(((string)_profile.GetValue("CrossSections", "GridLinesGreen"))), int.Parse(((string)_profile.GetValue("CrossSections", "GridLinesBlue"))));
				cboGridLinesLayer.Text = (string)_profile.GetValue("CrossSections", "GridLinesLayer");
				Functions.SetComboBoxColor(cboGridFrameColor, int.Parse(((string)_profile.GetValue("CrossSections", "GridFrameIndexColor"))), int.Parse(((string)_profile.GetValue("CrossSections", "GridFrameRed"))), int.Parse(((string)_profile.GetValue("CrossSections", "GridFrameGreen"))), int.Parse(((string)_profile.GetValue("CrossSections", "GridFrameBlue"))));
				
				// Station line settings start here: color, layer, then the left and right offsets.
				Functions.SetComboBoxColor(cboStationLineColor, int.Parse(((string)_profile.GetValue("CrossSections", "StationLinesIndexColor"))), int.Parse(((string)_profile.GetValue("CrossSections", "StationLinesRed"))), int.Parse(((string)_profile.GetValue("CrossSections", "StationLinesGreen"))), int.Parse(((string)_profile.GetValue("CrossSections", "StationLinesBlue"))));
				cboStationLineLayer.Text = (string)_profile.GetValue("CrossSections", "StationLinesLayer");
				// The station line offsets are parsed as doubles. These boxes keep up to three
				// decimals, as their designer format shows.
				ntxbStaLineOffsetDistLeft.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "StationLinesOffsetLeft")), Interface._cInfoEnUS);
				ntxbStaLineOffsetDistRight.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "StationLinesOffsetRight")), Interface._cInfoEnUS);
				ntxbStaLineTextSize.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "StationLinesTxSize")), Interface._cInfoEnUS);
				numStaLineTextDecimalPlaces.Value = decimal.Parse(((string)_profile.GetValue("CrossSections", "StationLinesTxDecPlaces"))   , Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cboStaLineTextColor, int.Parse(((string)_profile.GetValue("CrossSections", "StationLinesTxIndexColor"))), int.Parse(((string)_profile.GetValue("CrossSections", "StationLinesTxRed"))), int.Parse(((string)_profile.GetValue("CrossSections", "StationLinesTxGreen"))), int.Parse(((string)_profile.GetValue("CrossSections", "StationLinesTxBlue"))));
				cboStaLineTextLayer.Text = (string)_profile.GetValue("CrossSections", "StationLinesTxLayer");
				cboStaLineTextStyle.Text = (string)_profile.GetValue("CrossSections", "StationLinesTxStyle");


				// The three placement flags are restored independently. Leaving all three
				// unchecked is accepted here and by btnAccept_Click.
				chkAnnotateElevOffAtSectionCL.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetAnnotateAtCL")));
				chkAnnotateElevOffsetAtSectionEnds.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetAnnotateAtSectEnds")));
				chkAnnotateElevOffsetAtEachVertex.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetAnnotateAtEachVertex")));
				ntxbElevOffsetTxSize.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetTxSize")), Interface._cInfoEnUS);
				numElevOffsetTxDec.Value = decimal.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetTxDecPlaces"))   , Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cboElevOffsetTxColor, int.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetTxIndexColor"))), int.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetTxRed"))), int.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetTxGreen"))), int.Parse(((string)_profile.GetValue("CrossSections", "ElevOffsetTxBlue"))));
				cboElevOffsetTxLayer.Text = (string)_profile.GetValue("CrossSections", "ElevOffsetTxLayer");
                cboElevOffsetTxStyle.Text = (string)_profile.GetValue("CrossSections", "ElevOffsetTxStyle");

                // Each alignment button is set in turn, and setting one true unchecks the others
                // in groupBox13. If the file marks more than one as true, the last one set wins.
                // If all three are false, none stays checked, and btnAccept_Click then sends 3,
                // the same code as right.
                rbtnStaTxAlignLeft.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "StaTxAlignmentLeft")));
				rbtnStaTxAlignCenter.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "StaTxAlignmentCenter")));
				rbtnStaTxAlignRight.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "StaTxAlignmentRight")));

				// The plan view scale pair is restored here, with the same two-number shape as the
				// section scales above.
				ntxbPlanViewScale.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "StaLinesPlanViewScale")), Interface._cInfoEnUS);
				ntxbPlanViewScaleEquals.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "StaLinesPlanViewScaleTo")), Interface._cInfoEnUS);

				// The stacked flag and the four prefix and suffix texts follow. The texts are
				// assigned directly, so an empty stored text gives an empty box.
				chkbStackedElevOffAnnotations.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ElevOffAnnotationTxStacked")));
                txbElevAnnotationTxPrefix.Text = (string)_profile.GetValue("CrossSections", "ElevAnnotationTxPrefix");
                txbElevAnnotationTxSuffix.Text = (string)_profile.GetValue("CrossSections", "ElevAnnotationTxSuffix");
                txbOffAnnotationTxPrefix.Text = (string)_profile.GetValue("CrossSections", "OffsetAnnotationTxPrefix");
                txbOffAnnotationTxSuffix.Text = (string)_profile.GetValue("CrossSections", "OffsetAnnotationTxSuffix");
				// The scale annotation flags and prefixes overwrite the prefix text UpdateLanguage
				// placed in these boxes.
				chkbAnnotateSectHScale.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ScaleHorzAnnotate")));
				chkbAnnotateSectVScale.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "ScaleVertAnnotate")));
				txbSectHScaleTxPrefix.Text = (string)_profile.GetValue("CrossSections", "ScaleHorzPrefix");
				txbSectVScaleTxPrefix.Text = (string)_profile.GetValue("CrossSections", "ScaleVertPrefix");
				ntxbSectScaleTxSize.DoubleValue = double.Parse(((string)_profile.GetValue("CrossSections", "ScaleTxSize")), Interface._cInfoEnUS);
                // The scale text color is read like the others: index then R, G and B, parsed with
                // int.Parse.
                Functions.SetComboBoxColor(cboSectScaleTxColor, int.Parse(((string)_profile.GetValue("CrossSections", "ScaleTxColorIndex"))), int.Parse(((string)_profile.GetValue("CrossSections", "ScaleTxColorRed"))), int.Parse(((string)_profile.GetValue("CrossSections", "ScaleTxColorGreen"))), int.Parse(((string)_profile.GetValue("CrossSections", "ScaleTxColorBlue"))) );
                cboSectScaleTxLayer.Text = (string)_profile.GetValue("CrossSections", "ScaleTxLayer");
                cboSectScaleTxStyle.Text = (string)_profile.GetValue("CrossSections", "ScaleTxStyle");
				// These two keys are read last. Any earlier failure leaves the offset decimal
				// places at the up-down's default and the grid frame box checked, as set in the
				// designer.
				numOffsetDecimalPlaces.Value = decimal.Parse(((string)_profile.GetValue("CrossSections", "OffsetTxDecPlaces")), Interface._cInfoEnUS);
				chkDrawGridFrame.Checked = bool.Parse(((string)_profile.GetValue("CrossSections", "GridFrameDraw")));
            }
			catch{}
		}

		/// <summary>
		/// Returns the list built by btnAccept_Click. It stays empty after Cancel or any close
		/// other than a successful Accept, so callers should check DialogResult before using it.
		/// </summary>
		public string LispString
		{
			get { return _lispString; }
		}

		/// <summary>
		/// The designer also gives btnCancel DialogResult Cancel. This handler sets it again and
		/// closes, without touching the profile file or _lispString.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void chkbAnnotateOffsetDist_CheckedChanged(object sender, System.EventArgs e)
		{
			// Fires only on a real change, including the one LoadSettings can cause. The group's
			// controls are disabled together, but their values are still saved and still sent in
			// the Lisp list.
			grpOffsetAnnotation.Enabled = chkbAnnotateOffsetDist.Checked;
		}

		private void chkbAnnotateGridElevations_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkbDrawGrid_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void ntxbVertLinesSpacing_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Enter in the vertical spacing box moves to the horizontal one. The horizontal box
			// has no Enter handler, so the chain stops there.
			ntxbHorzLinesSpacing.Focus();
		}
		
		/// <summary>
		/// Handles both checking and unchecking of the feet button. With only two buttons in
		/// groupBox1, feet unchecked means meters. Only captions and the station box's UnitsFeet
		/// flag change; no number is converted, so a left offset shown as 40 ft. still reads 40
		/// after the switch, now labelled m.
		/// </summary>
		private void rbtnSectionUnitsFeet_CheckedChanged(object sender, System.EventArgs e)
		{
			//set context to edit section scale parameters
			if(rbtnSectionUnitsFeet.Checked == false)	//meters
			{
				// Each caption comes from Functions.GetTranslatedMessage with a number and an
				// English text. This branch uses 354, 355 and 347 where the feet branch uses 95,
				// 94 and 42. A caption added to one branch needs its counterpart in the other, or
				// it keeps the old unit after a switch.
				lblSectionHScale.Text = lblSectionVScale.Text = Functions.GetTranslatedMessage(354,"meter equals:");
				lblSectionHScaleUnit.Text = lblSectionVScaleUnit.Text = Functions.GetTranslatedMessage(355,"m.");
				// The station box keeps its own unit flag, set here along with the captions. The
				// value already in the box is left as it is.
				ntxbInitialStation.UnitsFeet = false;
				lblStationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(355,"m.");
				lblStationTextSizeUnits.Text = Functions.GetTranslatedMessage(347,"mm.");
				lblOffsetTextSize.Text = Functions.GetTranslatedMessage(347,"mm.");
				lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(355, "m.");
				lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(347,"mm.");
				lblGridVLinesSpacingUnit.Text = lblGridHLinesSpacingUnit.Text = Functions.GetTranslatedMessage(355,"m.");
				lblGapBetweenRowsUnit.Text = lblGapBetweenColsUnits.Text = Functions.GetTranslatedMessage(355,"m.");
				lblGridPaddingLeftUnit.Text = lblGridPaddingRightUnit.Text = lblGridPaddingTopUnit.Text = lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(355,"m.");
				lblStaLineOffsetDistLefttUnit.Text = lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(355,"m.");
				lblStaLineTextSizeUnit.Text = Functions.GetTranslatedMessage(347,"mm.");
				lblOffsetDistLeftUnit.Text = lblOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(355,"m.");
				lblDistBetweenOffsetTextUnit.Text = Functions.GetTranslatedMessage(355,"m.");
				lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(354,"meter equals:");
				lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(355,"m.");
				lblElevOffAnnotTxSizeUnits.Text = lblSectionScaleTxSizeUnits.Text = Functions.GetTranslatedMessage(347,"mm.");
			}
			else //feet
			{
				// The feet branch mirrors the meters branch caption for caption, with the plan
				// view scale labels at the end of each.
				lblSectionHScale.Text = lblSectionVScale.Text = Functions.GetTranslatedMessage(95,"inch equals:");
				lblSectionHScaleUnit.Text = lblSectionVScaleUnit.Text = Functions.GetTranslatedMessage(94,"ft.");
				// The station box switches back to feet. Its DoubleVal is not changed.
				ntxbInitialStation.UnitsFeet = true;
				lblStationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblStationTextSizeUnits.Text = Functions.GetTranslatedMessage(42,"inches");
				lblOffsetTextSize.Text = Functions.GetTranslatedMessage(42,"inches");
				lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(42,"inches");
				lblGridVLinesSpacingUnit.Text = lblGridHLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblGapBetweenRowsUnit.Text = lblGapBetweenColsUnits.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblGridPaddingLeftUnit.Text = lblGridPaddingRightUnit.Text = lblGridPaddingTopUnit.Text = lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblStaLineOffsetDistLefttUnit.Text = lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblStaLineTextSizeUnit.Text = Functions.GetTranslatedMessage(42,"inches");
				lblOffsetDistLeftUnit.Text = lblOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblDistBetweenOffsetTextUnit.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(95,"inch equals:");
				lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(94,"ft.");
				lblElevOffAnnotTxSizeUnits.Text = lblSectionScaleTxSizeUnits.Text = Functions.GetTranslatedMessage(42,"inches");
            }
		}

		private void ntxbSectionHScale_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// The section scale chain runs horizontal value, horizontal equals, vertical value,
			// vertical equals. The last box has no Enter handler.
			ntxbSectionHScaleEquals.Focus();
		}

		private void ntxbSectionHScaleEquals_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Enter on the horizontal equals box moves on to the vertical scale value.
			ntxbSectionVScale.Focus();
		}

		private void ntxbSectionVScale_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Enter on the vertical scale value moves to its equals box, the end of this chain.
			ntxbSectionVScaleEquals.Focus();
		}

		private void ntxbInitialStation_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Enter on the initial station moves to the distance between stations. That box has no
			// Enter handler of its own.
			ntxbDistBetweenStations.Focus();
		}
		
		private void txbStationPrefix_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//handle Enter key pressed
			if(e.KeyChar == (char)13)
			{
				// Character 13 is the carriage return the Enter key produces. Focus moves to the
				// text size box, whose own handler continues to the decimal places.
				ntxbStationTextSize.Focus();
			}
		}
		
		private void ntxbStationTextSize_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Ends the station text chain at the decimal-places up-down.
			numStationDecimalPlaces.Focus();
		}

		private void ntxbOffsetDistLeft_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Enter on the left offset moves to the right offset, which has no Enter handler.
			ntxbOffsetDistRight.Focus();
		}

		private void ntxbOffsetTextSize_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Ends the offset text chain at the decimal-places up-down.
			numOffsetDecimalPlaces.Focus();
		}

		private void ntxbDistBetweenOffsetText_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// The offset text chain starts at the distance between annotations, then text size,
			// then decimal places.
			ntxbOffsetTextSize.Focus();
		}

		/// <summary>
		/// Creates every control, places them on the eight tab pages, applies the form's resources
		/// and wires the Enter-key, CheckedChanged and button handlers. It also sets the starting
		/// values that remain whenever LoadSettings stops early, such as section scales 1 to 4,
		/// offsets 40, station spacing 100 and plan scale 1 to 100. The feet button and the offset
		/// annotation box are checked before their handlers are attached, so building the form
		/// fires neither handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrossSectionOptions));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.ntxbNSectionsPerCol = new AcNumericFBox();
			this.label40 = new System.Windows.Forms.Label();
			this.chkUpdateExistingSections = new System.Windows.Forms.CheckBox();
			this.label21 = new System.Windows.Forms.Label();
			this.cboSectionLayer = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.cboSectionColor = new AcColorComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ntxbSectionVScale = new AcNumericFBox();
			this.ntxbSectionVScaleEquals = new AcNumericFBox();
			this.lblSectionVScaleUnit = new System.Windows.Forms.Label();
			this.lblSectionVScale = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ntxbSectionHScale = new AcNumericFBox();
			this.ntxbSectionHScaleEquals = new AcNumericFBox();
			this.lblSectionHScaleUnit = new System.Windows.Forms.Label();
			this.lblSectionHScale = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbtnSectionUnitsMeters = new System.Windows.Forms.RadioButton();
			this.rbtnSectionUnitsFeet = new System.Windows.Forms.RadioButton();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.rbtnStaTxAlignRight = new System.Windows.Forms.RadioButton();
			this.rbtnStaTxAlignCenter = new System.Windows.Forms.RadioButton();
			this.rbtnStaTxAlignLeft = new System.Windows.Forms.RadioButton();
			this.grpStationAnnotations = new System.Windows.Forms.GroupBox();
			this.txbStationPrefix = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.numStationDecimalPlaces = new System.Windows.Forms.NumericUpDown();
			this.ntxbStationTextSize = new AcNumericFBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cboStationTextStyle = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.cboStationTextLayer = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cboStationTextColor = new AcColorComboBox();
			this.lblStationTextSizeUnits = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblStationDistBetweenTextUnits = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.ntxbDistBetweenStations = new NumericTextBox();
			this.ntxbInitialStation = new StationTextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.chkbAnnotateOffsetDist = new System.Windows.Forms.CheckBox();
			this.grpOffsetAnnotation = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.numOffsetDecimalPlaces = new System.Windows.Forms.NumericUpDown();
			this.ntxbOffsetTextSize = new AcNumericFBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cboOffsetTextStyle = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cboOffsetTextLayer = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cboOffsetTextColor = new AcColorComboBox();
			this.lblOffsetTextSize = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.lblDistBetweenOffsetTextUnit = new System.Windows.Forms.Label();
			this.ntxbDistBetweenOffsetText = new NumericTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.rbtnOffsetTextHorz = new System.Windows.Forms.RadioButton();
			this.rbtnOffsetTextVert = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblOffsetDistLeftUnit = new System.Windows.Forms.Label();
			this.ntxbOffsetDistLeft = new AcNumericFBox();
			this.ntxbOffsetDistRight = new AcNumericFBox();
			this.lblOffsetDistRightUnit = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.chkbAnnotateGridElevations = new System.Windows.Forms.CheckBox();
			this.grpElevationAnnotations = new System.Windows.Forms.GroupBox();
			this.label25 = new System.Windows.Forms.Label();
			this.numElevationDecimalPlaces = new System.Windows.Forms.NumericUpDown();
			this.ntxbElevationTextSize = new AcNumericFBox();
			this.label26 = new System.Windows.Forms.Label();
			this.cboElevationTextStyle = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.cboElevationTextLayer = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.cboElevationTextColor = new AcColorComboBox();
			this.lblElevationTextSizeUnits = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.lblElevationDistBetweenTextUnits = new System.Windows.Forms.Label();
			this.ntxbDistBetweenElevationText = new NumericTextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.rbtnElevationTextHorz = new System.Windows.Forms.RadioButton();
			this.rbtnElevationTextVert = new System.Windows.Forms.RadioButton();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.chkDrawGridFrame = new System.Windows.Forms.CheckBox();
			this.chkbDrawGrid = new System.Windows.Forms.CheckBox();
			this.grpGrid = new System.Windows.Forms.GroupBox();
			this.lblGapBetweenColsUnits = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblGapBetweenRowsUnit = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.ntxbGapBetweenCols = new NumericTextBox();
			this.ntxbGapBetweenRows = new NumericTextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.cboGridLinesLayer = new System.Windows.Forms.ComboBox();
			this.label36 = new System.Windows.Forms.Label();
			this.cboGridFrameColor = new AcColorComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.cboGridLinesColor = new AcColorComboBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.chkTallestSectAsRef = new System.Windows.Forms.CheckBox();
			this.lblGridPaddingBottomUnit = new System.Windows.Forms.Label();
			this.ntxbGridPaddingBottom = new NumericTextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.lblGridPaddingRightUnit = new System.Windows.Forms.Label();
			this.ntxbGridPaddingRight = new NumericTextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.lblGridPaddingTopUnit = new System.Windows.Forms.Label();
			this.ntxbGridPaddingTop = new NumericTextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.lblGridPaddingLeftUnit = new System.Windows.Forms.Label();
			this.ntxbGridPaddingLeft = new NumericTextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.lblGridHLinesSpacingUnit = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.lblGridVLinesSpacingUnit = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.ntxbHorzLinesSpacing = new NumericTextBox();
			this.ntxbVertLinesSpacing = new NumericTextBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.ntxbPlanViewScale = new AcNumericFBox();
            this.ntxbPlanViewScaleEquals = new AcNumericFBox();
            this.lblPlanViewScaleUnits = new System.Windows.Forms.Label();
            this.lblPlanViewScaleEquals = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label43 = new System.Windows.Forms.Label();
			this.numStaLineTextDecimalPlaces = new System.Windows.Forms.NumericUpDown();
			this.ntxbStaLineTextSize = new AcNumericFBox();
			this.label44 = new System.Windows.Forms.Label();
			this.cboStaLineTextStyle = new System.Windows.Forms.ComboBox();
			this.label49 = new System.Windows.Forms.Label();
			this.cboStaLineTextLayer = new System.Windows.Forms.ComboBox();
			this.label50 = new System.Windows.Forms.Label();
			this.cboStaLineTextColor = new AcColorComboBox();
			this.lblStaLineTextSizeUnit = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label55 = new System.Windows.Forms.Label();
			this.lblStaLineOffsetDistLefttUnit = new System.Windows.Forms.Label();
			this.ntxbStaLineOffsetDistLeft = new AcNumericFBox();
			this.ntxbStaLineOffsetDistRight = new AcNumericFBox();
			this.lblStaLineOffsetDistRightUnit = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.cboStationLineLayer = new System.Windows.Forms.ComboBox();
			this.label42 = new System.Windows.Forms.Label();
			this.cboStationLineColor = new AcColorComboBox();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.chkbStackedElevOffAnnotations = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txbOffAnnotationTxSuffix = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.txbElevAnnotationTxSuffix = new System.Windows.Forms.TextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.txbOffAnnotationTxPrefix = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.txbElevAnnotationTxPrefix = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numElevOffsetTxDec = new System.Windows.Forms.NumericUpDown();
			this.ntxbElevOffsetTxSize = new AcNumericFBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxStyle = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxLayer = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxColor = new AcColorComboBox();
			this.lblElevOffAnnotTxSizeUnits = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.chkAnnotateElevOffsetAtEachVertex = new System.Windows.Forms.CheckBox();
			this.chkAnnotateElevOffsetAtSectionEnds = new System.Windows.Forms.CheckBox();
			this.chkAnnotateElevOffAtSectionCL = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.chkbAnnotateSectVScale = new System.Windows.Forms.CheckBox();
            this.chkbAnnotateSectHScale = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txbSectVScaleTxPrefix = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txbSectHScaleTxPrefix = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.ntxbSectScaleTxSize = new AcNumericFBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cboSectScaleTxStyle = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cboSectScaleTxLayer = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cboSectScaleTxColor = new AcColorComboBox();
            this.lblSectionScaleTxSizeUnits = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.grpStationAnnotations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationDecimalPlaces)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.grpOffsetAnnotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetDecimalPlaces)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpElevationAnnotations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevationDecimalPlaces)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grpGrid.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStaLineTextDecimalPlaces)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ntxbNSectionsPerCol);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.chkUpdateExistingSections);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.cboSectionLayer);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.cboSectionColor);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ntxbNSectionsPerCol
            // 
            this.ntxbNSectionsPerCol.AllowNegative = false;
            this.ntxbNSectionsPerCol.AllowZero = false;
            this.ntxbNSectionsPerCol.DecimalPlaces = 0;
            this.ntxbNSectionsPerCol.DecimalValue = new decimal(new int[] {
                5,
                0,
                0,
                0});
            this.ntxbNSectionsPerCol.DoubleValue = 5D;
            this.ntxbNSectionsPerCol.IntValue = 5;
            resources.ApplyResources(this.ntxbNSectionsPerCol, "ntxbNSectionsPerCol");
            this.ntxbNSectionsPerCol.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbNSectionsPerCol.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbNSectionsPerCol.Name = "ntxbNSectionsPerCol";
            this.ntxbNSectionsPerCol.NumberFormat = "0";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // chkUpdateExistingSections
            // 
            resources.ApplyResources(this.chkUpdateExistingSections, "chkUpdateExistingSections");
            this.chkUpdateExistingSections.Checked = true;
            this.chkUpdateExistingSections.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateExistingSections.Name = "chkUpdateExistingSections";
            this.chkUpdateExistingSections.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // cboSectionLayer
            // 
            this.cboSectionLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectionLayer, "cboSectionLayer");
            this.cboSectionLayer.Name = "cboSectionLayer";
            this.cboSectionLayer.Sorted = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // cboSectionColor
            // 
            this.cboSectionColor.AcColor = System.Drawing.Color.Empty;
            this.cboSectionColor.ColorIndex = 0;
            this.cboSectionColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSectionColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectionColor.DropDownWidth = 80;
            this.cboSectionColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectionColor, "cboSectionColor");
            this.cboSectionColor.Name = "cboSectionColor";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ntxbSectionVScale);
            this.groupBox3.Controls.Add(this.ntxbSectionVScaleEquals);
            this.groupBox3.Controls.Add(this.lblSectionVScaleUnit);
            this.groupBox3.Controls.Add(this.lblSectionVScale);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // ntxbSectionVScale
            // 
            this.ntxbSectionVScale.AllowNegative = false;
            this.ntxbSectionVScale.AllowZero = false;
            this.ntxbSectionVScale.DecimalPlaces = 3;
            this.ntxbSectionVScale.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbSectionVScale.DoubleValue = 1D;
            this.ntxbSectionVScale.IntValue = 1;
            resources.ApplyResources(this.ntxbSectionVScale, "ntxbSectionVScale");
            this.ntxbSectionVScale.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbSectionVScale.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbSectionVScale.Name = "ntxbSectionVScale";
            this.ntxbSectionVScale.NumberFormat = "0.000";
            this.ntxbSectionVScale.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbSectionVScale_EnterKeyPressed);
            // 
            // ntxbSectionVScaleEquals
            // 
            this.ntxbSectionVScaleEquals.AllowNegative = false;
            this.ntxbSectionVScaleEquals.AllowZero = false;
            this.ntxbSectionVScaleEquals.DecimalPlaces = 3;
            this.ntxbSectionVScaleEquals.DecimalValue = new decimal(new int[] {
                4,
                0,
                0,
                0});
            this.ntxbSectionVScaleEquals.DoubleValue = 4D;
            this.ntxbSectionVScaleEquals.IntValue = 4;
            resources.ApplyResources(this.ntxbSectionVScaleEquals, "ntxbSectionVScaleEquals");
            this.ntxbSectionVScaleEquals.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbSectionVScaleEquals.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbSectionVScaleEquals.Name = "ntxbSectionVScaleEquals";
            this.ntxbSectionVScaleEquals.NumberFormat = "0.000";
            // 
            // lblSectionVScaleUnit
            // 
            resources.ApplyResources(this.lblSectionVScaleUnit, "lblSectionVScaleUnit");
            this.lblSectionVScaleUnit.Name = "lblSectionVScaleUnit";
            // 
            // lblSectionVScale
            // 
            resources.ApplyResources(this.lblSectionVScale, "lblSectionVScale");
            this.lblSectionVScale.Name = "lblSectionVScale";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ntxbSectionHScale);
            this.groupBox2.Controls.Add(this.ntxbSectionHScaleEquals);
            this.groupBox2.Controls.Add(this.lblSectionHScaleUnit);
            this.groupBox2.Controls.Add(this.lblSectionHScale);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // ntxbSectionHScale
            // 
            this.ntxbSectionHScale.AllowNegative = false;
            this.ntxbSectionHScale.AllowZero = false;
            this.ntxbSectionHScale.DecimalPlaces = 3;
            this.ntxbSectionHScale.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbSectionHScale.DoubleValue = 1D;
            this.ntxbSectionHScale.IntValue = 1;
            resources.ApplyResources(this.ntxbSectionHScale, "ntxbSectionHScale");
            this.ntxbSectionHScale.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbSectionHScale.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbSectionHScale.Name = "ntxbSectionHScale";
            this.ntxbSectionHScale.NumberFormat = "0.000";
            this.ntxbSectionHScale.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbSectionHScale_EnterKeyPressed);
            // 
            // ntxbSectionHScaleEquals
            // 
            this.ntxbSectionHScaleEquals.AllowNegative = false;
            this.ntxbSectionHScaleEquals.AllowZero = false;
            this.ntxbSectionHScaleEquals.DecimalPlaces = 3;
            this.ntxbSectionHScaleEquals.DecimalValue = new decimal(new int[] {
                4,
                0,
                0,
                0});
            this.ntxbSectionHScaleEquals.DoubleValue = 4D;
            this.ntxbSectionHScaleEquals.IntValue = 4;
            resources.ApplyResources(this.ntxbSectionHScaleEquals, "ntxbSectionHScaleEquals");
            this.ntxbSectionHScaleEquals.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbSectionHScaleEquals.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbSectionHScaleEquals.Name = "ntxbSectionHScaleEquals";
            this.ntxbSectionHScaleEquals.NumberFormat = "0.000";
            this.ntxbSectionHScaleEquals.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbSectionHScaleEquals_EnterKeyPressed);
            // 
            // lblSectionHScaleUnit
            // 
            resources.ApplyResources(this.lblSectionHScaleUnit, "lblSectionHScaleUnit");
            this.lblSectionHScaleUnit.Name = "lblSectionHScaleUnit";
            // 
            // lblSectionHScale
            // 
            resources.ApplyResources(this.lblSectionHScale, "lblSectionHScale");
            this.lblSectionHScale.Name = "lblSectionHScale";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnSectionUnitsMeters);
            this.groupBox1.Controls.Add(this.rbtnSectionUnitsFeet);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rbtnSectionUnitsMeters
            // 
            resources.ApplyResources(this.rbtnSectionUnitsMeters, "rbtnSectionUnitsMeters");
            this.rbtnSectionUnitsMeters.Name = "rbtnSectionUnitsMeters";
            this.rbtnSectionUnitsMeters.UseVisualStyleBackColor = true;
            // 
            // rbtnSectionUnitsFeet
            // 
            resources.ApplyResources(this.rbtnSectionUnitsFeet, "rbtnSectionUnitsFeet");
            this.rbtnSectionUnitsFeet.Checked = true;
            this.rbtnSectionUnitsFeet.Name = "rbtnSectionUnitsFeet";
            this.rbtnSectionUnitsFeet.TabStop = true;
            this.rbtnSectionUnitsFeet.UseVisualStyleBackColor = true;
            this.rbtnSectionUnitsFeet.CheckedChanged += new System.EventHandler(this.rbtnSectionUnitsFeet_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.Controls.Add(this.grpStationAnnotations);
            this.tabPage2.Controls.Add(this.lblStationDistBetweenTextUnits);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.ntxbDistBetweenStations);
            this.tabPage2.Controls.Add(this.ntxbInitialStation);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rbtnStaTxAlignRight);
            this.groupBox13.Controls.Add(this.rbtnStaTxAlignCenter);
            this.groupBox13.Controls.Add(this.rbtnStaTxAlignLeft);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // rbtnStaTxAlignRight
            // 
            resources.ApplyResources(this.rbtnStaTxAlignRight, "rbtnStaTxAlignRight");
            this.rbtnStaTxAlignRight.Name = "rbtnStaTxAlignRight";
            this.rbtnStaTxAlignRight.UseVisualStyleBackColor = true;
            // 
            // rbtnStaTxAlignCenter
            // 
            resources.ApplyResources(this.rbtnStaTxAlignCenter, "rbtnStaTxAlignCenter");
            this.rbtnStaTxAlignCenter.Checked = true;
            this.rbtnStaTxAlignCenter.Name = "rbtnStaTxAlignCenter";
            this.rbtnStaTxAlignCenter.TabStop = true;
            this.rbtnStaTxAlignCenter.UseVisualStyleBackColor = true;
            // 
            // rbtnStaTxAlignLeft
            // 
            resources.ApplyResources(this.rbtnStaTxAlignLeft, "rbtnStaTxAlignLeft");
            this.rbtnStaTxAlignLeft.Name = "rbtnStaTxAlignLeft";
            this.rbtnStaTxAlignLeft.UseVisualStyleBackColor = true;
            // 
            // grpStationAnnotations
            // 
            this.grpStationAnnotations.Controls.Add(this.txbStationPrefix);
            this.grpStationAnnotations.Controls.Add(this.label14);
            this.grpStationAnnotations.Controls.Add(this.label6);
            this.grpStationAnnotations.Controls.Add(this.numStationDecimalPlaces);
            this.grpStationAnnotations.Controls.Add(this.ntxbStationTextSize);
            this.grpStationAnnotations.Controls.Add(this.label13);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextStyle);
            this.grpStationAnnotations.Controls.Add(this.label12);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextLayer);
            this.grpStationAnnotations.Controls.Add(this.label11);
            this.grpStationAnnotations.Controls.Add(this.cboStationTextColor);
            this.grpStationAnnotations.Controls.Add(this.lblStationTextSizeUnits);
            this.grpStationAnnotations.Controls.Add(this.label7);
            resources.ApplyResources(this.grpStationAnnotations, "grpStationAnnotations");
            this.grpStationAnnotations.Name = "grpStationAnnotations";
            this.grpStationAnnotations.TabStop = false;
            // 
            // txbStationPrefix
            // 
            resources.ApplyResources(this.txbStationPrefix, "txbStationPrefix");
            this.txbStationPrefix.Name = "txbStationPrefix";
            this.txbStationPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbStationPrefix_KeyPress);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numStationDecimalPlaces
            // 
            resources.ApplyResources(this.numStationDecimalPlaces, "numStationDecimalPlaces");
            this.numStationDecimalPlaces.Maximum = new decimal(new int[] {
                16,
                0,
                0,
                0});
            this.numStationDecimalPlaces.Name = "numStationDecimalPlaces";
            // 
            // ntxbStationTextSize
            // 
            this.ntxbStationTextSize.AllowNegative = false;
            this.ntxbStationTextSize.AllowZero = false;
            this.ntxbStationTextSize.DecimalPlaces = 3;
            this.ntxbStationTextSize.DecimalValue = new decimal(new int[] {
                25,
                0,
                0,
                131072});
            this.ntxbStationTextSize.DoubleValue = 0.25D;
            this.ntxbStationTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbStationTextSize, "ntxbStationTextSize");
            this.ntxbStationTextSize.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbStationTextSize.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbStationTextSize.Name = "ntxbStationTextSize";
            this.ntxbStationTextSize.NumberFormat = "0.000";
            this.ntxbStationTextSize.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbStationTextSize_EnterKeyPressed);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cboStationTextStyle
            // 
            this.cboStationTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationTextStyle, "cboStationTextStyle");
            this.cboStationTextStyle.Name = "cboStationTextStyle";
            this.cboStationTextStyle.Sorted = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cboStationTextLayer
            // 
            this.cboStationTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationTextLayer, "cboStationTextLayer");
            this.cboStationTextLayer.Name = "cboStationTextLayer";
            this.cboStationTextLayer.Sorted = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cboStationTextColor
            // 
            this.cboStationTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboStationTextColor.ColorIndex = 0;
            this.cboStationTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStationTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationTextColor.DropDownWidth = 80;
            this.cboStationTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationTextColor, "cboStationTextColor");
            this.cboStationTextColor.Name = "cboStationTextColor";
            // 
            // lblStationTextSizeUnits
            // 
            resources.ApplyResources(this.lblStationTextSizeUnits, "lblStationTextSizeUnits");
            this.lblStationTextSizeUnits.Name = "lblStationTextSizeUnits";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lblStationDistBetweenTextUnits
            // 
            resources.ApplyResources(this.lblStationDistBetweenTextUnits, "lblStationDistBetweenTextUnits");
            this.lblStationDistBetweenTextUnits.Name = "lblStationDistBetweenTextUnits";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ntxbDistBetweenStations
            // 
            this.ntxbDistBetweenStations.AllowNegative = false;
            this.ntxbDistBetweenStations.AllowZero = false;
            this.ntxbDistBetweenStations.DecimalPlaces = 3;
            this.ntxbDistBetweenStations.DecimalValue = new decimal(new int[] {
                100,
                0,
                0,
                0});
            this.ntxbDistBetweenStations.DoubleValue = 100D;
            this.ntxbDistBetweenStations.Format = "0.000";
            this.ntxbDistBetweenStations.IntValue = 100;
            resources.ApplyResources(this.ntxbDistBetweenStations, "ntxbDistBetweenStations");
            this.ntxbDistBetweenStations.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbDistBetweenStations.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbDistBetweenStations.Name = "ntxbDistBetweenStations";
            this.ntxbDistBetweenStations.ValidNumber = false;
            // 
            // ntxbInitialStation
            // 
            this.ntxbInitialStation.AllowNegative = false;
            this.ntxbInitialStation.AllowZero = true;
            this.ntxbInitialStation.DecimalPlaces = 2;
            this.ntxbInitialStation.DoubleVal = 0D;
            resources.ApplyResources(this.ntxbInitialStation, "ntxbInitialStation");
            this.ntxbInitialStation.Name = "ntxbInitialStation";
            this.ntxbInitialStation.UnitsFeet = true;
            this.ntxbInitialStation.EnterKeyPressed += new StationTextBox.EnterKeyPressedHandler(this.ntxbInitialStation_EnterKeyPressed);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chkbAnnotateOffsetDist);
            this.tabPage3.Controls.Add(this.grpOffsetAnnotation);
            this.tabPage3.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateOffsetDist
            // 
            resources.ApplyResources(this.chkbAnnotateOffsetDist, "chkbAnnotateOffsetDist");
            this.chkbAnnotateOffsetDist.Checked = true;
            this.chkbAnnotateOffsetDist.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateOffsetDist.Name = "chkbAnnotateOffsetDist";
            this.chkbAnnotateOffsetDist.UseVisualStyleBackColor = true;
            this.chkbAnnotateOffsetDist.CheckedChanged += new System.EventHandler(this.chkbAnnotateOffsetDist_CheckedChanged);
            // 
            // grpOffsetAnnotation
            // 
            this.grpOffsetAnnotation.Controls.Add(this.label15);
            this.grpOffsetAnnotation.Controls.Add(this.numOffsetDecimalPlaces);
            this.grpOffsetAnnotation.Controls.Add(this.ntxbOffsetTextSize);
            this.grpOffsetAnnotation.Controls.Add(this.label16);
            this.grpOffsetAnnotation.Controls.Add(this.cboOffsetTextStyle);
            this.grpOffsetAnnotation.Controls.Add(this.label17);
            this.grpOffsetAnnotation.Controls.Add(this.cboOffsetTextLayer);
            this.grpOffsetAnnotation.Controls.Add(this.label18);
            this.grpOffsetAnnotation.Controls.Add(this.cboOffsetTextColor);
            this.grpOffsetAnnotation.Controls.Add(this.lblOffsetTextSize);
            this.grpOffsetAnnotation.Controls.Add(this.label20);
            this.grpOffsetAnnotation.Controls.Add(this.lblDistBetweenOffsetTextUnit);
            this.grpOffsetAnnotation.Controls.Add(this.ntxbDistBetweenOffsetText);
            this.grpOffsetAnnotation.Controls.Add(this.label24);
            this.grpOffsetAnnotation.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.grpOffsetAnnotation, "grpOffsetAnnotation");
            this.grpOffsetAnnotation.Name = "grpOffsetAnnotation";
            this.grpOffsetAnnotation.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // numOffsetDecimalPlaces
            // 
            resources.ApplyResources(this.numOffsetDecimalPlaces, "numOffsetDecimalPlaces");
            this.numOffsetDecimalPlaces.Maximum = new decimal(new int[] {
                16,
                0,
                0,
                0});
            this.numOffsetDecimalPlaces.Name = "numOffsetDecimalPlaces";
            // 
            // ntxbOffsetTextSize
            // 
            this.ntxbOffsetTextSize.AllowNegative = false;
            this.ntxbOffsetTextSize.AllowZero = false;
            this.ntxbOffsetTextSize.DecimalPlaces = 3;
            this.ntxbOffsetTextSize.DecimalValue = new decimal(new int[] {
                125,
                0,
                0,
                196608});
            this.ntxbOffsetTextSize.DoubleValue = 0.125D;
            this.ntxbOffsetTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbOffsetTextSize, "ntxbOffsetTextSize");
            this.ntxbOffsetTextSize.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbOffsetTextSize.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbOffsetTextSize.Name = "ntxbOffsetTextSize";
            this.ntxbOffsetTextSize.NumberFormat = "0.000";
            this.ntxbOffsetTextSize.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbOffsetTextSize_EnterKeyPressed);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // cboOffsetTextStyle
            // 
            this.cboOffsetTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOffsetTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboOffsetTextStyle, "cboOffsetTextStyle");
            this.cboOffsetTextStyle.Name = "cboOffsetTextStyle";
            this.cboOffsetTextStyle.Sorted = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // cboOffsetTextLayer
            // 
            this.cboOffsetTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboOffsetTextLayer, "cboOffsetTextLayer");
            this.cboOffsetTextLayer.Name = "cboOffsetTextLayer";
            this.cboOffsetTextLayer.Sorted = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // cboOffsetTextColor
            // 
            this.cboOffsetTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboOffsetTextColor.ColorIndex = 0;
            this.cboOffsetTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOffsetTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOffsetTextColor.DropDownWidth = 80;
            this.cboOffsetTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboOffsetTextColor, "cboOffsetTextColor");
            this.cboOffsetTextColor.Name = "cboOffsetTextColor";
            // 
            // lblOffsetTextSize
            // 
            resources.ApplyResources(this.lblOffsetTextSize, "lblOffsetTextSize");
            this.lblOffsetTextSize.Name = "lblOffsetTextSize";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // lblDistBetweenOffsetTextUnit
            // 
            resources.ApplyResources(this.lblDistBetweenOffsetTextUnit, "lblDistBetweenOffsetTextUnit");
            this.lblDistBetweenOffsetTextUnit.Name = "lblDistBetweenOffsetTextUnit";
            // 
            // ntxbDistBetweenOffsetText
            // 
            this.ntxbDistBetweenOffsetText.AllowNegative = false;
            this.ntxbDistBetweenOffsetText.AllowZero = false;
            this.ntxbDistBetweenOffsetText.DecimalPlaces = 0;
            this.ntxbDistBetweenOffsetText.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbDistBetweenOffsetText.DoubleValue = 1D;
            this.ntxbDistBetweenOffsetText.Format = "0";
            this.ntxbDistBetweenOffsetText.IntValue = 1;
            resources.ApplyResources(this.ntxbDistBetweenOffsetText, "ntxbDistBetweenOffsetText");
            this.ntxbDistBetweenOffsetText.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbDistBetweenOffsetText.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbDistBetweenOffsetText.Name = "ntxbDistBetweenOffsetText";
            this.ntxbDistBetweenOffsetText.ValidNumber = false;
            this.ntxbDistBetweenOffsetText.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbDistBetweenOffsetText_EnterKeyPressed);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbtnOffsetTextHorz);
            this.groupBox6.Controls.Add(this.rbtnOffsetTextVert);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // rbtnOffsetTextHorz
            // 
            resources.ApplyResources(this.rbtnOffsetTextHorz, "rbtnOffsetTextHorz");
            this.rbtnOffsetTextHorz.Checked = true;
            this.rbtnOffsetTextHorz.Name = "rbtnOffsetTextHorz";
            this.rbtnOffsetTextHorz.TabStop = true;
            this.rbtnOffsetTextHorz.UseVisualStyleBackColor = true;
            // 
            // rbtnOffsetTextVert
            // 
            resources.ApplyResources(this.rbtnOffsetTextVert, "rbtnOffsetTextVert");
            this.rbtnOffsetTextVert.Name = "rbtnOffsetTextVert";
            this.rbtnOffsetTextVert.TabStop = true;
            this.rbtnOffsetTextVert.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.lblOffsetDistLeftUnit);
            this.groupBox4.Controls.Add(this.ntxbOffsetDistLeft);
            this.groupBox4.Controls.Add(this.ntxbOffsetDistRight);
            this.groupBox4.Controls.Add(this.lblOffsetDistRightUnit);
            this.groupBox4.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblOffsetDistLeftUnit
            // 
            resources.ApplyResources(this.lblOffsetDistLeftUnit, "lblOffsetDistLeftUnit");
            this.lblOffsetDistLeftUnit.Name = "lblOffsetDistLeftUnit";
            // 
            // ntxbOffsetDistLeft
            // 
            this.ntxbOffsetDistLeft.AllowNegative = false;
            this.ntxbOffsetDistLeft.AllowZero = true;
            this.ntxbOffsetDistLeft.DecimalPlaces = 3;
            this.ntxbOffsetDistLeft.DecimalValue = new decimal(new int[] {
                40,
                0,
                0,
                0});
            this.ntxbOffsetDistLeft.DoubleValue = 40D;
            this.ntxbOffsetDistLeft.IntValue = 40;
            resources.ApplyResources(this.ntxbOffsetDistLeft, "ntxbOffsetDistLeft");
            this.ntxbOffsetDistLeft.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbOffsetDistLeft.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbOffsetDistLeft.Name = "ntxbOffsetDistLeft";
            this.ntxbOffsetDistLeft.NumberFormat = "0.000";
            this.ntxbOffsetDistLeft.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbOffsetDistLeft_EnterKeyPressed);
            // 
            // ntxbOffsetDistRight
            // 
            this.ntxbOffsetDistRight.AllowNegative = false;
            this.ntxbOffsetDistRight.AllowZero = true;
            this.ntxbOffsetDistRight.DecimalPlaces = 3;
            this.ntxbOffsetDistRight.DecimalValue = new decimal(new int[] {
                40,
                0,
                0,
                0});
            this.ntxbOffsetDistRight.DoubleValue = 40D;
            this.ntxbOffsetDistRight.IntValue = 40;
            resources.ApplyResources(this.ntxbOffsetDistRight, "ntxbOffsetDistRight");
            this.ntxbOffsetDistRight.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbOffsetDistRight.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbOffsetDistRight.Name = "ntxbOffsetDistRight";
            this.ntxbOffsetDistRight.NumberFormat = "0.000";
            // 
            // lblOffsetDistRightUnit
            // 
            resources.ApplyResources(this.lblOffsetDistRightUnit, "lblOffsetDistRightUnit");
            this.lblOffsetDistRightUnit.Name = "lblOffsetDistRightUnit";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkbAnnotateGridElevations);
            this.tabPage4.Controls.Add(this.grpElevationAnnotations);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateGridElevations
            // 
            resources.ApplyResources(this.chkbAnnotateGridElevations, "chkbAnnotateGridElevations");
            this.chkbAnnotateGridElevations.Checked = true;
            this.chkbAnnotateGridElevations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateGridElevations.Name = "chkbAnnotateGridElevations";
            this.chkbAnnotateGridElevations.UseVisualStyleBackColor = true;
            this.chkbAnnotateGridElevations.CheckedChanged += new System.EventHandler(this.chkbAnnotateGridElevations_CheckedChanged);
            // 
            // grpElevationAnnotations
            // 
            this.grpElevationAnnotations.Controls.Add(this.label25);
            this.grpElevationAnnotations.Controls.Add(this.numElevationDecimalPlaces);
            this.grpElevationAnnotations.Controls.Add(this.ntxbElevationTextSize);
            this.grpElevationAnnotations.Controls.Add(this.label26);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextStyle);
            this.grpElevationAnnotations.Controls.Add(this.label27);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextLayer);
            this.grpElevationAnnotations.Controls.Add(this.label28);
            this.grpElevationAnnotations.Controls.Add(this.cboElevationTextColor);
            this.grpElevationAnnotations.Controls.Add(this.lblElevationTextSizeUnits);
            this.grpElevationAnnotations.Controls.Add(this.label29);
            this.grpElevationAnnotations.Controls.Add(this.lblElevationDistBetweenTextUnits);
            this.grpElevationAnnotations.Controls.Add(this.ntxbDistBetweenElevationText);
            this.grpElevationAnnotations.Controls.Add(this.label30);
            this.grpElevationAnnotations.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.grpElevationAnnotations, "grpElevationAnnotations");
            this.grpElevationAnnotations.Name = "grpElevationAnnotations";
            this.grpElevationAnnotations.TabStop = false;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // numElevationDecimalPlaces
            // 
            resources.ApplyResources(this.numElevationDecimalPlaces, "numElevationDecimalPlaces");
            this.numElevationDecimalPlaces.Maximum = new decimal(new int[] {
                16,
                0,
                0,
                0});
            this.numElevationDecimalPlaces.Name = "numElevationDecimalPlaces";
            // 
            // ntxbElevationTextSize
            // 
            this.ntxbElevationTextSize.AllowNegative = false;
            this.ntxbElevationTextSize.AllowZero = false;
            this.ntxbElevationTextSize.DecimalPlaces = 3;
            this.ntxbElevationTextSize.DecimalValue = new decimal(new int[] {
                125,
                0,
                0,
                196608});
            this.ntxbElevationTextSize.DoubleValue = 0.125D;
            this.ntxbElevationTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbElevationTextSize, "ntxbElevationTextSize");
            this.ntxbElevationTextSize.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbElevationTextSize.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbElevationTextSize.Name = "ntxbElevationTextSize";
            this.ntxbElevationTextSize.NumberFormat = "0.000";
            this.ntxbElevationTextSize.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbElevationTextSize_EnterKeyPressed);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // cboElevationTextStyle
            // 
            this.cboElevationTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevationTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevationTextStyle, "cboElevationTextStyle");
            this.cboElevationTextStyle.Name = "cboElevationTextStyle";
            this.cboElevationTextStyle.Sorted = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // cboElevationTextLayer
            // 
            this.cboElevationTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevationTextLayer, "cboElevationTextLayer");
            this.cboElevationTextLayer.Name = "cboElevationTextLayer";
            this.cboElevationTextLayer.Sorted = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // cboElevationTextColor
            // 
            this.cboElevationTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevationTextColor.ColorIndex = 0;
            this.cboElevationTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevationTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevationTextColor.DropDownWidth = 80;
            this.cboElevationTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevationTextColor, "cboElevationTextColor");
            this.cboElevationTextColor.Name = "cboElevationTextColor";
            // 
            // lblElevationTextSizeUnits
            // 
            resources.ApplyResources(this.lblElevationTextSizeUnits, "lblElevationTextSizeUnits");
            this.lblElevationTextSizeUnits.Name = "lblElevationTextSizeUnits";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // lblElevationDistBetweenTextUnits
            // 
            resources.ApplyResources(this.lblElevationDistBetweenTextUnits, "lblElevationDistBetweenTextUnits");
            this.lblElevationDistBetweenTextUnits.Name = "lblElevationDistBetweenTextUnits";
            // 
            // ntxbDistBetweenElevationText
            // 
            this.ntxbDistBetweenElevationText.AllowNegative = false;
            this.ntxbDistBetweenElevationText.AllowZero = false;
            this.ntxbDistBetweenElevationText.DecimalPlaces = 0;
            this.ntxbDistBetweenElevationText.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbDistBetweenElevationText.DoubleValue = 1D;
            this.ntxbDistBetweenElevationText.Format = "0";
            this.ntxbDistBetweenElevationText.IntValue = 1;
            resources.ApplyResources(this.ntxbDistBetweenElevationText, "ntxbDistBetweenElevationText");
            this.ntxbDistBetweenElevationText.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbDistBetweenElevationText.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbDistBetweenElevationText.Name = "ntxbDistBetweenElevationText";
            this.ntxbDistBetweenElevationText.ValidNumber = false;
            this.ntxbDistBetweenElevationText.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbDistBetweenElevationText_EnterKeyPressed);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rbtnElevationTextHorz);
            this.groupBox7.Controls.Add(this.rbtnElevationTextVert);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // rbtnElevationTextHorz
            // 
            resources.ApplyResources(this.rbtnElevationTextHorz, "rbtnElevationTextHorz");
            this.rbtnElevationTextHorz.Checked = true;
            this.rbtnElevationTextHorz.Name = "rbtnElevationTextHorz";
            this.rbtnElevationTextHorz.TabStop = true;
            this.rbtnElevationTextHorz.UseVisualStyleBackColor = true;
            // 
            // rbtnElevationTextVert
            // 
            resources.ApplyResources(this.rbtnElevationTextVert, "rbtnElevationTextVert");
            this.rbtnElevationTextVert.Name = "rbtnElevationTextVert";
            this.rbtnElevationTextVert.TabStop = true;
            this.rbtnElevationTextVert.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.chkDrawGridFrame);
            this.tabPage5.Controls.Add(this.chkbDrawGrid);
            this.tabPage5.Controls.Add(this.grpGrid);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // chkDrawGridFrame
            // 
            resources.ApplyResources(this.chkDrawGridFrame, "chkDrawGridFrame");
            this.chkDrawGridFrame.Checked = true;
            this.chkDrawGridFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrawGridFrame.Name = "chkDrawGridFrame";
            this.chkDrawGridFrame.UseVisualStyleBackColor = true;
            // 
            // chkbDrawGrid
            // 
            resources.ApplyResources(this.chkbDrawGrid, "chkbDrawGrid");
            this.chkbDrawGrid.Checked = true;
            this.chkbDrawGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDrawGrid.Name = "chkbDrawGrid";
            this.chkbDrawGrid.UseVisualStyleBackColor = true;
            this.chkbDrawGrid.CheckedChanged += new System.EventHandler(this.chkbDrawGrid_CheckedChanged);
            // 
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.lblGapBetweenColsUnits);
            this.grpGrid.Controls.Add(this.label3);
            this.grpGrid.Controls.Add(this.lblGapBetweenRowsUnit);
            this.grpGrid.Controls.Add(this.label10);
            this.grpGrid.Controls.Add(this.ntxbGapBetweenCols);
            this.grpGrid.Controls.Add(this.ntxbGapBetweenRows);
            this.grpGrid.Controls.Add(this.label37);
            this.grpGrid.Controls.Add(this.cboGridLinesLayer);
            this.grpGrid.Controls.Add(this.label36);
            this.grpGrid.Controls.Add(this.cboGridFrameColor);
            this.grpGrid.Controls.Add(this.label35);
            this.grpGrid.Controls.Add(this.cboGridLinesColor);
            this.grpGrid.Controls.Add(this.groupBox9);
            this.grpGrid.Controls.Add(this.lblGridHLinesSpacingUnit);
            this.grpGrid.Controls.Add(this.label38);
            this.grpGrid.Controls.Add(this.lblGridVLinesSpacingUnit);
            this.grpGrid.Controls.Add(this.label39);
            this.grpGrid.Controls.Add(this.ntxbHorzLinesSpacing);
            this.grpGrid.Controls.Add(this.ntxbVertLinesSpacing);
            resources.ApplyResources(this.grpGrid, "grpGrid");
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.TabStop = false;
            // 
            // lblGapBetweenColsUnits
            // 
            resources.ApplyResources(this.lblGapBetweenColsUnits, "lblGapBetweenColsUnits");
            this.lblGapBetweenColsUnits.Name = "lblGapBetweenColsUnits";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblGapBetweenRowsUnit
            // 
            resources.ApplyResources(this.lblGapBetweenRowsUnit, "lblGapBetweenRowsUnit");
            this.lblGapBetweenRowsUnit.Name = "lblGapBetweenRowsUnit";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ntxbGapBetweenCols
            // 
            this.ntxbGapBetweenCols.AllowNegative = false;
            this.ntxbGapBetweenCols.AllowZero = true;
            this.ntxbGapBetweenCols.DecimalPlaces = 0;
            this.ntxbGapBetweenCols.DecimalValue = new decimal(new int[] {
                3,
                0,
                0,
                0});
            this.ntxbGapBetweenCols.DoubleValue = 3D;
            this.ntxbGapBetweenCols.Format = "0";
            this.ntxbGapBetweenCols.IntValue = 3;
            resources.ApplyResources(this.ntxbGapBetweenCols, "ntxbGapBetweenCols");
            this.ntxbGapBetweenCols.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbGapBetweenCols.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbGapBetweenCols.Name = "ntxbGapBetweenCols";
            this.ntxbGapBetweenCols.ValidNumber = false;
            // 
            // ntxbGapBetweenRows
            // 
            this.ntxbGapBetweenRows.AllowNegative = false;
            this.ntxbGapBetweenRows.AllowZero = true;
            this.ntxbGapBetweenRows.DecimalPlaces = 0;
            this.ntxbGapBetweenRows.DecimalValue = new decimal(new int[] {
                3,
                0,
                0,
                0});
            this.ntxbGapBetweenRows.DoubleValue = 3D;
            this.ntxbGapBetweenRows.Format = "0";
            this.ntxbGapBetweenRows.IntValue = 3;
            resources.ApplyResources(this.ntxbGapBetweenRows, "ntxbGapBetweenRows");
            this.ntxbGapBetweenRows.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbGapBetweenRows.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbGapBetweenRows.Name = "ntxbGapBetweenRows";
            this.ntxbGapBetweenRows.ValidNumber = false;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // cboGridLinesLayer
            // 
            this.cboGridLinesLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboGridLinesLayer, "cboGridLinesLayer");
            this.cboGridLinesLayer.Name = "cboGridLinesLayer";
            this.cboGridLinesLayer.Sorted = true;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // cboGridFrameColor
            // 
            this.cboGridFrameColor.AcColor = System.Drawing.Color.Empty;
            this.cboGridFrameColor.ColorIndex = 0;
            this.cboGridFrameColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGridFrameColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGridFrameColor.DropDownWidth = 80;
            this.cboGridFrameColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboGridFrameColor, "cboGridFrameColor");
            this.cboGridFrameColor.Name = "cboGridFrameColor";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // cboGridLinesColor
            // 
            this.cboGridLinesColor.AcColor = System.Drawing.Color.Empty;
            this.cboGridLinesColor.ColorIndex = 0;
            this.cboGridLinesColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGridLinesColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGridLinesColor.DropDownWidth = 80;
            this.cboGridLinesColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboGridLinesColor, "cboGridLinesColor");
            this.cboGridLinesColor.Name = "cboGridLinesColor";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkTallestSectAsRef);
            this.groupBox9.Controls.Add(this.lblGridPaddingBottomUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingBottom);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.lblGridPaddingRightUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingRight);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.lblGridPaddingTopUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingTop);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.lblGridPaddingLeftUnit);
            this.groupBox9.Controls.Add(this.ntxbGridPaddingLeft);
            this.groupBox9.Controls.Add(this.label33);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // chkTallestSectAsRef
            // 
            resources.ApplyResources(this.chkTallestSectAsRef, "chkTallestSectAsRef");
            this.chkTallestSectAsRef.Checked = true;
            this.chkTallestSectAsRef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTallestSectAsRef.Name = "chkTallestSectAsRef";
            this.chkTallestSectAsRef.UseVisualStyleBackColor = true;
            // 
            // lblGridPaddingBottomUnit
            // 
            resources.ApplyResources(this.lblGridPaddingBottomUnit, "lblGridPaddingBottomUnit");
            this.lblGridPaddingBottomUnit.Name = "lblGridPaddingBottomUnit";
            // 
            // ntxbGridPaddingBottom
            // 
            this.ntxbGridPaddingBottom.AllowNegative = false;
            this.ntxbGridPaddingBottom.AllowZero = true;
            this.ntxbGridPaddingBottom.DecimalPlaces = 0;
            this.ntxbGridPaddingBottom.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbGridPaddingBottom.DoubleValue = 1D;
            this.ntxbGridPaddingBottom.Format = "0";
            this.ntxbGridPaddingBottom.IntValue = 1;
            resources.ApplyResources(this.ntxbGridPaddingBottom, "ntxbGridPaddingBottom");
            this.ntxbGridPaddingBottom.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbGridPaddingBottom.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbGridPaddingBottom.Name = "ntxbGridPaddingBottom";
            this.ntxbGridPaddingBottom.ValidNumber = false;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // lblGridPaddingRightUnit
            // 
            resources.ApplyResources(this.lblGridPaddingRightUnit, "lblGridPaddingRightUnit");
            this.lblGridPaddingRightUnit.Name = "lblGridPaddingRightUnit";
            // 
            // ntxbGridPaddingRight
            // 
            this.ntxbGridPaddingRight.AllowNegative = false;
            this.ntxbGridPaddingRight.AllowZero = true;
            this.ntxbGridPaddingRight.DecimalPlaces = 0;
            this.ntxbGridPaddingRight.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbGridPaddingRight.DoubleValue = 1D;
            this.ntxbGridPaddingRight.Format = "0";
            this.ntxbGridPaddingRight.IntValue = 1;
            resources.ApplyResources(this.ntxbGridPaddingRight, "ntxbGridPaddingRight");
            this.ntxbGridPaddingRight.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbGridPaddingRight.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbGridPaddingRight.Name = "ntxbGridPaddingRight";
            this.ntxbGridPaddingRight.ValidNumber = false;
            this.ntxbGridPaddingRight.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingRight_EnterKeyPressed);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // lblGridPaddingTopUnit
            // 
            resources.ApplyResources(this.lblGridPaddingTopUnit, "lblGridPaddingTopUnit");
            this.lblGridPaddingTopUnit.Name = "lblGridPaddingTopUnit";
            // 
            // ntxbGridPaddingTop
            // 
            this.ntxbGridPaddingTop.AllowNegative = false;
            this.ntxbGridPaddingTop.AllowZero = true;
            this.ntxbGridPaddingTop.DecimalPlaces = 0;
            this.ntxbGridPaddingTop.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbGridPaddingTop.DoubleValue = 1D;
            this.ntxbGridPaddingTop.Format = "0";
            this.ntxbGridPaddingTop.IntValue = 1;
            resources.ApplyResources(this.ntxbGridPaddingTop, "ntxbGridPaddingTop");
            this.ntxbGridPaddingTop.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbGridPaddingTop.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbGridPaddingTop.Name = "ntxbGridPaddingTop";
            this.ntxbGridPaddingTop.ValidNumber = false;
            this.ntxbGridPaddingTop.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingTop_EnterKeyPressed);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // lblGridPaddingLeftUnit
            // 
            resources.ApplyResources(this.lblGridPaddingLeftUnit, "lblGridPaddingLeftUnit");
            this.lblGridPaddingLeftUnit.Name = "lblGridPaddingLeftUnit";
            // 
            // ntxbGridPaddingLeft
            // 
            this.ntxbGridPaddingLeft.AllowNegative = false;
            this.ntxbGridPaddingLeft.AllowZero = true;
            this.ntxbGridPaddingLeft.DecimalPlaces = 0;
            this.ntxbGridPaddingLeft.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbGridPaddingLeft.DoubleValue = 1D;
            this.ntxbGridPaddingLeft.Format = "0";
            this.ntxbGridPaddingLeft.IntValue = 1;
            resources.ApplyResources(this.ntxbGridPaddingLeft, "ntxbGridPaddingLeft");
            this.ntxbGridPaddingLeft.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbGridPaddingLeft.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbGridPaddingLeft.Name = "ntxbGridPaddingLeft";
            this.ntxbGridPaddingLeft.ValidNumber = false;
            this.ntxbGridPaddingLeft.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingLeft_EnterKeyPressed);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // lblGridHLinesSpacingUnit
            // 
            resources.ApplyResources(this.lblGridHLinesSpacingUnit, "lblGridHLinesSpacingUnit");
            this.lblGridHLinesSpacingUnit.Name = "lblGridHLinesSpacingUnit";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // lblGridVLinesSpacingUnit
            // 
            resources.ApplyResources(this.lblGridVLinesSpacingUnit, "lblGridVLinesSpacingUnit");
            this.lblGridVLinesSpacingUnit.Name = "lblGridVLinesSpacingUnit";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // ntxbHorzLinesSpacing
            // 
            this.ntxbHorzLinesSpacing.AllowNegative = false;
            this.ntxbHorzLinesSpacing.AllowZero = false;
            this.ntxbHorzLinesSpacing.DecimalPlaces = 0;
            this.ntxbHorzLinesSpacing.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbHorzLinesSpacing.DoubleValue = 1D;
            this.ntxbHorzLinesSpacing.Format = "0";
            this.ntxbHorzLinesSpacing.IntValue = 1;
            resources.ApplyResources(this.ntxbHorzLinesSpacing, "ntxbHorzLinesSpacing");
            this.ntxbHorzLinesSpacing.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbHorzLinesSpacing.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbHorzLinesSpacing.Name = "ntxbHorzLinesSpacing";
            this.ntxbHorzLinesSpacing.ValidNumber = false;
            // 
            // ntxbVertLinesSpacing
            // 
            this.ntxbVertLinesSpacing.AllowNegative = false;
            this.ntxbVertLinesSpacing.AllowZero = false;
            this.ntxbVertLinesSpacing.DecimalPlaces = 0;
            this.ntxbVertLinesSpacing.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbVertLinesSpacing.DoubleValue = 1D;
            this.ntxbVertLinesSpacing.Format = "0";
            this.ntxbVertLinesSpacing.IntValue = 1;
            resources.ApplyResources(this.ntxbVertLinesSpacing, "ntxbVertLinesSpacing");
            this.ntxbVertLinesSpacing.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbVertLinesSpacing.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbVertLinesSpacing.Name = "ntxbVertLinesSpacing";
            this.ntxbVertLinesSpacing.ValidNumber = false;
            this.ntxbVertLinesSpacing.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbVertLinesSpacing_EnterKeyPressed);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox16);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.ntxbPlanViewScale);
            this.groupBox16.Controls.Add(this.ntxbPlanViewScaleEquals);
            this.groupBox16.Controls.Add(this.lblPlanViewScaleUnits);
            this.groupBox16.Controls.Add(this.lblPlanViewScaleEquals);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            this.groupBox16.Enter += new System.EventHandler(this.groupBox16_Enter);
            // 
            // ntxbPlanViewScale
            // 
            this.ntxbPlanViewScale.AllowNegative = false;
            this.ntxbPlanViewScale.AllowZero = false;
            this.ntxbPlanViewScale.DecimalPlaces = 3;
            this.ntxbPlanViewScale.DecimalValue = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.ntxbPlanViewScale.DoubleValue = 1D;
            this.ntxbPlanViewScale.IntValue = 1;
            resources.ApplyResources(this.ntxbPlanViewScale, "ntxbPlanViewScale");
            this.ntxbPlanViewScale.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbPlanViewScale.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbPlanViewScale.Name = "ntxbPlanViewScale";
            this.ntxbPlanViewScale.NumberFormat = "0.000";
            // 
            // ntxbPlanViewScaleEquals
            // 
            this.ntxbPlanViewScaleEquals.AllowNegative = false;
            this.ntxbPlanViewScaleEquals.AllowZero = false;
            this.ntxbPlanViewScaleEquals.DecimalPlaces = 3;
            this.ntxbPlanViewScaleEquals.DecimalValue = new decimal(new int[] {
                100,
                0,
                0,
                0});
            this.ntxbPlanViewScaleEquals.DoubleValue = 100D;
            this.ntxbPlanViewScaleEquals.IntValue = 100;
            resources.ApplyResources(this.ntxbPlanViewScaleEquals, "ntxbPlanViewScaleEquals");
            this.ntxbPlanViewScaleEquals.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbPlanViewScaleEquals.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbPlanViewScaleEquals.Name = "ntxbPlanViewScaleEquals";
            this.ntxbPlanViewScaleEquals.NumberFormat = "0.000";
            // 
            // lblPlanViewScaleUnits
            // 
            resources.ApplyResources(this.lblPlanViewScaleUnits, "lblPlanViewScaleUnits");
            this.lblPlanViewScaleUnits.Name = "lblPlanViewScaleUnits";
            // 
            // lblPlanViewScaleEquals
            // 
            resources.ApplyResources(this.lblPlanViewScaleEquals, "lblPlanViewScaleEquals");
            this.lblPlanViewScaleEquals.Name = "lblPlanViewScaleEquals";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label43);
            this.groupBox11.Controls.Add(this.numStaLineTextDecimalPlaces);
            this.groupBox11.Controls.Add(this.ntxbStaLineTextSize);
            this.groupBox11.Controls.Add(this.label44);
            this.groupBox11.Controls.Add(this.cboStaLineTextStyle);
            this.groupBox11.Controls.Add(this.label49);
            this.groupBox11.Controls.Add(this.cboStaLineTextLayer);
            this.groupBox11.Controls.Add(this.label50);
            this.groupBox11.Controls.Add(this.cboStaLineTextColor);
            this.groupBox11.Controls.Add(this.lblStaLineTextSizeUnit);
            this.groupBox11.Controls.Add(this.label52);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // numStaLineTextDecimalPlaces
            // 
            resources.ApplyResources(this.numStaLineTextDecimalPlaces, "numStaLineTextDecimalPlaces");
            this.numStaLineTextDecimalPlaces.Maximum = new decimal(new int[] {
                16,
                0,
                0,
                0});
            this.numStaLineTextDecimalPlaces.Name = "numStaLineTextDecimalPlaces";
            // 
            // ntxbStaLineTextSize
            // 
            this.ntxbStaLineTextSize.AllowNegative = false;
            this.ntxbStaLineTextSize.AllowZero = false;
            this.ntxbStaLineTextSize.DecimalPlaces = 3;
            this.ntxbStaLineTextSize.DecimalValue = new decimal(new int[] {
                125,
                0,
                0,
                196608});
            this.ntxbStaLineTextSize.DoubleValue = 0.125D;
            this.ntxbStaLineTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbStaLineTextSize, "ntxbStaLineTextSize");
            this.ntxbStaLineTextSize.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbStaLineTextSize.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbStaLineTextSize.Name = "ntxbStaLineTextSize";
            this.ntxbStaLineTextSize.NumberFormat = "0.000";
            this.ntxbStaLineTextSize.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbStaLineTextSize_EnterKeyPressed);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // cboStaLineTextStyle
            // 
            this.cboStaLineTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaLineTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboStaLineTextStyle, "cboStaLineTextStyle");
            this.cboStaLineTextStyle.Name = "cboStaLineTextStyle";
            this.cboStaLineTextStyle.Sorted = true;
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // cboStaLineTextLayer
            // 
            this.cboStaLineTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboStaLineTextLayer, "cboStaLineTextLayer");
            this.cboStaLineTextLayer.Name = "cboStaLineTextLayer";
            this.cboStaLineTextLayer.Sorted = true;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // cboStaLineTextColor
            // 
            this.cboStaLineTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboStaLineTextColor.ColorIndex = 0;
            this.cboStaLineTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStaLineTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaLineTextColor.DropDownWidth = 80;
            this.cboStaLineTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboStaLineTextColor, "cboStaLineTextColor");
            this.cboStaLineTextColor.Name = "cboStaLineTextColor";
            // 
            // lblStaLineTextSizeUnit
            // 
            resources.ApplyResources(this.lblStaLineTextSizeUnit, "lblStaLineTextSizeUnit");
            this.lblStaLineTextSizeUnit.Name = "lblStaLineTextSizeUnit";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.cboStationLineLayer);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.cboStationLineColor);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label55);
            this.groupBox10.Controls.Add(this.lblStaLineOffsetDistLefttUnit);
            this.groupBox10.Controls.Add(this.ntxbStaLineOffsetDistLeft);
            this.groupBox10.Controls.Add(this.ntxbStaLineOffsetDistRight);
            this.groupBox10.Controls.Add(this.lblStaLineOffsetDistRightUnit);
            this.groupBox10.Controls.Add(this.label48);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // lblStaLineOffsetDistLefttUnit
            // 
            resources.ApplyResources(this.lblStaLineOffsetDistLefttUnit, "lblStaLineOffsetDistLefttUnit");
            this.lblStaLineOffsetDistLefttUnit.Name = "lblStaLineOffsetDistLefttUnit";
            // 
            // ntxbStaLineOffsetDistLeft
            // 
            this.ntxbStaLineOffsetDistLeft.AllowNegative = false;
            this.ntxbStaLineOffsetDistLeft.AllowZero = false;
            this.ntxbStaLineOffsetDistLeft.DecimalPlaces = 3;
            this.ntxbStaLineOffsetDistLeft.DecimalValue = new decimal(new int[] {
                40,
                0,
                0,
                0});
            this.ntxbStaLineOffsetDistLeft.DoubleValue = 40D;
            this.ntxbStaLineOffsetDistLeft.IntValue = 40;
            resources.ApplyResources(this.ntxbStaLineOffsetDistLeft, "ntxbStaLineOffsetDistLeft");
            this.ntxbStaLineOffsetDistLeft.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbStaLineOffsetDistLeft.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbStaLineOffsetDistLeft.Name = "ntxbStaLineOffsetDistLeft";
            this.ntxbStaLineOffsetDistLeft.NumberFormat = "0.000";
            this.ntxbStaLineOffsetDistLeft.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbStaLineOffsetDistLeft_EnterKeyPressed);
            // 
            // ntxbStaLineOffsetDistRight
            // 
            this.ntxbStaLineOffsetDistRight.AllowNegative = false;
            this.ntxbStaLineOffsetDistRight.AllowZero = false;
            this.ntxbStaLineOffsetDistRight.DecimalPlaces = 3;
            this.ntxbStaLineOffsetDistRight.DecimalValue = new decimal(new int[] {
                40,
                0,
                0,
                0});
            this.ntxbStaLineOffsetDistRight.DoubleValue = 40D;
            this.ntxbStaLineOffsetDistRight.IntValue = 40;
            resources.ApplyResources(this.ntxbStaLineOffsetDistRight, "ntxbStaLineOffsetDistRight");
            this.ntxbStaLineOffsetDistRight.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbStaLineOffsetDistRight.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbStaLineOffsetDistRight.Name = "ntxbStaLineOffsetDistRight";
            this.ntxbStaLineOffsetDistRight.NumberFormat = "0.000";
            // 
            // lblStaLineOffsetDistRightUnit
            // 
            resources.ApplyResources(this.lblStaLineOffsetDistRightUnit, "lblStaLineOffsetDistRightUnit");
            this.lblStaLineOffsetDistRightUnit.Name = "lblStaLineOffsetDistRightUnit";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // cboStationLineLayer
            // 
            this.cboStationLineLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationLineLayer, "cboStationLineLayer");
            this.cboStationLineLayer.Name = "cboStationLineLayer";
            this.cboStationLineLayer.Sorted = true;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // cboStationLineColor
            // 
            this.cboStationLineColor.AcColor = System.Drawing.Color.Empty;
            this.cboStationLineColor.ColorIndex = 0;
            this.cboStationLineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStationLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationLineColor.DropDownWidth = 80;
            this.cboStationLineColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboStationLineColor, "cboStationLineColor");
            this.cboStationLineColor.Name = "cboStationLineColor";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.chkbStackedElevOffAnnotations);
            this.tabPage7.Controls.Add(this.groupBox5);
            this.tabPage7.Controls.Add(this.chkAnnotateElevOffsetAtEachVertex);
            this.tabPage7.Controls.Add(this.chkAnnotateElevOffsetAtSectionEnds);
            this.tabPage7.Controls.Add(this.chkAnnotateElevOffAtSectionCL);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // chkbStackedElevOffAnnotations
            // 
            resources.ApplyResources(this.chkbStackedElevOffAnnotations, "chkbStackedElevOffAnnotations");
            this.chkbStackedElevOffAnnotations.Checked = true;
            this.chkbStackedElevOffAnnotations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbStackedElevOffAnnotations.Name = "chkbStackedElevOffAnnotations";
            this.chkbStackedElevOffAnnotations.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txbOffAnnotationTxSuffix);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.txbElevAnnotationTxSuffix);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.txbOffAnnotationTxPrefix);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.txbElevAnnotationTxPrefix);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.numElevOffsetTxDec);
            this.groupBox5.Controls.Add(this.ntxbElevOffsetTxSize);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxStyle);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxLayer);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxColor);
            this.groupBox5.Controls.Add(this.lblElevOffAnnotTxSizeUnits);
            this.groupBox5.Controls.Add(this.label46);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // txbOffAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbOffAnnotationTxSuffix, "txbOffAnnotationTxSuffix");
            this.txbOffAnnotationTxSuffix.Name = "txbOffAnnotationTxSuffix";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // txbElevAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
            this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // txbOffAnnotationTxPrefix
            // 
            resources.ApplyResources(this.txbOffAnnotationTxPrefix, "txbOffAnnotationTxPrefix");
            this.txbOffAnnotationTxPrefix.Name = "txbOffAnnotationTxPrefix";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // txbElevAnnotationTxPrefix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxPrefix, "txbElevAnnotationTxPrefix");
            this.txbElevAnnotationTxPrefix.Name = "txbElevAnnotationTxPrefix";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numElevOffsetTxDec
            // 
            resources.ApplyResources(this.numElevOffsetTxDec, "numElevOffsetTxDec");
            this.numElevOffsetTxDec.Maximum = new decimal(new int[] {
                16,
                0,
                0,
                0});
            this.numElevOffsetTxDec.Name = "numElevOffsetTxDec";
            this.numElevOffsetTxDec.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            // 
            // ntxbElevOffsetTxSize
            // 
            this.ntxbElevOffsetTxSize.AllowNegative = false;
            this.ntxbElevOffsetTxSize.AllowZero = false;
            this.ntxbElevOffsetTxSize.DecimalPlaces = 3;
            this.ntxbElevOffsetTxSize.DecimalValue = new decimal(new int[] {
                125,
                0,
                0,
                196608});
            this.ntxbElevOffsetTxSize.DoubleValue = 0.125D;
            this.ntxbElevOffsetTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbElevOffsetTxSize, "ntxbElevOffsetTxSize");
            this.ntxbElevOffsetTxSize.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbElevOffsetTxSize.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbElevOffsetTxSize.Name = "ntxbElevOffsetTxSize";
            this.ntxbElevOffsetTxSize.NumberFormat = "0.000";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cboElevOffsetTxStyle
            // 
            this.cboElevOffsetTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevOffsetTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxStyle, "cboElevOffsetTxStyle");
            this.cboElevOffsetTxStyle.Name = "cboElevOffsetTxStyle";
            this.cboElevOffsetTxStyle.Sorted = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // cboElevOffsetTxLayer
            // 
            this.cboElevOffsetTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxLayer, "cboElevOffsetTxLayer");
            this.cboElevOffsetTxLayer.Name = "cboElevOffsetTxLayer";
            this.cboElevOffsetTxLayer.Sorted = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // cboElevOffsetTxColor
            // 
            this.cboElevOffsetTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevOffsetTxColor.ColorIndex = 0;
            this.cboElevOffsetTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevOffsetTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevOffsetTxColor.DropDownWidth = 80;
            this.cboElevOffsetTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxColor, "cboElevOffsetTxColor");
            this.cboElevOffsetTxColor.Name = "cboElevOffsetTxColor";
            // 
            // lblElevOffAnnotTxSizeUnits
            // 
            resources.ApplyResources(this.lblElevOffAnnotTxSizeUnits, "lblElevOffAnnotTxSizeUnits");
            this.lblElevOffAnnotTxSizeUnits.Name = "lblElevOffAnnotTxSizeUnits";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // chkAnnotateElevOffsetAtEachVertex
            // 
            resources.ApplyResources(this.chkAnnotateElevOffsetAtEachVertex, "chkAnnotateElevOffsetAtEachVertex");
            this.chkAnnotateElevOffsetAtEachVertex.Name = "chkAnnotateElevOffsetAtEachVertex";
            this.chkAnnotateElevOffsetAtEachVertex.UseVisualStyleBackColor = true;
            // 
            // chkAnnotateElevOffsetAtSectionEnds
            // 
            resources.ApplyResources(this.chkAnnotateElevOffsetAtSectionEnds, "chkAnnotateElevOffsetAtSectionEnds");
            this.chkAnnotateElevOffsetAtSectionEnds.Checked = true;
            this.chkAnnotateElevOffsetAtSectionEnds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnnotateElevOffsetAtSectionEnds.Name = "chkAnnotateElevOffsetAtSectionEnds";
            this.chkAnnotateElevOffsetAtSectionEnds.UseVisualStyleBackColor = true;
            // 
            // chkAnnotateElevOffAtSectionCL
            // 
            resources.ApplyResources(this.chkAnnotateElevOffAtSectionCL, "chkAnnotateElevOffAtSectionCL");
            this.chkAnnotateElevOffAtSectionCL.Checked = true;
            this.chkAnnotateElevOffAtSectionCL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnnotateElevOffAtSectionCL.Name = "chkAnnotateElevOffAtSectionCL";
            this.chkAnnotateElevOffAtSectionCL.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.chkbAnnotateSectVScale);
            this.tabPage8.Controls.Add(this.chkbAnnotateSectHScale);
            this.tabPage8.Controls.Add(this.groupBox12);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateSectVScale
            // 
            resources.ApplyResources(this.chkbAnnotateSectVScale, "chkbAnnotateSectVScale");
            this.chkbAnnotateSectVScale.Checked = true;
            this.chkbAnnotateSectVScale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateSectVScale.Name = "chkbAnnotateSectVScale";
            this.chkbAnnotateSectVScale.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateSectHScale
            // 
            resources.ApplyResources(this.chkbAnnotateSectHScale, "chkbAnnotateSectHScale");
            this.chkbAnnotateSectHScale.Checked = true;
            this.chkbAnnotateSectHScale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateSectHScale.Name = "chkbAnnotateSectHScale";
            this.chkbAnnotateSectHScale.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txbSectVScaleTxPrefix);
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.txbSectHScaleTxPrefix);
            this.groupBox12.Controls.Add(this.label54);
            this.groupBox12.Controls.Add(this.ntxbSectScaleTxSize);
            this.groupBox12.Controls.Add(this.label56);
            this.groupBox12.Controls.Add(this.cboSectScaleTxStyle);
            this.groupBox12.Controls.Add(this.label57);
            this.groupBox12.Controls.Add(this.cboSectScaleTxLayer);
            this.groupBox12.Controls.Add(this.label58);
            this.groupBox12.Controls.Add(this.cboSectScaleTxColor);
            this.groupBox12.Controls.Add(this.lblSectionScaleTxSizeUnits);
            this.groupBox12.Controls.Add(this.label59);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // txbSectVScaleTxPrefix
            // 
            resources.ApplyResources(this.txbSectVScaleTxPrefix, "txbSectVScaleTxPrefix");
            this.txbSectVScaleTxPrefix.Name = "txbSectVScaleTxPrefix";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // txbSectHScaleTxPrefix
            // 
            resources.ApplyResources(this.txbSectHScaleTxPrefix, "txbSectHScaleTxPrefix");
            this.txbSectHScaleTxPrefix.Name = "txbSectHScaleTxPrefix";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // ntxbSectScaleTxSize
            // 
            this.ntxbSectScaleTxSize.AllowNegative = false;
            this.ntxbSectScaleTxSize.AllowZero = false;
            this.ntxbSectScaleTxSize.DecimalPlaces = 3;
            this.ntxbSectScaleTxSize.DecimalValue = new decimal(new int[] {
                25,
                0,
                0,
                131072});
            this.ntxbSectScaleTxSize.DoubleValue = 0.25D;
            this.ntxbSectScaleTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbSectScaleTxSize, "ntxbSectScaleTxSize");
            this.ntxbSectScaleTxSize.MaxValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                0});
            this.ntxbSectScaleTxSize.MinValue = new decimal(new int[] {
                -1744830464,
                1364693707,
                -12368715,
                -2147483648});
            this.ntxbSectScaleTxSize.Name = "ntxbSectScaleTxSize";
            this.ntxbSectScaleTxSize.NumberFormat = "0.000";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // cboSectScaleTxStyle
            // 
            this.cboSectScaleTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectScaleTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectScaleTxStyle, "cboSectScaleTxStyle");
            this.cboSectScaleTxStyle.Name = "cboSectScaleTxStyle";
            this.cboSectScaleTxStyle.Sorted = true;
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // cboSectScaleTxLayer
            // 
            this.cboSectScaleTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectScaleTxLayer, "cboSectScaleTxLayer");
            this.cboSectScaleTxLayer.Name = "cboSectScaleTxLayer";
            this.cboSectScaleTxLayer.Sorted = true;
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // cboSectScaleTxColor
            // 
            this.cboSectScaleTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboSectScaleTxColor.ColorIndex = 0;
            this.cboSectScaleTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSectScaleTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectScaleTxColor.DropDownWidth = 80;
            this.cboSectScaleTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboSectScaleTxColor, "cboSectScaleTxColor");
            this.cboSectScaleTxColor.Name = "cboSectScaleTxColor";
            // 
            // lblSectionScaleTxSizeUnits
            // 
            resources.ApplyResources(this.lblSectionScaleTxSizeUnits, "lblSectionScaleTxSizeUnits");
            this.lblSectionScaleTxSizeUnits.Name = "lblSectionScaleTxSizeUnits";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmCrossSectionOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCrossSectionOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmCrossSectionOptions_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.grpStationAnnotations.ResumeLayout(false);
            this.grpStationAnnotations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStationDecimalPlaces)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.grpOffsetAnnotation.ResumeLayout(false);
            this.grpOffsetAnnotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetDecimalPlaces)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.grpElevationAnnotations.ResumeLayout(false);
            this.grpElevationAnnotations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevationDecimalPlaces)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStaLineTextDecimalPlaces)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

		}

		private void ntxbDistBetweenElevationText_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// The elevation text chain runs distance between annotations, then text size, then
			// decimal places.
			ntxbElevationTextSize.Focus();
		}

		private void ntxbElevationTextSize_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Ends the elevation text chain at the decimal-places up-down.
			numElevationDecimalPlaces.Focus();
		}

		private void ntxbStaLineOffsetDistLeft_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Enter on the left station line offset moves to the right offset, which has no Enter
			// handler.
			ntxbStaLineOffsetDistRight.Focus();
		}

		private void ntxbStaLineTextSize_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Ends the station line text chain at its decimal-places up-down.
			numStaLineTextDecimalPlaces.Focus();
		}

		/// <summary>
		/// Checks seven conditions in a fixed order and stops at the first failure, showing its
		/// message, switching to its tab and focusing its box. Nothing is built or saved until all
		/// seven pass. For example, an offset text distance of 5 with a vertical spacing of 2 gives
		/// 5 % 2 = 1 and is rejected with "(=2)" appended; a distance of 4 gives 0 and moves on to
		/// the next check.
		/// </summary>
		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			//check if assigned distance between offset annotations is a multiple of horizontal grid lines distance
			if( ntxbDistBetweenOffsetText.IntValue % ntxbVertLinesSpacing.IntValue == 0)
			{
				//check if assigned distance between elevation annotations is a multiple of vertical grid lines distance
				if( ntxbDistBetweenElevationText.IntValue % ntxbHorzLinesSpacing.IntValue == 0)
				{
					//check if assigned left grid padding is a multiple of horizontal grid lines distance
					if( ntxbGridPaddingLeft.IntValue % ntxbVertLinesSpacing.IntValue == 0)
					{
						//check if assigned right grid padding is a multiple of horizontal grid lines distance
						if( ntxbGridPaddingRight.IntValue % ntxbVertLinesSpacing.IntValue == 0)
						{
							//check if assigned top grid padding is a multiple of vertical grid lines distance
							if( ntxbGridPaddingTop.IntValue % ntxbHorzLinesSpacing.IntValue == 0)
							{
								//check if assigned bottom grid padding is a multiple of vertical grid lines distance
								if( ntxbGridPaddingBottom.IntValue % ntxbHorzLinesSpacing.IntValue == 0)
								{
									//check if offset distance left or right is non zero
									if( ntxbOffsetDistLeft.DoubleValue != 0 || ntxbOffsetDistRight.DoubleValue != 0 )
									{
										//
										// All acceptance conditions were met. Start saving settings and closing the form.
										//
										this._lispString += "(";
                                        //section horizontal scale
                                        this._lispString += "(" + ntxbSectionHScale.DoubleValue.ToString(Interface._cInfoEnUS) + " " + ntxbSectionHScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
                                        //section vertical scale
                                        this._lispString += " (" + ntxbSectionVScale.DoubleValue.ToString(Interface._cInfoEnUS) + " " + ntxbSectionVScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
										//section horizontal scale units
										this._lispString += (rbtnSectionUnitsFeet.Checked==true ? " 1" : " 0");
										//section color
										this._lispString += " (" + cboSectionColor.ColorIndex.ToString() + " " + cboSectionColor.AcColor.R.ToString() + " " + cboSectionColor.AcColor.G.ToString() + " " + cboSectionColor.AcColor.B.ToString() + ")";
										//section layer
										this._lispString += " \"" + cboSectionLayer.Text + "\"";
										//number of sections for each column
										this._lispString += " " + ntxbNSectionsPerCol.IntValue.ToString();
										//update the entities in cad or create new entities
										this._lispString += (chkUpdateExistingSections.Checked == true ? " 1" : " 0");
										//stations start value
										this._lispString += " " + ntxbInitialStation.DoubleVal.ToString( Interface._cInfoEnUS);
										//distance between stations
										this._lispString += " " + ntxbDistBetweenStations.DoubleValue.ToString( Interface._cInfoEnUS );
										//station text prefix
										this._lispString += " \"" + Functions.EscapeLisp(txbStationPrefix.Text) + "\"";
										//station text size
										this._lispString += " " + ntxbStationTextSize.DoubleValue.ToString( Interface._cInfoEnUS );
										//station text number of decimal places
										this._lispString += " " + ((int)numStationDecimalPlaces.Value).ToString();
										//station text color
										this._lispString += " (" + cboStationTextColor.ColorIndex.ToString() + " " + cboStationTextColor.AcColor.R.ToString() + " " + cboStationTextColor.AcColor.G.ToString() + " " + cboStationTextColor.AcColor.B.ToString() + ")";
										//station text layer
										this._lispString += " \"" + cboStationTextLayer.Text + "\"";
										//station text style
										this._lispString += " \"" + cboStationTextStyle.Text + "\"";
										//offset distance left
										this._lispString += " " + ntxbOffsetDistLeft.DoubleValue.ToString( Interface._cInfoEnUS);
										//offset distance right
										this._lispString += " " + ntxbOffsetDistRight.DoubleValue.ToString( Interface._cInfoEnUS);
										//annotate offset distance
										this._lispString += (chkbAnnotateOffsetDist.Checked==true ? " 1" : " 0");
										//offset text horizontal
										this._lispString += (rbtnOffsetTextHorz.Checked==true ? " 1" : " 0");
										//distance between offset texts
										this._lispString += " " + ntxbDistBetweenOffsetText.IntValue.ToString();
										//offset text size
										this._lispString += " " + ntxbOffsetTextSize.DoubleValue.ToString( Interface._cInfoEnUS);
										//offset text number of decimal places
										this._lispString += " " + ((int)numOffsetDecimalPlaces.Value).ToString();
										//offset text color
										this._lispString += " (" + cboOffsetTextColor.ColorIndex.ToString() + " " + cboOffsetTextColor.AcColor.R.ToString() + " " + cboOffsetTextColor.AcColor.G.ToString() + " " + cboOffsetTextColor.AcColor.B.ToString() + ")";
										//offset text layer
										this._lispString += " \"" + cboOffsetTextLayer.Text + "\"";
										//offset text style
										this._lispString += " \"" + cboOffsetTextStyle.Text + "\"";
										//annotate grid elevations
										this._lispString += (chkbAnnotateGridElevations.Checked==true ? " 1" : " 0");
										//elevations text horizontal
										this._lispString += (rbtnElevationTextHorz.Checked==true ? " 1" : " 0");
										//distance between elevations texts
										this._lispString += " " + ntxbDistBetweenElevationText.IntValue.ToString();
										//elevations text size
										this._lispString += " " + ntxbElevationTextSize.DoubleValue.ToString( Interface._cInfoEnUS);
										//elevations text number of decimal places
										this._lispString += " " + ((int)numElevationDecimalPlaces.Value).ToString();
										//elevations text color
										this._lispString += " (" + cboElevationTextColor.ColorIndex.ToString() + " " + cboElevationTextColor.AcColor.R.ToString() + " " + cboElevationTextColor.AcColor.G.ToString() + " " + cboElevationTextColor.AcColor.B.ToString() + ")";
										//elevations text layer
										this._lispString += " \"" + cboElevationTextLayer.Text + "\"";
										//elevations text style
										this._lispString += " \"" + cboElevationTextStyle.Text + "\"";
										//draw grid
										this._lispString += (chkbDrawGrid.Checked==true ? " 1" : " 0");
										//grid vertical lines spacing (=horizontal distance between cross sections columns)
										this._lispString += " " + ntxbVertLinesSpacing.IntValue.ToString(Interface._cInfoEnUS);
										//grid horizontal lines spacing (=vertical distance between cross sections rows)
										this._lispString += " " + ntxbHorzLinesSpacing.IntValue.ToString(Interface._cInfoEnUS);
										//grid left padding
										this._lispString += " " + ntxbGridPaddingLeft.IntValue.ToString(Interface._cInfoEnUS);
										//grid right padding
										this._lispString += " " + ntxbGridPaddingRight.IntValue.ToString(Interface._cInfoEnUS);
										//grid top padding
										this._lispString += " " + ntxbGridPaddingTop.IntValue.ToString(Interface._cInfoEnUS);
										//grid bottom padding
										this._lispString += " " + ntxbGridPaddingBottom.IntValue.ToString(Interface._cInfoEnUS);
										//grid lines color
										this._lispString += " (" + cboGridLinesColor.ColorIndex.ToString() + " " + cboGridLinesColor.AcColor.R.ToString() + " " + cboGridLinesColor.AcColor.G.ToString() + " " + cboGridLinesColor.AcColor.B.ToString() + ")";
										//grid lines layer
										this._lispString += " \"" + cboGridLinesLayer.Text + "\"";
										//grid frame color
										this._lispString += " (" + cboGridFrameColor.ColorIndex.ToString() + " " + cboGridFrameColor.AcColor.R.ToString() + " " + cboGridFrameColor.AcColor.G.ToString() + " " + cboGridFrameColor.AcColor.B.ToString() + ")";
										//station lines color
										this._lispString += " (" + cboStationLineColor.ColorIndex.ToString() + " " + cboStationLineColor.AcColor.R.ToString() + " " + cboStationLineColor.AcColor.G.ToString() + " " + cboStationLineColor.AcColor.B.ToString() + ")";
										//station lines layer
										this._lispString += " \"" + cboStationLineLayer.Text + "\"";
										//station lines offset distance left
										this._lispString += " " + ntxbStaLineOffsetDistLeft.DoubleValue.ToString( Interface._cInfoEnUS);
										//station lines offset distance right
										this._lispString += " " + ntxbStaLineOffsetDistRight.DoubleValue.ToString( Interface._cInfoEnUS);
										//station lines texts size
										this._lispString += " " + ntxbStaLineTextSize.DoubleValue.ToString( Interface._cInfoEnUS);
										//station lines texts number of decimal places
										this._lispString += " " + ((int)numStaLineTextDecimalPlaces.Value).ToString();
										//station lines texts color
										this._lispString += " (" + cboStaLineTextColor.ColorIndex.ToString() + " " + cboStaLineTextColor.AcColor.R.ToString() + " " + cboStaLineTextColor.AcColor.G.ToString() + " " + cboStaLineTextColor.AcColor.B.ToString() + ")";
										//station lines texts layer
										this._lispString += " \"" + cboStaLineTextLayer.Text + "\"";
										//station lines texts style
										this._lispString += " \"" + cboStaLineTextStyle.Text + "\"";
										//adjust rows height to highest cross section column
										this._lispString += (chkTallestSectAsRef.Checked==true ? " 1" : " 0");
										//grid gap between rows
										this._lispString += " " + ntxbGapBetweenRows.DoubleValue.ToString( Interface._cInfoEnUS);
										//grid gap between columns
										this._lispString += " " + ntxbGapBetweenCols.DoubleValue.ToString(Interface._cInfoEnUS);
										//draw grid frame
										this._lispString += (chkDrawGridFrame.Checked==true ? " 1" : " 0");
										//annotate elevation offsets at section center line
										this._lispString += (chkAnnotateElevOffAtSectionCL.Checked == true ? " 1" : " 0");
										//annotate elevation offsets at section end vertexes
										this._lispString += (chkAnnotateElevOffsetAtSectionEnds.Checked == true ? " 1" : " 0");
										//annotate elevation offsets at each one of offsets' vertexes
										this._lispString += (chkAnnotateElevOffsetAtEachVertex.Checked == true ? " 1" : " 0");
										//elevation offsets texts size
										this._lispString += " " + ntxbElevOffsetTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
										//offset annotation number of decimal places
										this._lispString += " " + ((int)numElevOffsetTxDec.Value).ToString();
										//elevation offsets texts color
										this._lispString += " (" + cboElevOffsetTxColor.ColorIndex.ToString() + " " + cboElevOffsetTxColor.AcColor.R.ToString() + " " + cboElevOffsetTxColor.AcColor.G.ToString() + " " + cboElevOffsetTxColor.AcColor.B.ToString() + ")";
										//elevation offsets texts layer
										this._lispString += " \"" + cboElevOffsetTxLayer.Text + "\"";
										//elevation offsets texts style
										this._lispString += " \"" + cboElevOffsetTxStyle.Text + "\"";
										//station annotations alignment
										this._lispString += (rbtnStaTxAlignLeft.Checked == true ? " 1" : (rbtnStaTxAlignCenter.Checked == true ? " 2" : " 3"));
										//plan view scale
										this._lispString += " (" + ntxbPlanViewScale.DoubleValue.ToString( Interface._cInfoEnUS) + " " + ntxbPlanViewScaleEquals.DoubleValue.ToString( Interface._cInfoEnUS) + ")";
										//is elevation offset annotations stacked
										this._lispString += (chkbStackedElevOffAnnotations.Checked ? " 1" : " 0");
                                        //elevation offset annotation text prefix
                                        this._lispString += " \"" + Functions.EscapeLisp(this.txbElevAnnotationTxPrefix.Text) + "\"";
                                        //horizontal offset annotation text prefix
                                        this._lispString += " \"" + Functions.EscapeLisp(txbOffAnnotationTxPrefix.Text) + "\"";
                                        //is horizontal scale annotated
                                        this._lispString += (chkbAnnotateSectHScale.Checked == true ? " 1" : " 0");
                                        //is vertical scale annotated
                                        this._lispString += (chkbAnnotateSectVScale.Checked == true ? " 1" : " 0");
                                        //horizontal scale text prefix
                                        this._lispString += " \"" + Functions.EscapeLisp(txbSectHScaleTxPrefix.Text) + "\"";
                                        //vertical scale text prefix
                                        this._lispString += " \"" + Functions.EscapeLisp(txbSectVScaleTxPrefix.Text) + "\"";
                                        //size of text
                                        this._lispString += " " + ntxbSectScaleTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
                                        //annotation color
                                        this._lispString += " (" + cboSectScaleTxColor.ColorIndex.ToString() + " " + cboSectScaleTxColor.AcColor.R.ToString() + " " + cboSectScaleTxColor.AcColor.G.ToString() + " " + cboSectScaleTxColor.AcColor.B.ToString() + ")";
                                        //annotation layer
                                        this._lispString += " \"" + cboSectScaleTxLayer.Text + "\"";
                                        //annotation style
                                        this._lispString += " \"" + cboSectScaleTxStyle.Text + "\"";
                                        //elevation offset annotation text suffix
                                        this._lispString += " \"" + Functions.EscapeLisp(this.txbElevAnnotationTxSuffix.Text) + "\"";
                                        //horizontal offset annotation text suffix
                                        this._lispString += " \"" + Functions.EscapeLisp(txbOffAnnotationTxSuffix.Text) + "\"";
                                        // Closes one flat list whose items carry no names. Numbers
                                        // use the Interface._cInfoEnUS culture, flags are 1 or 0,
                                        // alignment is 1, 2 or 3, colors are (index R G B)
                                        // sublists, scales are (value equals) pairs, and texts are
                                        // quoted, with prefixes and suffixes passed through
                                        // Functions.EscapeLisp. Each value is known only by its
                                        // place, so adding, dropping or reordering one shifts
                                        // every later item. Example: both scales 1:4 in feet give
                                        // "((1 4) (1 4) 1".
                                        this._lispString += ")";
										//save settings in file
										SaveSettings();
										//exit dialog with OK
										this.DialogResult = DialogResult.OK;
										// The form closes here, so a successful Accept builds the
										// list once. A rejected click returns earlier and leaves
										// _lispString untouched.
										this.Close();
									}
									else
									{	//offset distances left and right are zero. user must enter a value
										// Reached only after all six multiple checks pass. Both
										// offsets are compared as doubles with 0, so a value such
										// as 0.001 on either side passes.
										MessageBox.Show( this, Functions.GetTranslatedMessage(353, "Offset distance left or right must be non zero."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error );
										// tabPage3 holds the offset boxes, so the message leaves
										// the user on the page with the field to change.
										this.tabControl1.SelectedTab = this.tabPage3;	//show page location of the problem
										ntxbOffsetDistLeft.Focus();
									}
								}
								else
								{
									//user must enter a padding multiple of horizontal grid lines spacing
									MessageBox.Show( this, Functions.GetTranslatedMessage(352, "Bottom padding distance must be a multiple of horizontal grid lines spacing") +"(=" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error );
									// tabPage5 holds all four padding boxes. Each padding message
									// appends the spacing it was divided by; for example, a bottom
									// padding of 3 with a horizontal spacing of 2 reports "(=2)".
									this.tabControl1.SelectedTab = this.tabPage5;	//show page location of the problem
									ntxbGridPaddingBottom.Focus();
								}
							}
							else
							{
								//user must enter a padding multiple of horizontal grid lines spacing
								MessageBox.Show( this, Functions.GetTranslatedMessage(351, "Top padding distance must be a multiple of horizontal grid lines spacing") +"(=" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error );
								// The top padding is checked against the horizontal spacing, like
								// the bottom padding.
								this.tabControl1.SelectedTab = this.tabPage5;	//show page location of the problem
								ntxbGridPaddingTop.Focus();
							}
						}
						else
						{
							//user must enter a padding multiple of vertical grid lines spacing
							MessageBox.Show( this, Functions.GetTranslatedMessage(350, "Right padding distance must be a multiple of vertical grid lines spacing") +"(=" + ntxbVertLinesSpacing.IntValue.ToString() + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error );
							// The left and right paddings are checked against the vertical spacing
							// instead.
							this.tabControl1.SelectedTab = this.tabPage5;	//show page location of the problem
							ntxbGridPaddingRight.Focus();
						}
					}
					else
					{
						//user must enter a padding multiple of vertical grid lines spacing
						MessageBox.Show( this, Functions.GetTranslatedMessage(349, "Left padding distance must be a multiple of vertical grid lines spacing") + "(=" + ntxbVertLinesSpacing.IntValue.ToString() + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error );
						// The left padding failure is reported first among the paddings because
						// its check runs first.
						this.tabControl1.SelectedTab = this.tabPage5;	//show page location of the problem
						ntxbGridPaddingLeft.Focus();
					}
				}
				else
				{
					//user must enter a vertical distance multiple of the horizontal grid line spacing
					MessageBox.Show( this, Functions.GetTranslatedMessage(511, "Distance between elevation annotations must be a multiple of horizontal grid lines spacing") + "(=" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error );
					// Elevation annotation spacing is tested against the horizontal grid lines
					// spacing, the reverse of the offset check, which uses the vertical one.
					this.tabControl1.SelectedTab = this.tabPage4;	//show page location of the problem
					ntxbDistBetweenElevationText.Focus();
				}
			}
			else
			{
				//user must enter a horz distance multiple of the vertical grid line spacing
				MessageBox.Show( this, Functions.GetTranslatedMessage(348, "Distance between offset annotations must be a multiple of vertical grid lines spacing") + " (=" + ntxbVertLinesSpacing.IntValue.ToString() + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error );
				// The first check in the chain. Its message is the only one that puts a space
				// before "(=".
				this.tabControl1.SelectedTab = this.tabPage3;	//show page location of the problem
				ntxbDistBetweenOffsetText.Focus();
			}
		}

		private void ntxbGridPaddingLeft_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// The padding chain runs left, right, top, bottom. The bottom box has no Enter
			// handler.
			ntxbGridPaddingRight.Focus();
		}

		private void ntxbGridPaddingRight_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Enter on the right padding moves to the top padding.
			ntxbGridPaddingTop.Focus();
		}

		private void ntxbGridPaddingTop_EnterKeyPressed(object sender, System.EventArgs e)
		{
			// Enter on the top padding moves to the bottom padding, where the chain ends.
			ntxbGridPaddingBottom.Focus();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			// Opens topic "100" of the help file named by Functions._helpProv.HelpNamespace, with
			// this form as the parent window.
			System.Windows.Forms.Help.ShowHelp( this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "100");
		}

		private void frmCrossSectionOptions_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Updates ui text according to selected locale.
		/// </summary>
		private void UpdateLanguage()
		{
			// With no message document loaded, every caption keeps the text from the form's
			// resources. Otherwise each caption is replaced by its numbered message. Several
			// numbers are shared by captions on different tabs, so changing one message changes
			// every caption that uses it.
			if(Interface._messageDoc != null)
			{
				// The window title also comes from the message document, replacing the resource
				// text.
				this.Text = Functions.GetTranslatedMessage(43,"");
				btnAccept.Text = Functions.GetTranslatedMessage(5,"");
				btnCancel.Text = Functions.GetTranslatedMessage(6,"");
				btnHelp.Text = Functions.GetTranslatedMessage(8,"");
				chkAnnotateElevOffAtSectionCL.Text = Functions.GetTranslatedMessage(44,"");
				chkAnnotateElevOffsetAtEachVertex.Text = Functions.GetTranslatedMessage(45,"");
				chkAnnotateElevOffsetAtSectionEnds.Text = Functions.GetTranslatedMessage(46,"");
				chkbAnnotateGridElevations.Text = Functions.GetTranslatedMessage(47,"");
				chkbAnnotateOffsetDist.Text = Functions.GetTranslatedMessage(48,"");
				chkbAnnotateSectHScale.Text = Functions.GetTranslatedMessage(49,"");
				chkbAnnotateSectVScale.Text = Functions.GetTranslatedMessage(50,"");
				chkbDrawGrid.Text = Functions.GetTranslatedMessage(51,"");
				chkbStackedElevOffAnnotations.Text = Functions.GetTranslatedMessage(36,"");
				chkDrawGridFrame.Text = Functions.GetTranslatedMessage(52,"");
				chkTallestSectAsRef.Text = Functions.GetTranslatedMessage(53,"");
				chkUpdateExistingSections.Text = Functions.GetTranslatedMessage(54,"");
				groupBox1.Text = Functions.GetTranslatedMessage(55,"");
				groupBox10.Text = Functions.GetTranslatedMessage(56,"");
				groupBox11.Text = Functions.GetTranslatedMessage(57,"");
                groupBox12.Text = Functions.GetTranslatedMessage(58, "");
                groupBox13.Text = Functions.GetTranslatedMessage(59, "");
				groupBox16.Text = Functions.GetTranslatedMessage(60, "");
				groupBox2.Text = Functions.GetTranslatedMessage(61,"");
				groupBox3.Text = Functions.GetTranslatedMessage(62,"");
				groupBox4.Text = Functions.GetTranslatedMessage(56,"");
				groupBox5.Text = Functions.GetTranslatedMessage(37,"");
				groupBox6.Text = Functions.GetTranslatedMessage(63,"");
				groupBox7.Text = Functions.GetTranslatedMessage(63,"");
				groupBox8.Text = Functions.GetTranslatedMessage(64,"");
				groupBox9.Text = Functions.GetTranslatedMessage(65,"");
				grpElevationAnnotations.Text = Functions.GetTranslatedMessage(37,"");
				grpGrid.Text = Functions.GetTranslatedMessage(66,"");
				grpOffsetAnnotation.Text = Functions.GetTranslatedMessage(67,"");
				grpStationAnnotations.Text = Functions.GetTranslatedMessage(68,"");
				label1.Text = Functions.GetTranslatedMessage(20,"");
				label10.Text = Functions.GetTranslatedMessage(69, "");
				label11.Text = Functions.GetTranslatedMessage(21,"");
				label12.Text = Functions.GetTranslatedMessage(22,"");
				label13.Text = Functions.GetTranslatedMessage(23,"");
				label14.Text = Functions.GetTranslatedMessage(70, "");
				label15.Text = Functions.GetTranslatedMessage(20,"");
				label16.Text = Functions.GetTranslatedMessage(23,"");
				label17.Text = Functions.GetTranslatedMessage(22,"");
				label18.Text = Functions.GetTranslatedMessage(21,"");
				label19.Text = Functions.GetTranslatedMessage(22,"");
				label2.Text = Functions.GetTranslatedMessage(71, "");
				label20.Text = Functions.GetTranslatedMessage(25,"");
				label21.Text = Functions.GetTranslatedMessage(72, "");
				label22.Text = Functions.GetTranslatedMessage(73,"");
				label23.Text = Functions.GetTranslatedMessage(21,"");
				label24.Text = Functions.GetTranslatedMessage(76,"");
				label25.Text = Functions.GetTranslatedMessage(20,"");
				label26.Text = Functions.GetTranslatedMessage(23,"");
				label27.Text = Functions.GetTranslatedMessage(22,"");
				label28.Text = Functions.GetTranslatedMessage(21,"");
				label29.Text = Functions.GetTranslatedMessage(25,"");
				label3.Text = Functions.GetTranslatedMessage(75,"");
				label30.Text = Functions.GetTranslatedMessage(76,"");
				label31.Text = Functions.GetTranslatedMessage(77,"");
				label32.Text = Functions.GetTranslatedMessage(78,"");
				label33.Text = Functions.GetTranslatedMessage(71,"");
				label34.Text = Functions.GetTranslatedMessage(80,"");
				label35.Text = Functions.GetTranslatedMessage(81,"");
				label36.Text = Functions.GetTranslatedMessage(82,"");
				label37.Text = Functions.GetTranslatedMessage(83,"");
				label38.Text = Functions.GetTranslatedMessage(84,"");
				label39.Text = Functions.GetTranslatedMessage(85,"");
				label4.Text = Functions.GetTranslatedMessage(80,"");
				label40.Text = Functions.GetTranslatedMessage(87,"");
				label41.Text = Functions.GetTranslatedMessage(88,"");
				label42.Text = Functions.GetTranslatedMessage(89,"");
				label43.Text = Functions.GetTranslatedMessage(20,"");
				label44.Text = Functions.GetTranslatedMessage(23,"");
				label46.Text = Functions.GetTranslatedMessage(25,"");
				label47.Text = Functions.GetTranslatedMessage(38,"");
				label48.Text = Functions.GetTranslatedMessage(71,"");
				label49.Text = Functions.GetTranslatedMessage(22,"");
				label5.Text = Functions.GetTranslatedMessage(90,"");
				label50.Text = Functions.GetTranslatedMessage(21,"");
				label51.Text = Functions.GetTranslatedMessage(39,"");
				label52.Text = Functions.GetTranslatedMessage(25,"");
                label53.Text = Functions.GetTranslatedMessage(91, "");
                label54.Text = Functions.GetTranslatedMessage(92, "");
				label55.Text = Functions.GetTranslatedMessage(80,"");
				label56.Text = Functions.GetTranslatedMessage(23,"");
				label57.Text = Functions.GetTranslatedMessage(22,"");
				label58.Text = Functions.GetTranslatedMessage(21,"");
				label59.Text = Functions.GetTranslatedMessage(25,"");
				label6.Text = Functions.GetTranslatedMessage(20,"");
				label60.Text = Functions.GetTranslatedMessage(40,"");
				label61.Text = Functions.GetTranslatedMessage(41,"");
                label7.Text = Functions.GetTranslatedMessage(25, "");
				label8.Text = Functions.GetTranslatedMessage(93,"");
				label9.Text = Functions.GetTranslatedMessage(23,"");
				// The unit captions here use 94 and 42, the same numbers the feet branch of
				// rbtnSectionUnitsFeet_CheckedChanged uses. That is why LoadSettings can leave
				// them alone when feet is loaded.
				lblDistBetweenOffsetTextUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94,"");
				lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(42,"");
				lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(42,"");
				lblGapBetweenColsUnits.Text = Functions.GetTranslatedMessage(94,"");
				lblGapBetweenRowsUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblGridHLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblGridPaddingLeftUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblGridPaddingRightUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblGridPaddingTopUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblGridVLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblOffsetDistLeftUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblOffsetTextSize.Text = Functions.GetTranslatedMessage(42,"");
				lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(95,"");
				lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(94,"");
				lblSectionHScale.Text = Functions.GetTranslatedMessage(96,"");
				lblSectionHScaleUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblSectionScaleTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
				lblSectionVScale.Text = Functions.GetTranslatedMessage(96, "");
				lblSectionVScaleUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblStaLineOffsetDistLefttUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94,"");
				lblStaLineTextSizeUnit.Text = Functions.GetTranslatedMessage(42,"");
				lblStationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94,"");
				lblStationTextSizeUnits.Text = Functions.GetTranslatedMessage(42,"");
                rbtnElevationTextHorz.Text = Functions.GetTranslatedMessage(97, "");
                rbtnElevationTextVert.Text = Functions.GetTranslatedMessage(98, "");
				rbtnOffsetTextHorz.Text = Functions.GetTranslatedMessage(97,"");
				rbtnOffsetTextVert.Text = Functions.GetTranslatedMessage(98,"");
				rbtnSectionUnitsFeet.Text = Functions.GetTranslatedMessage(99,"");
				rbtnSectionUnitsMeters.Text = Functions.GetTranslatedMessage(100,"");
				rbtnStaTxAlignCenter.Text = Functions.GetTranslatedMessage(101, "");
				rbtnStaTxAlignLeft.Text = Functions.GetTranslatedMessage(102, "");
				rbtnStaTxAlignRight.Text = Functions.GetTranslatedMessage(103,"");
				tabPage1.Text = Functions.GetTranslatedMessage(104,"");
				tabPage2.Text = Functions.GetTranslatedMessage(105,"");
				tabPage3.Text = Functions.GetTranslatedMessage(106,"");
				tabPage4.Text = Functions.GetTranslatedMessage(107,"");
				tabPage5.Text = Functions.GetTranslatedMessage(66,"");
				tabPage6.Text = Functions.GetTranslatedMessage(64,"");
				tabPage7.Text = Functions.GetTranslatedMessage(68,"");
                tabPage8.Text = Functions.GetTranslatedMessage(108, "");
				// These three lines fill text boxes, not captions. They give default prefixes that
				// LoadSettings, run right after, replaces with the saved ones when it gets that
				// far.
				txbSectHScaleTxPrefix.Text = Functions.GetTranslatedMessage(109,"");
				txbSectVScaleTxPrefix.Text = Functions.GetTranslatedMessage(110,"");
				txbStationPrefix.Text = Functions.GetTranslatedMessage(111,"");
			}
		}

		private void groupBox16_Enter(object sender, System.EventArgs e)
		{

		}

	}
}
