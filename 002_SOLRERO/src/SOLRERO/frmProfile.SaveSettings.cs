/*
 * Copies the current state of every settings control on the profile form into one XML profile
 * file, with one entry per value. SaveProfileSettings opens the file through the AMS.Profile Xml
 * class and then calls SetValue once for each control property, in a fixed sequence. Every entry
 * uses the same section name, so entries are told apart only by their key strings. Each colour
 * picker adds four entries: its colour index and the R, G and B parts of its AcColor. The whole
 * sequence runs inside one try block, so the first exception ends it and its message is shown.
 */
using System.Windows.Forms;
using AMS.Profile;

namespace SOLRERO
{
	public partial class frmProfile : Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing; its only output is what SetValue puts into the
		/// profile file. It reads Windows Forms control properties directly, so it should run on
		/// the thread that owns the form's controls.
		/// </summary>
		private void SaveProfileSettings()
		{
			// The try covers both opening the file and every write. A failure at any step, such as
			// a locked or read-only file, skips every SetValue after it, and entries written
			// before it are not undone here. The catch shows the exception's message, so the user
			// learns that the save did not complete, and the dialog still closes with OK.
			try
			{
				// The file name is appended straight onto GetAppPath's result with no separator
				// added. The path therefore lands inside the application folder only when that
				// result already ends with one. File, section and key names come through the same
				// lookups that LoadDisplaySettings reads them back with.
				Xml xml = new Xml(Functions.GetAppPath() + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(12473));
				string section = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104295);
				// Because every entry shares one section, the key string alone identifies a
				// setting. Code that reads the profile back must use exactly these section and key
				// strings, and renaming a key here leaves the value stored under the old key
				// orphaned. The numeric boxes are saved from their DoubleValue property.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43195), this.c4ce297f9840067b7df00f41939814ded.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43226), this.c4d67665ce9616a32f9eda83b5e4a15bf.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43261), this.cf581b33be6b15fa547c299748e9fb20d.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43288), this.cb4dd0d0ce0665f7585459eee449f6033.DoubleValue);
				// Checkbox states are passed as the boolean Checked value, with no conversion to a
				// number in this method.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43319), this.rbArc.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43338), this.rbLines.Checked);
				// A colour picker is saved as four separate entries: ColorIndex first, then the R,
				// G and B parts of AcColor. Keeping both forms lets a reader restore either the
				// index or the exact components. The four keys belong together and must be changed
				// together if the picker is renamed or removed.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104312), this.cmbSbAxisColor.ColorIndex);
				// The three component writes each read AcColor afresh. They describe one colour
				// only because nothing changes the picker between these consecutive calls.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104347), this.cmbSbAxisColor.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104378), this.cmbSbAxisColor.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104413), this.cmbSbAxisColor.AcColor.B);
				// Text boxes are saved as their raw Text, and an empty box is stored as an empty
				// string. No trimming or validation happens before the write.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104446), this.cmbSbAxisLayer.Text);
				// txtAnnotationInterval is read through DoubleVal, not the DoubleValue property the
				// numeric boxes use. Replacing it with a control of another type means changing this
				// property name as well.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104471), this.txtAnnotationInterval.DoubleVal);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104514), this.cbAnnotateStationsUsingText.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104557), this.cbCreateMiscPaths.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104592), this.radioButton1.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104639), this.radioButton2.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104686), this.rbCreatePolylines.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104725), this.rbCreateLines.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104760), this.txtText.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104787), this.cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue);
				// NumericUpDown controls are saved from Value exactly as returned. No rounding,
				// clamping or range check is applied in this method.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104814), this.ccb7dc1555eac842cabefd342f35283bf.Value);
				// The second colour picker follows the same four-entry pattern: index, then R, G,
				// B.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104859), this.cmbXaxisColor.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104898), this.cmbXaxisColor.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104933), this.cmbXaxisColor.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(104972), this.cmbXaxisColor.AcColor.B);
				// Two text fields are written back to back. Each gets its own key, so an empty
				// value in one does not affect the other.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105009), this.cmbXaxisLayer.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105038), this.cmbMiscTextStyle.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105067), this.cbMarkWaterLevels.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105096), this.rbDrawLineForWaterLevel.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105129), this.rbDrawCircleForWaterLevel.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105158), this.numericTextBox1.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105179), this.c892a4599c8608d1007d7371334d98a4e.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105200), this.cce30beac2a4f92333ea3c3923dcb57db.Value);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105239), this.cmbWaterLevelColor.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105272), this.cmbWaterLevelColor.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105301), this.cmbWaterLevelColor.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105334), this.cmbWaterLevelColor.AcColor.B);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105365), this.cmbWaterLevelLayer.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105388), this.cmbWaterLevelTextStyle.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(44778), this.cbAnnotateStationsUsingLines.Checked);
				// From here on the keys stay in the same section. Any new setting needs a key that
				// does not clash with one already used in this list.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105411), this.cd0bdfa25c95d37004c6b189f2dfdb5a1.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105440), this.c04ae5129e72b64ea5d45750ec0826abb.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105469), this.c7a6ceafee4dd830abebf2653a8629fed.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105500), this.c8aa25eca8e7a4287715a1c5b64d72ae7.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105533), this.c563c7dbcd5d60ac17b125c7e2913c6e7.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105562), this.cf248ceaa21b53b1e824094b37074ce81.DoubleValue);
				// This is the fourth colour picker. Its index and components are read at the same
				// moment, so they describe the same selection.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105597), this.cmbAnnotationTextColor.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105636), this.cmbAnnotationTextColor.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105671), this.cmbAnnotationTextColor.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105710), this.cmbAnnotationTextColor.AcColor.B);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(45256), this.cmbAnnotationLineLayer.Text);
				// The fifth colour picker comes straight after a text field. Its four entries
				// follow the usual index, R, G, B order.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105747), this.comboBox2.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105786), this.comboBox2.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105821), this.comboBox2.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105860), this.comboBox2.AcColor.B);
				// A single checkbox separates this colour group from the next run of double
				// inputs.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105897), this.cbCreateChainages.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46278), this.acNumericFBox4.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46321), this.acNumericFBox5.DoubleValue);
				// G and B of this picker share one entry, the one LoadDisplaySettings reads for both,
				// so B overwrites G and both come back as B.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105922), this.acColorComboBox1.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105959), this.acColorComboBox1.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105992), this.acColorComboBox1.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(105992), this.acColorComboBox1.AcColor.B);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106064), this.comboBox1.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106091), this.acNumericFBox1.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106136), this.acNumericFBox2.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106183), this.txtChainageInterval.DoubleValue);
				// The third numeric value is saved from Value like the others. Whatever the
				// control currently holds is what reaches the file.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106212), this.nudChainPrecision.Value);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106259), this.cmbChainageColor.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106300), this.cmbChainageColor.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106337), this.cmbChainageColor.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106378), this.cmbChainageColor.AcColor.B);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106417), this.cmbChainageLayer.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106448), this.cmbChainageTextStyle.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106479), this.txtMiscLineLayerName.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106508), this.cbMarkMaxBottom.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106553), this.rdoBottomLine.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106612), this.rdoBottomArrow.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106675), this.rdoBottomPolyline.Checked);
				// Each call reads its control at the moment it runs and nothing is cached. The
				// saved profile therefore reflects the form as it is during this call.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106736), this.txtMaxBottomTextSize.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106777), this.cmbMaxBottomLineColor.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106830), this.cmbMaxBottomLineColor.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106879), this.cmbMaxBottomLineColor.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106932), this.cmbMaxBottomLineColor.AcColor.B);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(106983), this.cmbMaxBottomTextLayer.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107026), this.cmbMaxBottomTextStyleLayer.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107069), this.cbDrawEquipmentLines.Checked);
				// The ninth colour picker keeps the index, R, G, B order. A reader that restores
				// colours from these entries depends on that grouping.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107116), this.acColorComboBox2.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107173), this.acColorComboBox2.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107226), this.acColorComboBox2.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107283), this.acColorComboBox2.AcColor.B);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107338), this.comboBox3.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42278), this.textBox2.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42323), this.textBox1.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107385), this.txtMaxSlope.DoubleValue);
				// The fourth numeric value is written just before the tenth colour picker's four
				// entries.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107426), this.nudEquipToleranceInMeters.Value);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107485), this.cmbMaxSlopeColor.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107538), this.cmbMaxSlopeColor.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107587), this.cmbMaxSlopeColor.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107640), this.cmbMaxSlopeColor.AcColor.B);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107691), this.cmbMaxSlopeLayer.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(107734), this.cmbMaxSlopeTextStyle.Text);
				// The last two checkboxes are saved as booleans, then the final text fields
				// follow.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46368), this.checkBox2.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46403), this.checkBox1.Checked);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46438), this.textBox4.Text);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46469), this.textBox3.Text);
				// The last group holds one double, the eleventh colour picker and two text fields,
				// all in the same section.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46500), this.acNumericFBox3.DoubleValue);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46523), this.acColorComboBox3.ColorIndex);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46558), this.acColorComboBox3.AcColor.R);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46589), this.acColorComboBox3.AcColor.G);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46624), this.acColorComboBox3.AcColor.B);
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46657), this.comboBox5.Text);
				// This is the final write. No explicit save or dispose call follows, so the method
				// relies on SetValue itself to put each entry into the file before it returns.
				xml.SetValue(section, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46682), this.comboBox4.Text);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
