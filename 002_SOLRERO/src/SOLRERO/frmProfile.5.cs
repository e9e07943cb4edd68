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
using GMap.NET.WindowsForms.ToolTips;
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
				// to the file name SaveProfileSettings writes, with no separator inserted, so the
				// values read here are the ones the last OK stored. The variable is typed as
				// Profile, so every read below goes through the Profile API. Only this constructor
				// ties the method to the XML format.
				Profile iniFile = new Xml(Functions.GetAppPath() + "\u0001\r\u0011\u0003\u000f\u000f\u0015");
				// Every GetValue below uses this one section name, and only the entry name changes
				// per line. Section and entry names are the ones SaveProfileSettings writes, one
				// entry per control in the same order. Changing the section here moves all reads
				// at once.
				string section = "*";
				// GetValue returns object, and the explicit string cast throws
				// InvalidCastException if the stored value is anything but a string or null. A
				// null then makes double.Parse throw ArgumentNullException. Parsing with
				// Interface._cInfoEnUS rather than the thread culture keeps the reading
				// independent of the user's regional settings. A stored 2.5 read under a culture
				// whose decimal separator is a comma would not come out as 2.5.
				c4ce297f9840067b7df00f41939814ded.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u0017\u0006"), Interface._cInfoEnUS);
				c4d67665ce9616a32f9eda83b5e4a15bf.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u0017ʹ"), Interface._cInfoEnUS);
				cf581b33be6b15fa547c299748e9fb20d.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001e̝"), Interface._cInfoEnUS);
				cb4dd0d0ce0665f7585459eee449f6033.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001c˸"), Interface._cInfoEnUS);
				// bool.Parse takes no format provider and accepts True or False in any letter
				// case, with surrounding white space. So "true" or " FALSE " load, while "1",
				// "yes" or an empty string throw FormatException and stop the load here.
				rbArc.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001cՓ"));
				rbLines.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001cԾ"));
				// The four int.Parse calls are evaluated left to right before SetComboBoxColor
				// runs. A bad or missing value in any of the four entries therefore throws before
				// the combo box is touched, and it keeps its previous colour. Unlike the numeric
				// reads elsewhere, these parses pass no format provider and so follow the current
				// culture.
				Functions.SetComboBoxColor(cmbSbAxisColor, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001c̗")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗˣ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗθ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗζ")));
				// Text assignments take the stored string unchanged, with no parsing, so the
				// content itself cannot throw here. Only a value that fails the string cast can
				// end the load at a Text line.
				cmbSbAxisLayer.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗʄ");
				// This control is set through DoubleVal rather than DoubleValue as on the
				// neighbouring lines. The value is still parsed with the fixed format provider.
				txtAnnotationInterval.DoubleVal = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϒȊ"), Interface._cInfoEnUS);
				cbAnnotateStationsUsingText.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϬΘ"));
				cbCreateMiscPaths.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϳѯ"));
				radioButton1.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩϐ"));
				radioButton2.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩå"));
				rbCreatePolylines.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϡҁ"));
				rbCreateLines.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϡԡ"));
				// int.Parse with its default integer style accepts only white space, an optional
				// sign and digits. A stored "12.0" or "1,000" throws FormatException rather than
				// rounding, even though the double reads above accept a decimal point.
				txtText.IntValue = int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϣɐ"), Interface._cInfoEnUS);
				cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϵ̞"), Interface._cInfoEnUS);
				// decimal.Parse keeps the stored digits exactly, so 0.1 stays 0.1 rather than a
				// binary approximation, before the result is assigned to Value. If the control
				// refuses the value, that exception also ends in the empty catch and skips
				// everything below.
				ccb7dc1555eac842cabefd342f35283bf.Value = decimal.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϲ؆"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbXaxisColor, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϲύ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϺԔ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϻη")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϻυ")));
				cmbXaxisLayer.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϼͫ");
				cmbMiscTextStyle.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϼ̦");
				cbMarkWaterLevels.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϯٶ"));
				rbDrawLineForWaterLevel.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩѕ"));
				rbDrawCircleForWaterLevel.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩ҄"));
				numericTextBox1.IntValue = int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩγ"), Interface._cInfoEnUS);
				c892a4599c8608d1007d7371334d98a4e.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩʏ"), Interface._cInfoEnUS);
				cce30beac2a4f92333ea3c3923dcb57db.Value = decimal.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϫ˪"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbWaterLevelColor, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϫԚ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϙ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϕ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϗ")));
				cmbWaterLevelLayer.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭз");
				cmbWaterLevelTextStyle.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭє");
				cbAnnotateStationsUsingLines.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϰӮ"));
				cd0bdfa25c95d37004c6b189f2dfdb5a1.IntValue = int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001b\u0007ѣ"), Interface._cInfoEnUS);
				c04ae5129e72b64ea5d45750ec0826abb.IntValue = int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0017\u0007͌"), Interface._cInfoEnUS);
				c7a6ceafee4dd830abebf2653a8629fed.IntValue = int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001e\u0006Ѷ"), Interface._cInfoEnUS);
				c8aa25eca8e7a4287715a1c5b64d72ae7.IntValue = int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0011\u0006͗"), Interface._cInfoEnUS);
				c563c7dbcd5d60ac17b125c7e2913c6e7.IntValue = int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϱ"), Interface._cInfoEnUS);
				cf248ceaa21b53b1e824094b37074ce81.IntValue = int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0011\u0006Ԕ"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbAnnotationTextColor, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0012\u0006͵")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϴ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϯ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϭ")));
				cmbAnnotationLineLayer.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϸ");
				Functions.SetComboBoxColor(comboBox2, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ͽ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϼ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϻ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ά")));
				cbCreateChainages.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ρ"));
				acNumericFBox4.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001c\u0006̿"), Interface._cInfoEnUS);
				acNumericFBox5.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001c\u0006ͦ"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(acColorComboBox1, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Β")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Α")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ύ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006΍")));
				comboBox1.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ή");
				acNumericFBox1.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Λ"), Interface._cInfoEnUS);
				acNumericFBox2.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006θ"), Interface._cInfoEnUS);
				txtChainageInterval.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ί"), Interface._cInfoEnUS);
				// A decimal read again. Like the one above, it stops the whole load if the text
				// does not parse or the assignment to Value is refused.
				nudChainPrecision.Value = decimal.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ά"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbChainageColor, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ο")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Μ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͪ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͩ")));
				cmbChainageLayer.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͯ");
				cmbChainageTextStyle.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʹ");
				txtMiscLineLayerName.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʷ");
				cbMarkMaxBottom.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͬ"));
				rdoBottomLine.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006͎"));
				rdoBottomArrow.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ͱ"));
				rdoBottomPolyline.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006͕"));
				txtMaxBottomTextSize.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʘ"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbMaxBottomLineColor, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ˉ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʾ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʯ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʪ")));
				cmbMaxBottomTextLayer.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʩ");
				cmbMaxBottomTextStyleLayer.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʮ");
				cbDrawEquipmentLines.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʻ"));
				Functions.SetComboBoxColor(acColorComboBox2, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʢ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʡ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʤ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʩ")));
				comboBox3.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʬ");
				textBox2.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʡ");
				textBox1.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʄ");
				// A double read followed by a decimal read. Both use the fixed format provider, so
				// a comma in either stored value is not taken as a decimal separator.
				txtMaxSlope.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʗ"), Interface._cInfoEnUS);
				nudEquipToleranceInMeters.Value = decimal.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʀ"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cmbMaxSlopeColor, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ˁ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʎ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʛ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʴ")));
				cmbMaxSlopeLayer.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʫ");
				cmbMaxSlopeTextStyle.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʶ");
				// From here to the end the reads keep the same section and the same
				// stop-at-first-failure behaviour. A fault in any earlier line leaves these last
				// controls at their prior values.
				checkBox2.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϩϖ"));
				checkBox1.Checked = bool.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϫӀ"));
				textBox4.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϥё");
				textBox3.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϵӁ");
				acNumericFBox3.DoubleValue = double.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˯\u0007Ԇ"), Interface._cInfoEnUS);
				// One more four-entry colour read. The combo box changes only when all four
				// entries are present and parse as integers under the current culture.
				Functions.SetComboBoxColor(acColorComboBox3, int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˹\u0007ϕ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ۨ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ڙ")), int.Parse((string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ڞ")));
				comboBox5.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˾\u0007ۑ");
				// This is the final read. This control receives its stored text only when every
				// earlier entry was present, castable to string and well formed. Reaching this
				// line means the whole section loaded.
				comboBox4.Text = (string)iniFile.GetValue(section, "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˿\u0007ڣ");
			}
			catch
			{
			}
		}
	}
}
