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
				// orphaned. The dblInput controls are saved from their DoubleValue property.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u0017\u0006", this.dblInput01.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u0017ʹ", this.dblInput02.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001e̝", this.dblInput03.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001c˸", this.dblInput04.DoubleValue);
				// Checkbox states are passed as the boolean Checked value, with no conversion to a
				// number in this method.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001cՓ", this.chkOption01.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001cԾ", this.chkOption02.Checked);
				// A colour picker is saved as four separate entries: ColorIndex first, then the R,
				// G and B parts of AcColor. Keeping both forms lets a reader restore either the
				// index or the exact components. The four keys belong together and must be changed
				// together if the picker is renamed or removed.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007\u001c̗", this.cboColor01.ColorIndex);
				// The three component writes each read AcColor afresh. They describe one colour
				// only because nothing changes the picker between these consecutive calls.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗˣ", this.cboColor01.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗθ", this.cboColor01.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗζ", this.cboColor01.AcColor.B);
				// Text boxes are saved as their raw Text, and an empty box is stored as an empty
				// string. No trimming or validation happens before the write.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϗʄ", this.txtField01.Text);
				// dblBox01 is read through DoubleVal, not the DoubleValue property the dblInput
				// controls use. Replacing it with a control of another type means changing this
				// property name as well.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϒȊ", this.dblBox01.DoubleVal);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϬΘ", this.chkOption03.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϳѯ", this.chkOption04.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩϐ", this.chkOption05.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩå", this.chkOption06.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϡҁ", this.chkOption07.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϡԡ", this.chkOption08.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϣɐ", this.dblInput05.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϵ̞", this.dblInput06.DoubleValue);
				// numValue controls are saved from Value exactly as returned. No rounding,
				// clamping or range check is applied in this method.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϲ؆", this.numValue01.Value);
				// The second colour picker follows the same four-entry pattern: index, then R, G,
				// B.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϲύ", this.cboColor02.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϺԔ", this.cboColor02.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϻη", this.cboColor02.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϻυ", this.cboColor02.AcColor.B);
				// Two text fields are written back to back. Each gets its own key, so an empty
				// value in one does not affect the other.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϼͫ", this.txtField02.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϼ̦", this.txtField03.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϯٶ", this.chkOption09.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩѕ", this.chkOption10.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩ҄", this.chkOption11.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩγ", this.dblInput07.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϩʏ", this.dblInput08.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϫ˪", this.numValue02.Value);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϫԚ", this.cboColor03.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϙ", this.cboColor03.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϕ", this.cboColor03.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭϗ", this.cboColor03.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭз", this.txtField04.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007Ϭє", this.txtField05.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0007ϰӮ", this.chkOption12.Checked);
				// From here on the keys use a longer suffix but stay in the same "*" section. Any
				// new setting needs a key that does not clash with one already used in this list.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001b\u0007ѣ", this.dblInput09.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0017\u0007͌", this.dblInput10.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001e\u0006Ѷ", this.dblInput11.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0011\u0006͗", this.dblInput12.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϱ", this.dblInput13.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0011\u0006Ԕ", this.dblInput14.DoubleValue);
				// This is the fourth colour picker. Its index and components are read at the same
				// moment, so they describe the same selection.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0012\u0006͵", this.cboColor04.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϴ", this.cboColor04.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϯ", this.cboColor04.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϭ", this.cboColor04.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϸ", this.txtField06.Text);
				// The fifth colour picker comes straight after a text field. Its four entries
				// follow the usual index, R, G, B order.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ͽ", this.cboColor05.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϼ", this.cboColor05.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϻ", this.cboColor05.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ά", this.cboColor05.AcColor.B);
				// A single checkbox separates this colour group from the next run of double
				// inputs.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ρ", this.chkOption13.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001c\u0006̿", this.dblInput15.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u001c\u0006ͦ", this.dblInput16.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Β", this.cboColor06.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Α", this.cboColor06.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ύ", this.cboColor06.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006΍", this.cboColor06.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ή", this.txtField07.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Λ", this.dblInput17.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006θ", this.dblInput18.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ί", this.dblInput19.DoubleValue);
				// The third numeric value is saved from Value like the others. Whatever the
				// control currently holds is what reaches the file.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ά", this.numValue03.Value);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ο", this.cboColor07.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Μ", this.cboColor07.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͪ", this.cboColor07.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͩ", this.cboColor07.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͯ", this.txtField08.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʹ", this.txtField09.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʷ", this.txtField10.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ͬ", this.chkOption14.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006͎", this.chkOption15.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ͱ", this.chkOption16.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006͕", this.chkOption17.Checked);
				// Each call reads its control at the moment it runs and nothing is cached. The
				// saved profile therefore reflects the form as it is during this call.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʘ", this.dblInput20.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ˉ", this.cboColor08.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʾ", this.cboColor08.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʯ", this.cboColor08.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʪ", this.cboColor08.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʩ", this.txtField11.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʮ", this.txtField12.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʻ", this.chkOption18.Checked);
				// The ninth colour picker keeps the index, R, G, B order. A reader that restores
				// colours from these entries depends on that grouping.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʢ", this.cboColor09.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʡ", this.cboColor09.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʤ", this.cboColor09.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʩ", this.cboColor09.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʬ", this.txtField13.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʡ", this.txtField14.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʄ", this.txtField15.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʗ", this.dblInput21.DoubleValue);
				// The fourth numeric value is written just before the tenth colour picker's four
				// entries.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʀ", this.numValue04.Value);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ˁ", this.cboColor10.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʎ", this.cboColor10.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʛ", this.cboColor10.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʴ", this.cboColor10.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʫ", this.txtField16.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ʶ", this.txtField17.Text);
				// The last two checkboxes are saved as booleans, then the final text fields
				// follow.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006Ϩϖ", this.chkOption19.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϫӀ", this.chkOption20.Checked);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϥё", this.txtField18.Text);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005\u0013\u0006ϵӁ", this.txtField19.Text);
				// The last group holds one double, the eleventh colour picker and two text fields,
				// all in the same "*" section.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˯\u0007Ԇ", this.dblInput22.DoubleValue);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˹\u0007ϕ", this.cboColor11.ColorIndex);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ۨ", this.cboColor11.AcColor.R);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ڙ", this.cboColor11.AcColor.G);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˽\u0007ڞ", this.cboColor11.AcColor.B);
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˾\u0007ۑ", this.txtField20.Text);
				// This is the final write. No explicit save or dispose call follows, so the method
				// relies on SetValue itself to put each entry into the file before it returns.
				xml.SetValue("*", "\u0010\f\u0011\u0003\u0010\u0011\u000b\u0011\u0003\u000f\u000f\u0015\u0005˿\u0007ڣ", this.txtField21.Text);
			}
			catch
			{
			}
		}
	}
}
