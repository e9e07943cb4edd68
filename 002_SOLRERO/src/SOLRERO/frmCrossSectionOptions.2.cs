/*
 * Writes the current state of the cross-section options dialog into an XML profile, one entry per
 * control, all under a single section. SaveSettings builds the profile path from the application
 * folder plus a file name fetched from Strings.Get, then calls SetValue once per setting, with
 * every section and entry name also fetched from Strings.Get by numeric id. Each colour picker is
 * stored twice over: as a colour index and as separate red, green and blue components. Any
 * exception thrown anywhere in the sequence is caught and its message shown to the user; the
 * caller is still not told whether the profile was written.
 */
using System.Windows.Forms;
using AMS.Profile;

namespace SOLRERO
{
	public partial class frmCrossSectionOptions : Form
	{
		/// <summary>
		/// Reads only the dialog's controls and keeps no state of its own, so calling it again
		/// simply writes the same entries with whatever the controls hold at that moment.
		/// </summary>
		private void SaveSettings()
		{
			// One try block spans the profile construction and every write, so a throw at any step
			// skips all later SetValue calls and the method still returns normally.
			try
			{
				// The file name is appended to the application path by plain string concatenation,
				// with no separator added, so the combined path is only correct if one of the two
				// parts already supplies it.
				Xml xml = new Xml(Functions.GetAppPath() + Strings.Get(12473));
				// Every write uses section id 41908, and each entry id in this method appears
				// exactly once, so no setting overwrites another during one save. Code that reads
				// these settings back has to use the same section and entry ids.
				xml.SetValue(Strings.Get(41908), Strings.Get(43195), this.doubleInput1.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(43226), this.doubleInput2.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(43261), this.doubleInput3.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(43288), this.doubleInput4.DoubleValue);
				// Check boxes are written as their bool Checked state.
				xml.SetValue(Strings.Get(41908), Strings.Get(43319), this.checkBox1.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(43338), this.checkBox2.Checked);
				// A colour takes four entries here: ColorIndex, then the R, G and B bytes of
				// AcColor. Both forms are written on every save, even when only one of them
				// describes the chosen colour.
				xml.SetValue(Strings.Get(41908), Strings.Get(43361), this.colorPicker1.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(43396), this.colorPicker1.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(43427), this.colorPicker1.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(43462), this.colorPicker1.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(43495), this.textBox1.Text);
				// Integer and double inputs pass their typed values straight through; the text
				// form they take in the file is decided by the profile library.
				xml.SetValue(Strings.Get(41908), Strings.Get(43520), this.integerInput1.IntValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(43553), this.checkBox3.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(43598), this.doubleBox1.DoubleVal);
				xml.SetValue(Strings.Get(41908), Strings.Get(43625), this.doubleInput5.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(43658), this.textBox2.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(43693), this.doubleInput6.DoubleValue);
				// numericUpDown1.Value is a decimal cast to int, which drops any fraction toward
				// zero: 2.7 is stored as 2.
				xml.SetValue(Strings.Get(41908), Strings.Get(43724), (int)this.numericUpDown1.Value);
				xml.SetValue(Strings.Get(41908), Strings.Get(43765), this.colorPicker2.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(43808), this.colorPicker2.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(43837), this.colorPicker2.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(43870), this.colorPicker2.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(43901), this.textBox3.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(43932), this.textBox4.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(43965), this.doubleInput7.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(43994), this.doubleInput8.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44025), this.checkBox4.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(44058), this.checkBox5.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(44095), this.checkBox6.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(44128), this.integerInput2.IntValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44161), this.doubleInput9.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44186), this.colorPicker3.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(44223), this.colorPicker3.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(44246), this.colorPicker3.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(44273), this.colorPicker3.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(44298), this.textBox5.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(44325), this.textBox6.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(44352), this.checkBox7.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(44391), this.checkBox8.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(44434), this.checkBox9.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(44473), this.integerInput3.IntValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44504), this.doubleInput10.DoubleValue);
				// Unlike numericUpDown1, this Value is passed uncast as a decimal, so a fraction
				// survives: 2.5 is stored as 2.5. The same holds for numericUpDown3 and
				// numericUpDown4 below.
				xml.SetValue(Strings.Get(41908), Strings.Get(44535), this.numericUpDown2.Value);
				xml.SetValue(Strings.Get(41908), Strings.Get(44576), this.colorPicker4.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(44619), this.colorPicker4.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(44648), this.colorPicker4.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(44681), this.colorPicker4.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(44712), this.textBox7.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(44745), this.textBox8.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(44778), this.checkBox10.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(44795), this.integerInput4.IntValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44836), this.integerInput5.IntValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44877), this.integerInput6.IntValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44914), this.integerInput7.IntValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44957), this.doubleInput11.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(44988), this.doubleInput12.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(45021), this.doubleInput13.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(45050), this.doubleInput14.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(45085), this.checkBox11.Checked);
				// colorPicker5 follows the same four-entry pattern of index, then R, G and B.
				xml.SetValue(Strings.Get(41908), Strings.Get(45136), this.colorPicker5.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(45175), this.colorPicker5.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(45200), this.colorPicker5.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(45229), this.colorPicker5.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(45256), this.textBox9.Text);
				// Two colour pickers are written back to back here, eight entries in all, each
				// with its own entry ids.
				xml.SetValue(Strings.Get(41908), Strings.Get(45285), this.colorPicker6.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(45324), this.colorPicker6.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(45349), this.colorPicker6.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(45378), this.colorPicker6.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(45405), this.colorPicker7.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(45450), this.colorPicker7.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(45481), this.colorPicker7.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(45516), this.colorPicker7.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(45549), this.textBox10.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(45584), this.doubleInput15.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(45629), this.doubleInput16.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(45676), this.doubleInput17.DoubleValue);
				// numericUpDown3 is another decimal written without a cast.
				xml.SetValue(Strings.Get(41908), Strings.Get(45713), this.numericUpDown3.Value);
				xml.SetValue(Strings.Get(41908), Strings.Get(45760), this.colorPicker8.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(45809), this.colorPicker8.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(45844), this.colorPicker8.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(45883), this.colorPicker8.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(45920), this.textBox11.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(45959), this.textBox12.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(45998), this.checkBox12.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(46043), this.checkBox13.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(46100), this.checkBox14.Checked);
				// Entry ids drop back into a lower range from here on. Entries are looked up by
				// name, so the order of the calls does not have to match the order of the ids.
				xml.SetValue(Strings.Get(41908), Strings.Get(41935), this.doubleInput18.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(41968), this.numericUpDown4.Value);
				// colorPicker9 again takes four entries: index, then R, G and B.
				xml.SetValue(Strings.Get(41908), Strings.Get(42011), this.colorPicker9.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(42056), this.colorPicker9.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(42087), this.colorPicker9.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(42122), this.colorPicker9.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(42155), this.textBox13.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(42190), this.textBox14.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(46161), this.checkBox15.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(46198), this.checkBox16.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(46239), this.checkBox17.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(46278), this.doubleInput19.DoubleValue);
				xml.SetValue(Strings.Get(41908), Strings.Get(46321), this.doubleInput20.DoubleValue);
				// The text of four boxes follows this check box, each as a raw string with no
				// trimming or validation.
				xml.SetValue(Strings.Get(41908), Strings.Get(42225), this.checkBox18.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(42278), this.textBox15.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(42323), this.textBox16.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(42368), this.textBox17.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(42417), this.textBox18.Text);
				// checkBox19 and checkBox20 are written as bools, like the other check boxes.
				xml.SetValue(Strings.Get(41908), Strings.Get(46368), this.checkBox19.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(46403), this.checkBox20.Checked);
				xml.SetValue(Strings.Get(41908), Strings.Get(46438), this.textBox19.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(46469), this.textBox20.Text);
				xml.SetValue(Strings.Get(41908), Strings.Get(46500), this.doubleInput21.DoubleValue);
				// The last colour picker uses the same four-entry layout as the others.
				xml.SetValue(Strings.Get(41908), Strings.Get(46523), this.colorPicker10.ColorIndex);
				xml.SetValue(Strings.Get(41908), Strings.Get(46558), this.colorPicker10.AcColor.R);
				xml.SetValue(Strings.Get(41908), Strings.Get(46589), this.colorPicker10.AcColor.G);
				xml.SetValue(Strings.Get(41908), Strings.Get(46624), this.colorPicker10.AcColor.B);
				xml.SetValue(Strings.Get(41908), Strings.Get(46657), this.textBox21.Text);
				// This is the final write. Nothing follows it inside the try, so a full save and
				// one that failed partway through look the same to the caller.
				xml.SetValue(Strings.Get(41908), Strings.Get(46682), this.textBox22.Text);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
