/*
 * Collects contour-line drawing settings in a two-tab dialog and turns them into one
 * space-separated parameter string. The constructor applies translated captions through
 * SetConstants, fills the layer and style lists from the caller's arrays, and then restores the
 * last saved values through LoadDefaults, so saved preferences win over both. On confirmation,
 * btnOK_Click checks that the second spacing is a whole multiple of the first and builds the
 * string into mLispString. It then writes every setting to Prefs.xml in the application folder
 * through SavePrefs and closes with DialogResult.OK, after which the caller reads LispString. The
 * cancel and help buttons never touch the string.
 */
namespace SOLRERO {
    using static SOLRERO.Interface;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public class frmContourLinesOptions : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.GroupBox GroupBox7;
        
        /// <summary>
        /// Spacing for the first line set, saved as MinDistDC and starting at 5; it is the divisor
        /// in the whole-multiple check in btnOK_Click.
        /// </summary>
        private AcNumericFBox acNumericFBox2;
        
        private System.Windows.Forms.Label Label6;
        
        private System.Windows.Forms.Label Label13;
        
        private AcColorComboBox acColorCB2;
        
        private System.Windows.Forms.Label Label20;
        
        /// <summary>
        /// Layer paired with acNumericFBox2 in the parameter string; saved under the key LayerDC.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbLayersCL;
        
        private System.Windows.Forms.GroupBox GroupBox1;
        
        private System.Windows.Forms.Label Label2;
        
        private System.Windows.Forms.Label Label4;
        
        private AcColorComboBox acColorCB3;
        
        private System.Windows.Forms.Label Label5;
        
        /// <summary>
        /// Layer paired with acNumericFBox4 in the parameter string; saved under the key LayerKM.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbLayersDC;
        
        /// <summary>
        /// Second spacing, saved as DistanceKM and starting at 25; it must be a whole multiple of
        /// acNumericFBox2.
        /// </summary>
        private AcNumericFBox acNumericFBox4;
        
        private System.Windows.Forms.GroupBox GroupBox2;
        
        private System.Windows.Forms.Label Label12;
        
        private AcNumericFBox acNumericFBox3;
        
        private System.Windows.Forms.Label Label11;
        
        private System.Windows.Forms.NumericUpDown NumericUpDown1;
        
        private System.Windows.Forms.Label Label7;
        
        /// <summary>
        /// Transparency from 0 to 10 (Maximum 10 with LargeChange 1); its ValueChanged event keeps
        /// Label7 in step.
        /// </summary>
        private System.Windows.Forms.HScrollBar HScrollBar1;
        
        /// <summary>
        /// Its Click event runs Button3_Click, which cancels the dialog.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        
        /// <summary>
        /// Its Click event runs btnOK_Click, which validates the input, builds the string and
        /// saves.
        /// </summary>
        private System.Windows.Forms.Button Button2;
        
        /// <summary>
        /// Its Click event runs Button3_Click_1, which opens help.
        /// </summary>
        private System.Windows.Forms.Button Button3;
        
        private System.Windows.Forms.TabControl TabControl1;
        
        private System.Windows.Forms.TabPage TabPage1;
        
        private System.Windows.Forms.TabPage TabPage3;
        
        private System.Windows.Forms.GroupBox GroupBox3;
        
        private System.Windows.Forms.CheckBox CheckBox4;
        
        private System.Windows.Forms.CheckBox CheckBox3;
        
        private System.Windows.Forms.CheckBox CheckBox2;
        
        private System.Windows.Forms.TextBox TextBox1;
        
        private System.Windows.Forms.Label Label1;
        
        private System.Windows.Forms.TextBox TextBox2;
        
        private System.Windows.Forms.Label Label10;
        
        private System.Windows.Forms.Label Label8;
        
        private System.Windows.Forms.NumericUpDown NumericUpDown2;
        
        private AcNumericFBox acNumericFBox1;
        
        private System.Windows.Forms.Label Label9;
        
        private System.Windows.Forms.ComboBox cmbStyleCL;
        
        private System.Windows.Forms.Label Label3;
        
        private System.Windows.Forms.ComboBox cmbStyleDC;
        
        private System.Windows.Forms.Label Label14;
        
        private AcColorComboBox acColorCB1;
        
        private System.Windows.Forms.Label Label15;
        
        private System.Windows.Forms.Label Label16;
        
        private AcNumericFBox acNumericFBox5;
        
        private System.Windows.Forms.Label Label17;
        
        /// <summary>
        /// Range 1 to 10, default 4; enabled together with acNumericFBox5 only while CheckBox4 is
        /// checked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudForceD;
        
        private System.Windows.Forms.CheckBox CheckBox5;
        
        private System.Windows.Forms.CheckBox CheckBox1;
        
        /// <summary>
        /// Parameter string built by btnOK_Click and exposed through LispString.
        /// </summary>
        private string mLispString = "";
        
        /// <summary>
        /// layers feeds both layer combos and, in the third loop, cmbStyleDC as well; textStyles
        /// feeds only cmbStyleCL. Neither array may be null, because Length is read directly.
        /// </summary>
        public frmContourLinesOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle) {
            this.InitializeComponent();
            // Order matters here. SetConstants gives the two layer combos translated captions
            // when a message document is loaded, so it runs before the caller's current layer is
            // put in them. LoadDefaults runs last, so saved values override the caller's choices.
            this.SetConstants();
            string[] tmpArray;
            tmpArray = layers;
            int tmpI;
            tmpI = 0;
            while ((tmpI < tmpArray.Length)) {
                string tmpLayer;
                tmpLayer = tmpArray[tmpI];
                this.cmbLayersCL.Items.Add(tmpLayer);
                this.cmbLayersDC.Items.Add(tmpLayer);
                tmpI = (tmpI + 1);
            }
            this.cmbLayersDC.Text = currentLayer;
            this.cmbLayersCL.Text = currentLayer;
            tmpArray = layers;
            tmpI = 0;
            while ((tmpI < tmpArray.Length)) {
                string tmpLayer;
                tmpLayer = tmpArray[tmpI];
                this.cmbStyleDC.Items.Add(tmpLayer);
                tmpI = (tmpI + 1);
            }
            this.cmbStyleDC.Text = currentLayer;
            tmpArray = textStyles;
            tmpI = 0;
            while ((tmpI < tmpArray.Length)) {
                string tmpLayer;
                tmpLayer = tmpArray[tmpI];
                this.cmbStyleCL.Items.Add(tmpLayer);
                tmpI = (tmpI + 1);
            }
            this.cmbStyleCL.Text = currentStyle;
            this.LoadDefaults();
        }
        
        /// <summary>
        /// Stays empty until btnOK_Click passes its spacing check. A cancelled or rejected dialog
        /// leaves the previous value, which is empty for a fresh form.
        /// </summary>
        public string LispString {
            get {
                return this.mLispString;
            }
        }
        
        /// <summary>
        /// Wired to HScrollBar1.Scroll and does nothing; Label7 is refreshed from
        /// HScrollBar1.ValueChanged instead.
        /// </summary>
        private void hscbrMinorDistance_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
        }
        
        private void btnOK_Click(object sender, System.EventArgs e) {
            double tmpRI;
            double tmpR;
            // The second spacing divided by the first must be whole. For example, 25 / 5 = 5
            // passes. 25 / 2 = 12.5 truncates to 12, which differs, so the warning is shown, focus
            // moves to acNumericFBox4 and the method returns with the dialog open and nothing
            // saved.
            tmpR = (double)(this.acNumericFBox4.DecimalValue / this.acNumericFBox2.DecimalValue);
            tmpRI = ((int)(tmpR));
            if ((tmpR != tmpRI)) {
                DialogResult tmpRes;
                tmpRes = MessageBox.Show(this, Functions.GetTranslatedMessage(346, "Adjust values!"), Functions.GetTranslatedCommonMessage(59), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.acNumericFBox4.Focus();
                return;
            }
            // The string is rebuilt from scratch, so a second successful press replaces it rather
            // than extending it. Decimal values use Interface._cInfoEnUS, the same culture
            // LoadDefaults parses with.
            this.mLispString = "";
            this.mLispString = (this.mLispString + acNumericFBox2.DoubleValue.ToString(Interface._cInfoEnUS));
            this.mLispString = (((this.mLispString + " \"") 
                        + this.cmbLayersCL.Text) 
                        + "\"");
            // Each colour is appended as index, red, green and blue, separated by spaces and
            // followed by one quote character. With spacing 5, layer L1, index 3 and RGB 0, 255,
            // 0, the string begins 5 "L1" 3 0 255 0".
            this.mLispString = (((((((((this.mLispString + " ") 
                        + acColorCB2.ColorIndex.ToString()) 
                        + " ") 
                        + acColorCB2.AcColor.R.ToString()) 
                        + " ") 
                        + acColorCB2.AcColor.G.ToString()) 
                        + " ") 
                        + acColorCB2.AcColor.B.ToString()) 
                        + "\"");
            // The second spacing, its layer and its colour follow in the same layout as the first.
            this.mLispString = ((this.mLispString + " ") 
                        + acNumericFBox4.DoubleValue.ToString(Interface._cInfoEnUS));
            this.mLispString = (((this.mLispString + " \"") 
                        + this.cmbLayersDC.Text) 
                        + "\"");
            this.mLispString = (((((((((this.mLispString + " ") 
                        + acColorCB3.ColorIndex.ToString()) 
                        + " ") 
                        + acColorCB3.AcColor.R.ToString()) 
                        + " ") 
                        + acColorCB3.AcColor.G.ToString()) 
                        + " ") 
                        + acColorCB3.AcColor.B.ToString()) 
                        + "\"");
            // Transparency comes from the scroll bar value. Width comes from NumericUpDown1 (1 to
            // 10), cast to int.
            this.mLispString = ((this.mLispString + " ") 
                        + HScrollBar1.Value.ToString());
            this.mLispString = ((this.mLispString + " ") 
                        + ((int)NumericUpDown1.Value).ToString());
            // acNumericFBox3 and acNumericFBox1 are the values saved as TextHeightKM and
            // TextGapKM, followed by NumericUpDown2 (0 to 16).
            this.mLispString = ((this.mLispString + " ") 
                        + acNumericFBox3.DoubleValue.ToString(Interface._cInfoEnUS));
            this.mLispString = ((this.mLispString + " ") 
                        + acNumericFBox1.DoubleValue.ToString(Interface._cInfoEnUS));
            this.mLispString = ((this.mLispString + " ") 
                        + ((int)NumericUpDown2.Value).ToString());
            this.mLispString = (((((((((this.mLispString + " ") 
                        + acColorCB1.ColorIndex.ToString()) 
                        + " ") 
                        + acColorCB1.AcColor.R.ToString()) 
                        + " ") 
                        + acColorCB1.AcColor.G.ToString()) 
                        + " ") 
                        + acColorCB1.AcColor.B.ToString()) 
                        + "\"");
            // Four quoted texts follow in this order: cmbStyleDC, cmbStyleCL, TextBox2 and
            // TextBox1.
            this.mLispString = (((this.mLispString + " \"") 
                        + this.cmbStyleDC.Text) 
                        + "\"");
            this.mLispString = (((this.mLispString + " \"") 
                        + this.cmbStyleCL.Text) 
                        + "\"");
            this.mLispString = (((this.mLispString + " \"") 
                        + this.TextBox2.Text) 
                        + "\"");
            this.mLispString = (((this.mLispString + " \"") 
                        + this.TextBox1.Text) 
                        + "\"");
            // The five flags are appended as bare digits with no separator, directly after the
            // closing quote of TextBox1, in the order CheckBox2, CheckBox3, CheckBox1, CheckBox5,
            // CheckBox4. With the initial check states set in InitializeComponent this gives
            // 11100.
            if (CheckBox2.Checked) {
                this.mLispString = (this.mLispString + 1);
            }
            else {
                this.mLispString = (this.mLispString + 0);
            }
            if (CheckBox3.Checked) {
                this.mLispString = (this.mLispString + 1);
            }
            else {
                this.mLispString = (this.mLispString + 0);
            }
            if (CheckBox1.Checked) {
                this.mLispString = (this.mLispString + 1);
            }
            else {
                this.mLispString = (this.mLispString + 0);
            }
            if (CheckBox5.Checked) {
                this.mLispString = (this.mLispString + 1);
            }
            else {
                this.mLispString = (this.mLispString + 0);
            }
            if (CheckBox4.Checked) {
                this.mLispString = (this.mLispString + 1);
            }
            else {
                this.mLispString = (this.mLispString + 0);
            }
            // nudForceD and acNumericFBox5 are always sent, even while CheckBox4 has them
            // disabled; a final quote then closes the string.
            this.mLispString = ((this.mLispString + " ") 
                        + nudForceD.Value.ToString());
            this.mLispString = ((this.mLispString + " ") 
                        + acNumericFBox5.DoubleValue.ToString(Interface._cInfoEnUS));
            this.mLispString = (this.mLispString + "\"");
            // SavePrefs discards its own exceptions, so a failed write still closes the dialog
            // with OK.
            SavePrefs();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        
        /// <summary>
        /// Wired to btnOK's Click. InitializeComponent also sets btnOK.DialogResult to Cancel, so
        /// the button and this handler give the same result.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        
        private void TabPage2_Click(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Wired to CheckBox4.CheckedChanged, despite its name. It fires only on a change, so both
        /// controls stay enabled from the start until CheckBox4 toggles. One such toggle is
        /// LoadDefaults restoring CheckBox4 as true.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            nudForceD.Enabled = CheckBox4.Checked;
            acNumericFBox5.Enabled = CheckBox4.Checked;
        }
        
        /// <summary>
        /// Writes each control under the section ContourLines. Key names do not follow control
        /// names: cmbLayersCL is stored as LayerDC, cmbLayersDC as LayerKM and cmbStyleCL as
        /// StyleKM, and LoadDefaults reads them back in the same pairing. CheckBox5 has no key. Any
        /// exception stops the remaining SetValue calls and is discarded.
        /// </summary>
        private void SavePrefs() {
            try {
                AMS.Profile.Profile tmpProf = new AMS.Profile.Xml(Functions.GetAppPath() + @"\Prefs.xml");
                tmpProf.SetValue("ContourLines", "MinDistDC", acNumericFBox2.DoubleValue);
                tmpProf.SetValue("ContourLines", "LayerDC",this.cmbLayersCL.Text);
                tmpProf.SetValue("ContourLines", "ColorIndexDC", acColorCB2.ColorIndex);
                tmpProf.SetValue("ContourLines", "ColorRedDC", acColorCB2.AcColor.R);
                tmpProf.SetValue("ContourLines", "ColorGreenDC", acColorCB2.AcColor.G);
                tmpProf.SetValue("ContourLines", "ColorBlueDC", acColorCB2.AcColor.B);
                tmpProf.SetValue("ContourLines", "DistanceKM", acNumericFBox4.DoubleValue);
                tmpProf.SetValue("ContourLines", "LayerKM",this.cmbLayersDC.Text);
                tmpProf.SetValue("ContourLines", "ColorIndexKM", acColorCB3.ColorIndex);
                tmpProf.SetValue("ContourLines", "ColorRedKM", acColorCB3.AcColor.R);
                tmpProf.SetValue("ContourLines", "ColorGreenKM", acColorCB3.AcColor.G);
                tmpProf.SetValue("ContourLines", "ColorBlueKM", acColorCB3.AcColor.B);
                tmpProf.SetValue("ContourLines", "TransparencyKM", HScrollBar1.Value);
                tmpProf.SetValue("ContourLines", "WidthKM", NumericUpDown1.Value);
                tmpProf.SetValue("ContourLines", "TextHeightKM", acNumericFBox3.DoubleValue);
                tmpProf.SetValue("ContourLines", "ColorIndexText", acColorCB1.ColorIndex);
                tmpProf.SetValue("ContourLines", "ColorRedText", acColorCB1.AcColor.R);
                tmpProf.SetValue("ContourLines", "ColorGreenText", acColorCB1.AcColor.G);
                tmpProf.SetValue("ContourLines", "ColorBlueText", acColorCB1.AcColor.B);
                tmpProf.SetValue("ContourLines", "StyleDC",cmbStyleDC.Text);
                tmpProf.SetValue("ContourLines", "StyleKM",this.cmbStyleCL.Text);
                tmpProf.SetValue("ContourLines", "TextGapKM", acNumericFBox1.DoubleValue);
                tmpProf.SetValue("ContourLines", "Format",this.TextBox2.Text);
                tmpProf.SetValue("ContourLines", "Font",TextBox1.Text);
                tmpProf.SetValue("ContourLines", "TextWidthKM", NumericUpDown2.Value);
                tmpProf.SetValue("ContourLines", "CheckBaby",CheckBox2.Checked);
                tmpProf.SetValue("ContourLines", "RemoveMain",CheckBox3.Checked);
                tmpProf.SetValue("ContourLines", "CheckDC",CheckBox1.Checked);
                tmpProf.SetValue("ContourLines", "CheckTextKM",CheckBox4.Checked);
                tmpProf.SetValue("ContourLines", "ForceDecimalsKM", nudForceD.Value);
                tmpProf.SetValue("ContourLines", "DecimalsKM", acNumericFBox5.DoubleValue);
            }
            catch { }
        }
        
        /// <summary>
        /// Reads the same keys inside one try block. The first missing key, unparsable value or
        /// out-of-range value throws, and the empty catch ends the load there. Controls set before
        /// that point take saved values; those after it keep their InitializeComponent or
        /// constructor values.
        /// </summary>
        private void LoadDefaults() {
            try {
                AMS.Profile.Profile tmpProf = new AMS.Profile.Xml(Functions.GetAppPath() + @"\Prefs.xml");
                acNumericFBox2.DoubleValue = double.Parse(((string)(tmpProf.GetValue("ContourLines", "MinDistDC"))), Interface._cInfoEnUS);
                this.cmbLayersCL.Text = ((string)(tmpProf.GetValue("ContourLines", "LayerDC")));
                // ColorIndex is set directly and then again through Functions.SetComboBoxColor,
                // with the same saved index plus the RGB values.
                acColorCB2.ColorIndex = int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorIndexDC"))));
                Functions.SetComboBoxColor(acColorCB2, int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorIndexDC")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorRedDC")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorGreenDC")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorBlueDC")))));
                acNumericFBox4.DoubleValue = double.Parse(((string)(tmpProf.GetValue("ContourLines", "DistanceKM"))), Interface._cInfoEnUS);
                this.cmbLayersDC.Text = ((string)(tmpProf.GetValue("ContourLines", "LayerKM")));
                Functions.SetComboBoxColor(acColorCB3, int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorIndexKM")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorRedKM")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorGreenKM")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorBlueKM")))));
                // Setting HScrollBar1.Value raises ValueChanged, which refreshes Label7. A value
                // outside the bar's range throws and ends the load here, as does an out-of-range
                // value for any NumericUpDown below.
                this.HScrollBar1.Value = int.Parse(((string)(tmpProf.GetValue("ContourLines", "TransparencyKM"))));
                this.NumericUpDown1.Value = decimal.Parse(((string)(tmpProf.GetValue("ContourLines", "WidthKM"))), Interface._cInfoEnUS);
                acNumericFBox3.DoubleValue = double.Parse(((string)(tmpProf.GetValue("ContourLines", "TextHeightKM"))), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(acColorCB1, int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorIndexText")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorRedText")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorGreenText")))), int.Parse(((string)(tmpProf.GetValue("ContourLines", "ColorBlueText")))));
                this.cmbStyleDC.Text = ((string)(tmpProf.GetValue("ContourLines", "StyleDC")));
                this.cmbStyleCL.Text = ((string)(tmpProf.GetValue("ContourLines", "StyleKM")));
                acNumericFBox1.DoubleValue = double.Parse(((string)(tmpProf.GetValue("ContourLines", "TextGapKM"))), Interface._cInfoEnUS);
                this.TextBox2.Text = ((string)(tmpProf.GetValue("ContourLines", "Format")));
                this.TextBox1.Text = ((string)(tmpProf.GetValue("ContourLines", "Font")));
                this.NumericUpDown2.Value = decimal.Parse(((string)(tmpProf.GetValue("ContourLines", "TextWidthKM"))), Interface._cInfoEnUS);
                this.CheckBox2.Checked = bool.Parse(((string)(tmpProf.GetValue("ContourLines", "CheckBaby"))));
                this.CheckBox3.Checked = bool.Parse(((string)(tmpProf.GetValue("ContourLines", "RemoveMain"))));
                this.CheckBox1.Checked = bool.Parse(((string)(tmpProf.GetValue("ContourLines", "CheckDC"))));
                this.CheckBox4.Checked = bool.Parse(((string)(tmpProf.GetValue("ContourLines", "CheckTextKM"))));
                nudForceD.Value = decimal.Parse(((string)(tmpProf.GetValue("ContourLines", "ForceDecimalsKM"))), Interface._cInfoEnUS);
                acNumericFBox5.DoubleValue = double.Parse(((string)(tmpProf.GetValue("ContourLines", "DecimalsKM"))), Interface._cInfoEnUS);
            }
            catch {
            }
        }
        
        /// <summary>
        /// Wired to HScrollBar1.ValueChanged, not to NumericUpDown1. Label7 shows translated
        /// message 34 followed by the current bar value.
        /// </summary>
        private void NumericUpDown1_ValueChanged(object sender, System.EventArgs e) {
            this.Label7.Text = (Functions.GetTranslatedMessage(34) + this.HScrollBar1.Value.ToString());
        }
        
        /// <summary>
        /// Wired to Button3. It opens topic 434 in the help namespace held by Functions._helpProv.
        /// </summary>
        private void Button3_Click_1(object sender, System.EventArgs e) {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "434");
        }
        
        /// <summary>
        /// Runs only when Interface._messageDoc is set; otherwise the captions from the form's
        /// resources stay. Some ids are reused: 7 titles the form, GroupBox7 and TabPage1, and 19,
        /// 28 and 29 each label two controls. It also overwrites the layer combos' text, which is
        /// why the caller's current layer and LoadDefaults must follow it.
        /// </summary>
        private void SetConstants() {
            if ((Interface._messageDoc != null)) {
                this.Text = Functions.GetTranslatedMessage(7);
                this.Button2.Text = Functions.GetTranslatedMessage(5);
                this.btnOK.Text = Functions.GetTranslatedMessage(6);
                this.Button3.Text = Functions.GetTranslatedMessage(8);
                this.cmbLayersCL.Text = Functions.GetTranslatedMessage(9);
                this.cmbLayersDC.Text = Functions.GetTranslatedMessage(10);
                CheckBox4.Text = Functions.GetTranslatedMessage(11);
                this.CheckBox2.Text = Functions.GetTranslatedMessage(12);
                CheckBox5.Text = Functions.GetTranslatedMessage(13);
                this.CheckBox1.Text = Functions.GetTranslatedMessage(14);
                this.CheckBox3.Text = Functions.GetTranslatedMessage(15);
                this.GroupBox7.Text = Functions.GetTranslatedMessage(7);
                this.GroupBox1.Text = Functions.GetTranslatedMessage(16);
                this.GroupBox2.Text = Functions.GetTranslatedMessage(17);
                this.GroupBox3.Text = Functions.GetTranslatedMessage(18);
                this.Label6.Text = Functions.GetTranslatedMessage(19);
                this.Label8.Text = Functions.GetTranslatedMessage(20);
                this.Label14.Text = Functions.GetTranslatedMessage(21);
                this.Label3.Text = Functions.GetTranslatedMessage(22);
                this.Label9.Text = Functions.GetTranslatedMessage(23);
                this.Label10.Text = Functions.GetTranslatedMessage(24);
                Label15.Text = Functions.GetTranslatedMessage(25);
                this.Label17.Text = Functions.GetTranslatedMessage(26);
                this.Label16.Text = Functions.GetTranslatedMessage(27);
                this.Label20.Text = Functions.GetTranslatedMessage(28);
                this.Label13.Text = Functions.GetTranslatedMessage(29);
                this.Label2.Text = Functions.GetTranslatedMessage(19);
                this.Label4.Text = Functions.GetTranslatedMessage(29);
                Label5.Text = Functions.GetTranslatedMessage(28);
                this.Label1.Text = Functions.GetTranslatedMessage(30);
                this.Label11.Text = Functions.GetTranslatedMessage(31);
                this.Label12.Text = Functions.GetTranslatedMessage(32);
                this.TabPage1.Text = Functions.GetTranslatedMessage(7);
                this.TabPage3.Text = Functions.GetTranslatedMessage(33);
            }
        }
        
        /// <summary>
        /// Disposes the component container only on explicit disposal; the base Form then disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls and sets their starting values and ranges. The starting values are:
        /// spacings 5 and 25, text height 0.1, gap 0.125, acNumericFBox5 100, NumericUpDown1 from 1
        /// to 10, NumericUpDown2 from 0 to 16, and nudForceD from 1 to 10 with a default of 4.
        /// CheckBox1, CheckBox2 and CheckBox3 start checked. acNumericFBox1 takes its resources and
        /// Name from the key nudScaleA. It also wires the handlers whose names do not match their
        /// sources, noted at each handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContourLinesOptions));
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.cmbLayersCL = new System.Windows.Forms.ComboBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.cmbLayersDC = new System.Windows.Forms.ComboBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.Label7 = new System.Windows.Forms.Label();
            this.HScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.btnOK = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.CheckBox5 = new System.Windows.Forms.CheckBox();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.CheckBox4 = new System.Windows.Forms.CheckBox();
            this.CheckBox3 = new System.Windows.Forms.CheckBox();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.NumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmbStyleCL = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbStyleDC = new System.Windows.Forms.ComboBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.nudForceD = new System.Windows.Forms.NumericUpDown();
            this.acColorCB2 = new AcColorComboBox();
            this.acNumericFBox2 = new AcNumericFBox();
            this.acColorCB3 = new AcColorComboBox();
            this.acNumericFBox4 = new AcNumericFBox();
            this.acNumericFBox3 = new AcNumericFBox();
            this.acNumericFBox5 = new AcNumericFBox();
            this.acColorCB1 = new AcColorComboBox();
            this.acNumericFBox1 = new AcNumericFBox();
            this.GroupBox7.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudForceD)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.Label6);
            this.GroupBox7.Controls.Add(this.Label13);
            this.GroupBox7.Controls.Add(this.acColorCB2);
            this.GroupBox7.Controls.Add(this.Label20);
            this.GroupBox7.Controls.Add(this.cmbLayersCL);
            this.GroupBox7.Controls.Add(this.acNumericFBox2);
            resources.ApplyResources(this.GroupBox7, "GroupBox7");
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.TabStop = false;
            // 
            // Label20
            // 
            resources.ApplyResources(this.Label20, "Label20");
            this.Label20.Name = "Label20";
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            // 
            // Label13
            // 
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.Name = "Label13";
            // 
            // cmbLayersCL
            // 
            this.cmbLayersCL.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLayersCL, "cmbLayersCL");
            this.cmbLayersCL.Name = "cmbLayersCL";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.acColorCB3);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.cmbLayersDC);
            this.GroupBox1.Controls.Add(this.acNumericFBox4);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            // 
            // cmbLayersDC
            // 
            this.cmbLayersDC.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLayersDC, "cmbLayersDC");
            this.cmbLayersDC.Name = "cmbLayersDC";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.Label12);
            this.GroupBox2.Controls.Add(this.acNumericFBox3);
            this.GroupBox2.Controls.Add(this.Label11);
            this.GroupBox2.Controls.Add(this.NumericUpDown1);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.HScrollBar1);
            resources.ApplyResources(this.GroupBox2, "GroupBox2");
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.TabStop = false;
            // 
            // Label12
            // 
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            // 
            // Label11
            // 
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // NumericUpDown1
            // 
            resources.ApplyResources(this.NumericUpDown1, "NumericUpDown1");
            this.NumericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDown1.Name = "NumericUpDown1";
            this.NumericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            // 
            // HScrollBar1
            // 
            resources.ApplyResources(this.HScrollBar1, "HScrollBar1");
            this.HScrollBar1.LargeChange = 1;
            this.HScrollBar1.Maximum = 10;
            this.HScrollBar1.Name = "HScrollBar1";
            this.HScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hscbrMinorDistance_Scroll);
            this.HScrollBar1.ValueChanged += new System.EventHandler(this.NumericUpDown1_ValueChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Button2
            // 
            resources.ApplyResources(this.Button2, "Button2");
            this.Button2.Name = "Button2";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Button3
            // 
            resources.ApplyResources(this.Button3, "Button3");
            this.Button3.Name = "Button3";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new System.EventHandler(this.Button3_Click_1);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage3);
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.GroupBox7);
            this.TabPage1.Controls.Add(this.GroupBox1);
            this.TabPage1.Controls.Add(this.GroupBox2);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.GroupBox3);
            this.TabPage3.Controls.Add(this.TextBox1);
            this.TabPage3.Controls.Add(this.Label1);
            this.TabPage3.Controls.Add(this.TextBox2);
            this.TabPage3.Controls.Add(this.Label10);
            this.TabPage3.Controls.Add(this.Label8);
            this.TabPage3.Controls.Add(this.NumericUpDown2);
            this.TabPage3.Controls.Add(this.Label9);
            this.TabPage3.Controls.Add(this.cmbStyleCL);
            this.TabPage3.Controls.Add(this.Label3);
            this.TabPage3.Controls.Add(this.cmbStyleDC);
            this.TabPage3.Controls.Add(this.Label14);
            this.TabPage3.Controls.Add(this.acColorCB1);
            this.TabPage3.Controls.Add(this.Label15);
            this.TabPage3.Controls.Add(this.acNumericFBox1);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.UseVisualStyleBackColor = true;
            this.TabPage3.Click += new System.EventHandler(this.TabPage2_Click);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.Label16);
            this.GroupBox3.Controls.Add(this.acNumericFBox5);
            this.GroupBox3.Controls.Add(this.Label17);
            this.GroupBox3.Controls.Add(this.nudForceD);
            this.GroupBox3.Controls.Add(this.CheckBox5);
            this.GroupBox3.Controls.Add(this.CheckBox1);
            this.GroupBox3.Controls.Add(this.CheckBox4);
            this.GroupBox3.Controls.Add(this.CheckBox3);
            this.GroupBox3.Controls.Add(this.CheckBox2);
            resources.ApplyResources(this.GroupBox3, "GroupBox3");
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.TabStop = false;
            // 
            // CheckBox5
            // 
            resources.ApplyResources(this.CheckBox5, "CheckBox5");
            this.CheckBox5.Name = "CheckBox5";
            this.CheckBox5.UseVisualStyleBackColor = true;
            // 
            // CheckBox4
            // 
            resources.ApplyResources(this.CheckBox4, "CheckBox4");
            this.CheckBox4.Name = "CheckBox4";
            this.CheckBox4.UseVisualStyleBackColor = true;
            this.CheckBox4.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // CheckBox1
            // 
            resources.ApplyResources(this.CheckBox1, "CheckBox1");
            this.CheckBox1.Checked = true;
            this.CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // CheckBox3
            // 
            resources.ApplyResources(this.CheckBox3, "CheckBox3");
            this.CheckBox3.Checked = true;
            this.CheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            resources.ApplyResources(this.CheckBox2, "CheckBox2");
            this.CheckBox2.Checked = true;
            this.CheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            resources.ApplyResources(this.TextBox1, "TextBox1");
            this.TextBox1.Name = "TextBox1";
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // TextBox2
            // 
            resources.ApplyResources(this.TextBox2, "TextBox2");
            this.TextBox2.Name = "TextBox2";
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // NumericUpDown2
            // 
            resources.ApplyResources(this.NumericUpDown2, "NumericUpDown2");
            this.NumericUpDown2.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.NumericUpDown2.Name = "NumericUpDown2";
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            // 
            // cmbStyleCL
            // 
            this.cmbStyleCL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyleCL.FormattingEnabled = true;
            resources.ApplyResources(this.cmbStyleCL, "cmbStyleCL");
            this.cmbStyleCL.Name = "cmbStyleCL";
            this.cmbStyleCL.Sorted = true;
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // cmbStyleDC
            // 
            this.cmbStyleDC.FormattingEnabled = true;
            resources.ApplyResources(this.cmbStyleDC, "cmbStyleDC");
            this.cmbStyleDC.Name = "cmbStyleDC";
            this.cmbStyleDC.Sorted = true;
            // 
            // Label14
            // 
            resources.ApplyResources(this.Label14, "Label14");
            this.Label14.Name = "Label14";
            // 
            // Label15
            // 
            resources.ApplyResources(this.Label15, "Label15");
            this.Label15.Name = "Label15";
            // 
            // Label16
            // 
            resources.ApplyResources(this.Label16, "Label16");
            this.Label16.Name = "Label16";
            // 
            // Label17
            // 
            resources.ApplyResources(this.Label17, "Label17");
            this.Label17.Name = "Label17";
            // 
            // nudForceD
            // 
            resources.ApplyResources(this.nudForceD, "nudForceD");
            this.nudForceD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudForceD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudForceD.Name = "nudForceD";
            this.nudForceD.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // acColorCB2
            // 
            this.acColorCB2.AcColor = System.Drawing.Color.Empty;
            this.acColorCB2.ColorIndex = 0;
            this.acColorCB2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.acColorCB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acColorCB2.DropDownWidth = 80;
            this.acColorCB2.FormattingEnabled = true;
            resources.ApplyResources(this.acColorCB2, "acColorCB2");
            this.acColorCB2.Name = "acColorCB2";
            // 
            // acNumericFBox2
            // 
            this.acNumericFBox2.AllowNegative = false;
            this.acNumericFBox2.AllowZero = false;
            this.acNumericFBox2.DecimalPlaces = 2;
            this.acNumericFBox2.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.acNumericFBox2.DoubleValue = 5D;
            this.acNumericFBox2.IntValue = 5;
            resources.ApplyResources(this.acNumericFBox2, "acNumericFBox2");
            this.acNumericFBox2.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.acNumericFBox2.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.acNumericFBox2.Name = "acNumericFBox2";
            this.acNumericFBox2.NumberFormat = "N";
            // 
            // acColorCB3
            // 
            this.acColorCB3.AcColor = System.Drawing.Color.Empty;
            this.acColorCB3.ColorIndex = 0;
            this.acColorCB3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.acColorCB3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acColorCB3.DropDownWidth = 80;
            this.acColorCB3.FormattingEnabled = true;
            resources.ApplyResources(this.acColorCB3, "acColorCB3");
            this.acColorCB3.Name = "acColorCB3";
            // 
            // acNumericFBox4
            // 
            this.acNumericFBox4.AllowNegative = false;
            this.acNumericFBox4.AllowZero = false;
            this.acNumericFBox4.DecimalPlaces = 2;
            this.acNumericFBox4.DecimalValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.acNumericFBox4.DoubleValue = 25D;
            this.acNumericFBox4.IntValue = 25;
            resources.ApplyResources(this.acNumericFBox4, "acNumericFBox4");
            this.acNumericFBox4.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.acNumericFBox4.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.acNumericFBox4.Name = "acNumericFBox4";
            this.acNumericFBox4.NumberFormat = "N";
            // 
            // acNumericFBox3
            // 
            this.acNumericFBox3.AllowNegative = false;
            this.acNumericFBox3.AllowZero = false;
            this.acNumericFBox3.DecimalPlaces = 3;
            this.acNumericFBox3.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.acNumericFBox3.DoubleValue = 0.1D;
            this.acNumericFBox3.IntValue = 0;
            resources.ApplyResources(this.acNumericFBox3, "acNumericFBox3");
            this.acNumericFBox3.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.acNumericFBox3.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.acNumericFBox3.Name = "acNumericFBox3";
            this.acNumericFBox3.NumberFormat = "";
            // 
            // acNumericFBox5
            // 
            this.acNumericFBox5.AllowNegative = false;
            this.acNumericFBox5.AllowZero = false;
            this.acNumericFBox5.DecimalPlaces = 3;
            this.acNumericFBox5.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.acNumericFBox5.DoubleValue = 100D;
            this.acNumericFBox5.IntValue = 100;
            resources.ApplyResources(this.acNumericFBox5, "acNumericFBox5");
            this.acNumericFBox5.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.acNumericFBox5.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.acNumericFBox5.Name = "acNumericFBox5";
            this.acNumericFBox5.NumberFormat = "";
            // 
            // acColorCB1
            // 
            this.acColorCB1.AcColor = System.Drawing.Color.Empty;
            this.acColorCB1.ColorIndex = 0;
            this.acColorCB1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.acColorCB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acColorCB1.DropDownWidth = 80;
            this.acColorCB1.FormattingEnabled = true;
            resources.ApplyResources(this.acColorCB1, "acColorCB1");
            this.acColorCB1.Name = "acColorCB1";
            // 
            // acNumericFBox1
            // 
            this.acNumericFBox1.AllowNegative = false;
            this.acNumericFBox1.AllowZero = false;
            this.acNumericFBox1.DecimalPlaces = 3;
            this.acNumericFBox1.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.acNumericFBox1.DoubleValue = 0.125D;
            this.acNumericFBox1.IntValue = 0;
            resources.ApplyResources(this.acNumericFBox1, "nudScaleA");
            this.acNumericFBox1.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.acNumericFBox1.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.acNumericFBox1.Name = "nudScaleA";
            this.acNumericFBox1.NumberFormat = "N3";
            // 
            // frmContourLinesOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContourLinesOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmContourLinesOptions_Load);

            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudForceD)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        /// <summary>
        /// Wired to the form's Load event and empty; all setup happens in the constructor before
        /// the form is shown.
        /// </summary>
        private void frmContourLinesOptions_Load(object sender, EventArgs e)
        {
        }
       }
}
