/*
 * Fills the controls of frmProfile with values read from one section of an XML profile file stored
 * beside the application. LoadDisplaySettings opens the file through AMS.Profile's Xml class, then
 * reads entries one at a time. Each string is converted to the type its control property expects:
 * bool for Checked properties, and double, int or decimal for numeric properties. Colour settings
 * take four ints per Functions.SetComboBoxColor call, and Text properties get raw strings. All
 * reads share one try block, so they run strictly in order and the first failure stops the rest.
 * Nothing is written back, and no error reaches the caller.
 */
using System.Data;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using A;
using GMap.NET.Internals;
using GMap.NET.Projections;
using GMapControl = GMap.NET.WindowsForms.GMapControl;
using AMS.Profile;
using Profile = AMS.Profile.Profile;
using Xml = AMS.Profile.Xml;
using Microsoft.Win32;

namespace SOLRERO
{
    public partial class frmProfile : Form
    {
		/// <summary>
		/// Its only effect is on control properties. It can be called again at any time: each call
		/// overwrites the controls from the file once more.
		/// </summary>
		private void LoadDisplaySettings()
		{
			// The single catch-all means that a missing file, a missing entry or one badly
			// formatted value all end the method at that point. For example, if the fifth read
			// fails, the four controls above it already show file values. Every control below it
			// keeps whatever it showed before the call. Moving a line therefore changes which
			// settings survive a damaged or partial file.
			try
			{
				// The path is the result of Functions.GetAppPath() joined by plain concatenation
				// to the result of
				// A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(12473),
				// with no separator inserted. The variable is typed as Profile, so every read
				// below goes through the Profile API. Only this constructor ties the method to the
				// XML format.
				Profile iniFile = new Xml(Functions.GetAppPath() + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(12473));
				// Every GetValue below uses this one section name, and only the entry name changes
				// per line. Changing the section here moves all reads at once.
				string section = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104295);
				// GetValue returns object, and the explicit string cast throws
				// InvalidCastException if the stored value is anything but a string or null. A
				// null then makes double.Parse throw ArgumentNullException. Parsing with
				// Interface._cInfoEnUS rather than the thread culture keeps the reading
				// independent of the user's regional settings. A stored 2.5 read under a culture
				// whose decimal separator is a comma would not come out as 2.5.
				c4ce297f9840067b7df00f41939814ded.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43195)), Interface._cInfoEnUS);
				c4d67665ce9616a32f9eda83b5e4a15bf.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43226)), Interface._cInfoEnUS);
				cf581b33be6b15fa547c299748e9fb20d.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43261)), Interface._cInfoEnUS);
				cb4dd0d0ce0665f7585459eee449f6033.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43288)), Interface._cInfoEnUS);
				// bool.Parse takes no format provider and accepts True or False in any letter
				// case, with surrounding white space. So "true" or " FALSE " load, while "1",
				// "yes" or an empty string throw FormatException and stop the load here.
				rbArc.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43319)));
				rbLines.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43338)));
				// The four int.Parse calls are evaluated left to right before SetComboBoxColor
				// runs. A bad or missing value in any of the four entries therefore throws before
				// the combo box is touched, and it keeps its previous colour. Unlike the numeric
				// reads elsewhere, these parses pass no format provider and so follow the current
				// culture.
				Functions.SetComboBoxColor(cmbSbAxisColor, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104312))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104347))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104378))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104413))));
				// Text assignments take the stored string unchanged, with no parsing, so the
				// content itself cannot throw here. Only a value that fails the string cast can
				// end the load at a Text line.
				cmbSbAxisLayer.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104446));
				// This control is set through DoubleVal rather than DoubleValue as on the
				// neighbouring lines. The value is still parsed with the fixed format provider.
				txtAnnotationInterval.DoubleVal = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104471)), Interface._cInfoEnUS);
				cbAnnotateStationsUsingText.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104514)));
				cbCreateMiscPaths.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104557)));
				radioButton1.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104592)));
				radioButton2.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104639)));
				rbCreatePolylines.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104686)));
				rbCreateLines.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104725)));
				// int.Parse with its default integer style accepts only white space, an optional
				// sign and digits. A stored "12.0" or "1,000" throws FormatException rather than
				// rounding, even though the double reads above accept a decimal point.
				txtText.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104760)), Interface._cInfoEnUS);
				cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104787)), Interface._cInfoEnUS);
				// decimal.Parse keeps the stored digits exactly, so 0.1 stays 0.1 rather than a
				// binary approximation, before the result is assigned to Value. If the control
				// refuses the value, that exception also ends in the empty catch and skips
				// everything below.
				ccb7dc1555eac842cabefd342f35283bf.Value = decimal.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104814)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbXaxisColor, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104859))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104898))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104933))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104972))));
				cmbXaxisLayer.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105009));
				cmbMiscTextStyle.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105038));
				cbMarkWaterLevels.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105067)));
				rbDrawLineForWaterLevel.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105096)));
				rbDrawCircleForWaterLevel.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105129)));
				numericTextBox1.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105158)), Interface._cInfoEnUS);
				c892a4599c8608d1007d7371334d98a4e.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105179)), Interface._cInfoEnUS);
				cce30beac2a4f92333ea3c3923dcb57db.Value = decimal.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105200)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbWaterLevelColor, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105239))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105272))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105301))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105334))));
				cmbWaterLevelLayer.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105365));
				cmbWaterLevelTextStyle.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105388));
				// The numbers passed to the entry lookup here and at several later lines fall
				// outside the ascending run used around them. The load order follows the position
				// of each line, not those numbers. A new read belongs wherever its position should
				// place it relative to a failure.
				cbAnnotateStationsUsingLines.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(44778)));
				cd0bdfa25c95d37004c6b189f2dfdb5a1.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105411)), Interface._cInfoEnUS);
				c04ae5129e72b64ea5d45750ec0826abb.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105440)), Interface._cInfoEnUS);
				c7a6ceafee4dd830abebf2653a8629fed.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105469)), Interface._cInfoEnUS);
				c8aa25eca8e7a4287715a1c5b64d72ae7.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105500)), Interface._cInfoEnUS);
				c563c7dbcd5d60ac17b125c7e2913c6e7.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105533)), Interface._cInfoEnUS);
				cf248ceaa21b53b1e824094b37074ce81.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105562)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbAnnotationTextColor, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105597))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105636))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105671))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105710))));
				cmbAnnotationLineLayer.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(45256));
				Functions.SetComboBoxColor(comboBox2, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105747))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105786))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105821))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105860))));
				cbCreateChainages.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105897)));
				acNumericFBox4.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46278)), Interface._cInfoEnUS);
				acNumericFBox5.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46321)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(acColorComboBox1, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105922))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105959))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105992))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105992))));
				comboBox1.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106064));
				acNumericFBox1.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106091)), Interface._cInfoEnUS);
				acNumericFBox2.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106136)), Interface._cInfoEnUS);
				txtChainageInterval.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106183)), Interface._cInfoEnUS);
				// A decimal read again. Like the one above, it stops the whole load if the text
				// does not parse or the assignment to Value is refused.
				nudChainPrecision.Value = decimal.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106212)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbChainageColor, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106259))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106300))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106337))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106378))));
				cmbChainageLayer.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106417));
				cmbChainageTextStyle.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106448));
				txtMiscLineLayerName.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106479));
				cbMarkMaxBottom.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106508)));
				rdoBottomLine.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106553)));
				rdoBottomArrow.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106612)));
				rdoBottomPolyline.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106675)));
				txtMaxBottomTextSize.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106736)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbMaxBottomLineColor, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106777))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106830))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106879))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106932))));
				cmbMaxBottomTextLayer.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106983));
				cmbMaxBottomTextStyleLayer.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107026));
				cbDrawEquipmentLines.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107069)));
				Functions.SetComboBoxColor(acColorComboBox2, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107116))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107173))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107226))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107283))));
				comboBox3.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107338));
				textBox2.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42278));
				textBox1.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42323));
				// A double read followed by a decimal read. Both use the fixed format provider, so
				// a comma in either stored value is not taken as a decimal separator.
				txtMaxSlope.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107385)), Interface._cInfoEnUS);
				nudEquipToleranceInMeters.Value = decimal.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107426)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbMaxSlopeColor, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107485))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107538))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107587))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107640))));
				cmbMaxSlopeLayer.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107691));
				cmbMaxSlopeTextStyle.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107734));
				// From here to the end the reads again use lower-numbered entries. They keep the
				// same section and the same stop-at-first-failure behaviour. A fault in any
				// earlier line leaves these last controls at their prior values.
				checkBox2.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46368)));
				checkBox1.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46403)));
				textBox4.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46438));
				textBox3.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46469));
				acNumericFBox3.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46500)), Interface._cInfoEnUS);
				// One more four-entry colour read. The combo box changes only when all four
				// entries are present and parse as integers under the current culture.
				Functions.SetComboBoxColor(acColorComboBox3, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46523))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46558))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46589))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46624))));
				comboBox5.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46657));
				// This is the final read. This control receives its stored text only when every
				// earlier entry was present, castable to string and well formed. Reaching this
				// line means the whole section loaded.
				comboBox4.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46682));
			}
			catch
			{
			}
		}
	}
}
