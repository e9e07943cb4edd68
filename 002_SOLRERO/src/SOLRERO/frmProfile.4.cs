/*
 * Copies the current state of every settings control on the profile form into one XML profile
 * file, with one entry per value. SaveProfileSettings opens the file through the AMS.Profile Xml
 * class and then calls SetValue once for each control property, in a fixed sequence. Every entry
 * uses the same section name "*", so entries are told apart only by their key strings. Each colour
 * picker adds four entries: its colour index and the R, G and B parts of its AcColor. The whole
 * sequence runs inside one try block, so the first exception ends it and the caller is never told.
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
			// before it are not undone here. The catch has no body and no exception variable, so
			// nothing is logged or rethrown.
			try
			{
				// The file name is appended straight onto GetAppPath's result with no separator
				// added. The path therefore lands inside the application folder only when that
				// result already ends with one.
				Xml xml = new Xml(Functions.GetAppPath() + "\u0001\r\u0011\u0003\u000f\u000f\u0015");
				// Because every entry shares the "*" section, the key string alone identifies a
				// setting. Code that reads the profile back must use exactly these section and key
				// strings, and renaming a key here leaves the value stored under the old key
				// orphaned. The numeric boxes are saved from their DoubleValue property.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u0017\u0006", this.c4ce297f9840067b7df00f41939814ded.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u0017ʹ", this.c4d67665ce9616a32f9eda83b5e4a15bf.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001e̝", this.cf581b33be6b15fa547c299748e9fb20d.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001c˸", this.cb4dd0d0ce0665f7585459eee449f6033.DoubleValue);
				// Checkbox states are passed as the boolean Checked value, with no conversion to a
				// number in this method.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001cՓ", this.rbArc.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001cԾ", this.rbLines.Checked);
				// A colour picker is saved as four separate entries: ColorIndex first, then the R,
				// G and B parts of AcColor. Keeping both forms lets a reader restore either the
				// index or the exact components. The four keys belong together and must be changed
				// together if the picker is renamed or removed.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001c̗", this.cmbSbAxisColor.ColorIndex);
				// The three component writes each read AcColor afresh. They describe one colour
				// only because nothing changes the picker between these consecutive calls.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗˣ", this.cmbSbAxisColor.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗθ", this.cmbSbAxisColor.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗζ", this.cmbSbAxisColor.AcColor.B);
				// Text boxes are saved as their raw Text, and an empty box is stored as an empty
				// string. No trimming or validation happens before the write.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗʄ", this.cmbSbAxisLayer.Text);
				// txtAnnotationInterval is read through DoubleVal, not the DoubleValue property the
				// numeric boxes use. Replacing it with a control of another type means changing this
				// property name as well.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϒȊ", this.txtAnnotationInterval.DoubleVal);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϬΘ", this.cbAnnotateStationsUsingText.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϳѯ", this.cbCreateMiscPaths.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩϐ", this.radioButton1.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩå", this.radioButton2.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϡҁ", this.rbCreatePolylines.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϡԡ", this.rbCreateLines.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϣɐ", this.txtText.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϵ̞", this.cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue);
				// NumericUpDown controls are saved from Value exactly as returned. No rounding,
				// clamping or range check is applied in this method.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϲ؆", this.ccb7dc1555eac842cabefd342f35283bf.Value);
				// The second colour picker follows the same four-entry pattern: index, then R, G,
				// B.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϲύ", this.cmbXaxisColor.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϺԔ", this.cmbXaxisColor.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϻη", this.cmbXaxisColor.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϻυ", this.cmbXaxisColor.AcColor.B);
				// Two text fields are written back to back. Each gets its own key, so an empty
				// value in one does not affect the other.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϼͫ", this.cmbXaxisLayer.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϼ̦", this.cmbMiscTextStyle.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϯٶ", this.cbMarkWaterLevels.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩѕ", this.rbDrawLineForWaterLevel.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩ҄", this.rbDrawCircleForWaterLevel.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩγ", this.numericTextBox1.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩʏ", this.c892a4599c8608d1007d7371334d98a4e.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϫ˪", this.cce30beac2a4f92333ea3c3923dcb57db.Value);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϫԚ", this.cmbWaterLevelColor.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϙ", this.cmbWaterLevelColor.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϕ", this.cmbWaterLevelColor.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϗ", this.cmbWaterLevelColor.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭз", this.cmbWaterLevelLayer.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭє", this.cmbWaterLevelTextStyle.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϰӮ", this.cbAnnotateStationsUsingLines.Checked);
				// From here on the keys use a longer suffix but stay in the same "*" section. Any
				// new setting needs a key that does not clash with one already used in this list.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001b\u0007ѣ", this.cd0bdfa25c95d37004c6b189f2dfdb5a1.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0017\u0007͌", this.c04ae5129e72b64ea5d45750ec0826abb.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001e\u0006Ѷ", this.c7a6ceafee4dd830abebf2653a8629fed.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0011\u0006͗", this.c8aa25eca8e7a4287715a1c5b64d72ae7.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϱ", this.c563c7dbcd5d60ac17b125c7e2913c6e7.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0011\u0006Ԕ", this.cf248ceaa21b53b1e824094b37074ce81.DoubleValue);
				// This is the fourth colour picker. Its index and components are read at the same
				// moment, so they describe the same selection.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0012\u0006͵", this.cmbAnnotationTextColor.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϴ", this.cmbAnnotationTextColor.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϯ", this.cmbAnnotationTextColor.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϭ", this.cmbAnnotationTextColor.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϸ", this.cmbAnnotationLineLayer.Text);
				// The fifth colour picker comes straight after a text field. Its four entries
				// follow the usual index, R, G, B order.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ͽ", this.comboBox2.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϼ", this.comboBox2.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϻ", this.comboBox2.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ά", this.comboBox2.AcColor.B);
				// A single checkbox separates this colour group from the next run of double
				// inputs.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ρ", this.cbCreateChainages.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001c\u0006̿", this.acNumericFBox4.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001c\u0006ͦ", this.acNumericFBox5.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Β", this.acColorComboBox1.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Α", this.acColorComboBox1.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ύ", this.acColorComboBox1.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006΍", this.acColorComboBox1.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ή", this.comboBox1.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Λ", this.acNumericFBox1.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006θ", this.acNumericFBox2.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ί", this.txtChainageInterval.DoubleValue);
				// The third numeric value is saved from Value like the others. Whatever the
				// control currently holds is what reaches the file.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ά", this.nudChainPrecision.Value);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ο", this.cmbChainageColor.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Μ", this.cmbChainageColor.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͪ", this.cmbChainageColor.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͩ", this.cmbChainageColor.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͯ", this.cmbChainageLayer.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʹ", this.cmbChainageTextStyle.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʷ", this.txtMiscLineLayerName.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͬ", this.cbMarkMaxBottom.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006͎", this.rdoBottomLine.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ͱ", this.rdoBottomArrow.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006͕", this.rdoBottomPolyline.Checked);
				// Each call reads its control at the moment it runs and nothing is cached. The
				// saved profile therefore reflects the form as it is during this call.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʘ", this.txtMaxBottomTextSize.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ˉ", this.cmbMaxBottomLineColor.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʾ", this.cmbMaxBottomLineColor.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʯ", this.cmbMaxBottomLineColor.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʪ", this.cmbMaxBottomLineColor.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʩ", this.cmbMaxBottomTextLayer.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʮ", this.cmbMaxBottomTextStyleLayer.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʻ", this.cbDrawEquipmentLines.Checked);
				// The ninth colour picker keeps the index, R, G, B order. A reader that restores
				// colours from these entries depends on that grouping.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʢ", this.acColorComboBox2.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʡ", this.acColorComboBox2.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʤ", this.acColorComboBox2.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʩ", this.acColorComboBox2.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʬ", this.comboBox3.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʡ", this.textBox2.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʄ", this.textBox1.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʗ", this.txtMaxSlope.DoubleValue);
				// The fourth numeric value is written just before the tenth colour picker's four
				// entries.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʀ", this.nudEquipToleranceInMeters.Value);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ˁ", this.cmbMaxSlopeColor.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʎ", this.cmbMaxSlopeColor.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʛ", this.cmbMaxSlopeColor.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʴ", this.cmbMaxSlopeColor.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʫ", this.cmbMaxSlopeLayer.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʶ", this.cmbMaxSlopeTextStyle.Text);
				// The last two checkboxes are saved as booleans, then the final text fields
				// follow.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϩϖ", this.checkBox2.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϫӀ", this.checkBox1.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϥё", this.textBox4.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϵӁ", this.textBox3.Text);
				// The last group holds one double, the eleventh colour picker and two text fields,
				// all in the same "*" section.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˯\u0007Ԇ", this.acNumericFBox3.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˹\u0007ϕ", this.acColorComboBox3.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ۨ", this.acColorComboBox3.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ڙ", this.acColorComboBox3.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ڞ", this.acColorComboBox3.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˾\u0007ۑ", this.comboBox5.Text);
				// This is the final write. No explicit save or dispose call follows, so the method
				// relies on SetValue itself to put each entry into the file before it returns.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˿\u0007ڣ", this.comboBox4.Text);
			}
			catch
			{
			}
		}
	}
}
