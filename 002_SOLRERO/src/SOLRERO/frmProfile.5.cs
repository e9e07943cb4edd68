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
				c3c80c44da49e8b5a5e0398cb0fce7a17.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43319)));
				c5c346ba44dddc3d9d41654722682bda1.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43338)));
				// The four int.Parse calls are evaluated left to right before SetComboBoxColor
				// runs. A bad or missing value in any of the four entries therefore throws before
				// the combo box is touched, and it keeps its previous colour. Unlike the numeric
				// reads elsewhere, these parses pass no format provider and so follow the current
				// culture.
				Functions.SetComboBoxColor(cc2b08b330f4db81090a050e311fecd50, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104312))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104347))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104378))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104413))));
				// Text assignments take the stored string unchanged, with no parsing, so the
				// content itself cannot throw here. Only a value that fails the string cast can
				// end the load at a Text line.
				c2f9c67ecaa6ef421f317d44f033b9e77.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104446));
				// This control is set through DoubleVal rather than DoubleValue as on the
				// neighbouring lines. The value is still parsed with the fixed format provider.
				cfb71603767c11d7ca164e8a957d4ce2f.DoubleVal = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104471)), Interface._cInfoEnUS);
				c2b1f966b5310c2ff04cf05052ccf1c44.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104514)));
				c2cad032d1a598c03f76bd2ffe2be708a.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104557)));
				c93be6efb865e9b01d817298758e1fb4f.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104592)));
				ca6b5f4e47e659ab37a202ffcf58acc97.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104639)));
				c6fad26599d38a565ddeaa386bfd73746.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104686)));
				c9c670dee39aa9e267dbfa3bfa1ae14fc.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104725)));
				// int.Parse with its default integer style accepts only white space, an optional
				// sign and digits. A stored "12.0" or "1,000" throws FormatException rather than
				// rounding, even though the double reads above accept a decimal point.
				c903f5dd73ac87ccfc386b3f7c444eb14.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104760)), Interface._cInfoEnUS);
				cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104787)), Interface._cInfoEnUS);
				// decimal.Parse keeps the stored digits exactly, so 0.1 stays 0.1 rather than a
				// binary approximation, before the result is assigned to Value. If the control
				// refuses the value, that exception also ends in the empty catch and skips
				// everything below.
				ccb7dc1555eac842cabefd342f35283bf.Value = decimal.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104814)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(cc6c98768bb7744663e678794c62139d4, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104859))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104898))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104933))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104972))));
				ce2f3147dda1dfb161161ed4b4573f54a.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105009));
				c126e1d2376037067af4abc4258a4b915.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105038));
				c1f0824430c55cc3b52685f1a8d860ecc.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105067)));
				c229111f57bd26fcb7ace9c060a4fd44b.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105096)));
				ca7a8c9c1c44942c359cd8e416bc58f6f.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105129)));
				c301743ba2e201b7e0744165a052832e1.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105158)), Interface._cInfoEnUS);
				c892a4599c8608d1007d7371334d98a4e.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105179)), Interface._cInfoEnUS);
				cce30beac2a4f92333ea3c3923dcb57db.Value = decimal.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105200)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(c15dc6ab4bbfc5a348362736658a59066, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105239))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105272))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105301))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105334))));
				cf92c11117aafbd340ebfecdd80559d99.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105365));
				c40be1a631b3a1b5942c922d7819326e0.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105388));
				// The numbers passed to the entry lookup here and at several later lines fall
				// outside the ascending run used around them. The load order follows the position
				// of each line, not those numbers. A new read belongs wherever its position should
				// place it relative to a failure.
				cd22189e37269d8b3475e92173237cb11.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(44778)));
				cd0bdfa25c95d37004c6b189f2dfdb5a1.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105411)), Interface._cInfoEnUS);
				c04ae5129e72b64ea5d45750ec0826abb.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105440)), Interface._cInfoEnUS);
				c7a6ceafee4dd830abebf2653a8629fed.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105469)), Interface._cInfoEnUS);
				c8aa25eca8e7a4287715a1c5b64d72ae7.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105500)), Interface._cInfoEnUS);
				c563c7dbcd5d60ac17b125c7e2913c6e7.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105533)), Interface._cInfoEnUS);
				cf248ceaa21b53b1e824094b37074ce81.IntValue = int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105562)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(c4aa06545b9582acbc0d593a642ba82a8, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105597))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105636))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105671))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105710))));
				c61da4b669c0746f41639baefdc554b05.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(45256));
				Functions.SetComboBoxColor(ce2eac3eba9de610c7b66873de7fe5ccd, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105747))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105786))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105821))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105860))));
				cf483a004ce1790bf23521cd4442d19fd.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105897)));
				c1ed85d95ca9a2150c8048580d86900a0.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46278)), Interface._cInfoEnUS);
				c9b4052e5e9add671939f1b95c897929f.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46321)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(c2e669cd39eff2b6b4dd8ce6b17dd1435, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105922))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105959))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105992))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105992))));
				c11c7d2c7cccac62077a79624ddc27a22.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106064));
				c09220ed2ccdf5ea73165f870045f1ed5.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106091)), Interface._cInfoEnUS);
				c1191ef29c6cb9237544dcd4ae4be2d39.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106136)), Interface._cInfoEnUS);
				c9d05e4924be69357542a087a27fabfc8.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106183)), Interface._cInfoEnUS);
				// A decimal read again. Like the one above, it stops the whole load if the text
				// does not parse or the assignment to Value is refused.
				c60d3b44d040d24a2b1681ca26d7ab448.Value = decimal.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106212)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(c47ea3e9624689c20927d410fddc1d9f4, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106259))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106300))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106337))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106378))));
				c9a3d3bc39a8b9f297f91b95a824ba63d.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106417));
				cad00acd5a620af2855bb85eb5a4e5eae.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106448));
				ce950f9a0e96c326e0524a46ce973c97c.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106479));
				c5cf787d88bd8bd782664f2211462bd45.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106508)));
				cf284c86eb3e6905c04c0adbc195a892d.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106553)));
				cf488dc5d3393e52356a7e8fd7c2953e0.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106612)));
				c003ed92afa90c773ab1186ab2d9254e3.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106675)));
				cf6e90179a24a2774c2d051a33eed1edb.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106736)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(ccd229f845d8050a69071b14591771f16, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106777))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106830))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106879))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106932))));
				cd83f05cf206747e5a40b81d0fcdecbf9.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106983));
				c62df4ac4b98c545e6a3949e703126240.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107026));
				c9fbbafb6ac17af86f6bacb9176a22169.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107069)));
				Functions.SetComboBoxColor(ca6ad74fb47bca50cf0a715b6f01b37d6, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107116))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107173))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107226))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107283))));
				cd219322f132d37b38a94d26b5a3104a4.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107338));
				c959393aabac8b2ff1a4ebb4fe7f17c1e.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42278));
				cb84aa63593a51060e72a85db58105348.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42323));
				// A double read followed by a decimal read. Both use the fixed format provider, so
				// a comma in either stored value is not taken as a decimal separator.
				cdc9f4655739c64bcff6831acffb44331.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107385)), Interface._cInfoEnUS);
				cefacff3e87e59efdf1e108ca83bce5c3.Value = decimal.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107426)), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(ccef929fa077b0219ba653905f54496d7, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107485))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107538))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107587))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107640))));
				c26c2fe820de762aeaae5a44ee9da63b8.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107691));
				cde5ad9ffc882afdd00c13a88a74c37b5.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107734));
				// From here to the end the reads again use lower-numbered entries. They keep the
				// same section and the same stop-at-first-failure behaviour. A fault in any
				// earlier line leaves these last controls at their prior values.
				ce42c09fcef296e335b2a73b26273a596.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46368)));
				cebfaaa819d97dd0625cce4de29bd72c4.Checked = bool.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46403)));
				c5cb2bdb1abc79de5f615511407031473.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46438));
				c7f29d428607b30c46651153741baa6dd.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46469));
				c959fe500790d2061340edeb7696efceb.DoubleValue = double.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46500)), Interface._cInfoEnUS);
				// One more four-entry colour read. The combo box changes only when all four
				// entries are present and parse as integers under the current culture.
				Functions.SetComboBoxColor(cd46b8731ba06ca2ea9cc693b99e150c7, int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46523))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46558))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46589))), int.Parse((string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46624))));
				c49b7a1600275a790a39b3f92c6ea993d.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46657));
				// This is the final read. This control receives its stored text only when every
				// earlier entry was present, castable to string and well formed. Reaching this
				// line means the whole section loaded.
				c7ecdf2f81b2678e70e6d4ceee4ea756b.Text = (string)iniFile.GetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46682));
			}
			catch
			{
			}
		}
	}
}
