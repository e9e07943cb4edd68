/*
 * Shows a modal options dialog for profile annotation: text and line colour, layers, text style,
 * spacing, background offset and the texts used where data is missing. The constructor fills the
 * layer and style lists from the caller, applies translated captions, then restores the last saved
 * choices from settings.txt in the application folder, so saved values override the caller's
 * current layer and style. On OK, at least one of the two no-data check boxes must be ticked. The
 * values are then packed into one Lisp list string, exposed by LispString, and written back to
 * settings.txt before the dialog closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SOLRERO
{
    public class frmProfileAnnotationOptions : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textEmptySpaces;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textCovertText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelMillimeter;
        private System.Windows.Forms.NumericUpDown numBackgroundOffset;
        private AcNumericFBox numDistancesRord;
        private System.Windows.Forms.Label labelDistancesRord;
        private System.Windows.Forms.ComboBox comboTextStyle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboTextLayer;
        private System.Windows.Forms.Label label2;
        private AcColorComboBox comboTextColor;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboLineLayer;
        private System.Windows.Forms.Label label10;
        private AcColorComboBox comboLineColor;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textnoADES;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textnoKOTA;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkNoDataADES;
        private System.Windows.Forms.CheckBox checkNoDataKota;
        /// <summary>
        /// Built only by buttonOK_Click and read through LispString. It stays empty when the dialog
        /// is cancelled or closed without a valid OK.
        /// </summary>
        private string _LispStr = "";

        /// <summary>
        /// The step order matters: SetLabels puts translated defaults into the two no-data text
        /// boxes, then LoadSettings replaces them and the layer and style selections with saved
        /// values. The units label is set last because SetLabels also writes it. The same layer
        /// list feeds both the text and the line layer boxes.
        /// </summary>
        public frmProfileAnnotationOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle, int unitsfeet)
        {
            InitializeComponent();

            foreach (string l in layers)
            {
                comboTextLayer.Items.Add(l);
                comboLineLayer.Items.Add(l);
            }
            comboTextLayer.Text = currentLayer;
            comboLineLayer.Text = currentLayer;
            foreach (string ts in textStyles)
                comboTextStyle.Items.Add(ts);
            comboTextStyle.Text = currentStyle;

            SetLabels();
            LoadSettings();

            // Only a value of exactly 1 selects feet; 0 or any other value shows meters.
            if (unitsfeet == 1)
                labelUnits.Text = Functions.GetTranslatedMessage(42, "feet");
            else
                labelUnits.Text = Functions.GetTranslatedMessage(347, "meters");

        }

        /// <summary>
        /// Holds the Lisp list text after a successful OK and an empty string otherwise, so callers
        /// should check the dialog result before using it.
        /// </summary>
        public string LispString
        {
            get
            {
                return _LispStr;
            }
        }

        /// <summary>
        /// Cancel neither builds the string nor saves, so settings.txt keeps the previous choices.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Stores every control value under the Options section, using the same keys LoadSettings
        /// reads. Colours are kept as an index plus red, green and blue parts. Check boxes are kept
        /// as the text True or False so that Boolean.Parse can read them back. Any exception is
        /// swallowed, so a failed write never stops the dialog from closing.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "settings.txt");
                xml.SetValue("Options", "lighttextcolor", comboTextColor.ColorIndex);
                xml.SetValue("Options", "lighttextCRed", comboTextColor.AcColor.R);
                xml.SetValue("Options", "lighttextCGreen", comboTextColor.AcColor.G);
                xml.SetValue("Options", "lighttextCBlue", comboTextColor.AcColor.B);
                xml.SetValue("Options", "lighttextlayer", comboTextLayer.Text);
                xml.SetValue("Options", "lighttextnodata", textEmptySpaces.Text);
                xml.SetValue("Options", "lighttextnodatakota", textCovertText.Text);
                xml.SetValue("Options", "lighttextdistance", numDistancesRord.DoubleValue.ToString(Interface._cInfoEnUS));
                xml.SetValue("Options", "lighttextborder", numBackgroundOffset.Value);
                xml.SetValue("Options", "linecolor", comboLineColor.ColorIndex);
                xml.SetValue("Options", "linecRed", comboLineColor.AcColor.R);
                xml.SetValue("Options", "linecGreen", comboLineColor.AcColor.G);
                xml.SetValue("Options", "linecBlue", comboLineColor.AcColor.B);
                xml.SetValue("Options", "linelayer", comboLineLayer.Text);
                xml.SetValue("Options", "textstyle", comboTextStyle.Text);
                xml.SetValue("Options", "textdoublespacing", textnoADES.Text);
                xml.SetValue("Options", "textcovertext", textnoKOTA.Text);
                xml.SetValue("Options", "textcheckbottomzero", checkNoDataADES.Checked.ToString());
                xml.SetValue("Options", "textcheckkotazero", checkNoDataKota.Checked.ToString());
            }
            catch { }
        }
        /// <summary>
        /// Reads the keys in the order SaveSettings wrote them, all inside one try block. The first
        /// value that is missing or cannot be parsed throws, and the exception is swallowed. Every
        /// control assigned before that point keeps its loaded value, and every later one keeps its
        /// designer or constructor value. When even the first value cannot be read, nothing
        /// changes.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                AMS.Profile.Profile settings = new AMS.Profile.Xml(Functions.GetAppPath() + "settings.txt");
                Functions.SetComboBoxColor(comboTextColor, Int32.Parse((string)settings.GetValue("Options", "lighttextcolor")),
                    Int32.Parse((string)settings.GetValue("Options", "lighttextCRed")),
                    Int32.Parse((string)settings.GetValue("Options", "lighttextCGreen")),
                    Int32.Parse((string)settings.GetValue("Options", "lighttextCBlue")));
                comboTextLayer.Text = (string)settings.GetValue("Options", "lighttextlayer");
                textEmptySpaces.Text = (string)settings.GetValue("Options", "lighttextnodata");
                textCovertText.Text = (string)settings.GetValue("Options", "lighttextnodatakota");
                // Both numbers are parsed with the en-US culture, so a stored 0.1875 reads the
                // same on systems whose decimal separator is a comma.
                numDistancesRord.DoubleValue = Double.Parse((string)settings.GetValue("Options", "lighttextdistance"), Interface._cInfoEnUS);
                numBackgroundOffset.Value = Decimal.Parse((string)settings.GetValue("Options", "lighttextborder"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(comboLineColor, Int32.Parse((string)settings.GetValue("Options", "linecolor")),
                    Int32.Parse((string)settings.GetValue("Options", "linecRed")),
                    Int32.Parse((string)settings.GetValue("Options", "linecGreen")),
                    Int32.Parse((string)settings.GetValue("Options", "linecBlue")));
                comboLineLayer.Text = (string)settings.GetValue("Options", "linelayer");
                comboTextStyle.Text = (string)settings.GetValue("Options", "textstyle");
                textnoADES.Text = (string)settings.GetValue("Options", "textdoublespacing");
                textnoKOTA.Text = (string)settings.GetValue("Options", "textcovertext");
                checkNoDataADES.Checked = Boolean.Parse((string)settings.GetValue("Options", "textcheckbottomzero"));
                checkNoDataKota.Checked = Boolean.Parse((string)settings.GetValue("Options", "textcheckkotazero"));
            }
            catch { }
        }

        /// <summary>
        /// Prepares a value for use inside a double-quoted Lisp string. Backslashes are doubled
        /// before quotes are escaped; in the reverse order, the backslash added before each quote
        /// would itself be doubled. For example, a"b\c becomes a\"b\\c. Null or empty input yields
        /// an empty string, which gives the literal "".
        /// </summary>
        private static string EscapeLisp(string value)
        {
            if (string.IsNullOrEmpty(value)) return "";
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // If both check boxes are cleared, the method shows a warning and returns before
            // touching _LispStr, so the dialog stays open.
            if (!checkNoDataADES.Checked && (!checkNoDataKota.Checked))
            {
                DialogResult result = MessageBox.Show(this, Functions.GetTranslatedMessage(465, "Please check atleast one checkbox for switch off the coresponding values with no data"), "CAD+Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // The parts are appended in a fixed order: text colour list, text layer, the two
                // no-data texts, distance, background offset, line colour list, line layer, text
                // style, the textnoADES and textnoKOTA strings, then the two check box flags.
                // Strings and lists are preceded by & and numbers and flags by a space, exactly as
                // written here.
                _LispStr += "&(list";
                // Each colour becomes a nested list of index, red, green and blue. For example,
                // index 1 with colour 255,0,0 appends &(list 1 255 0 0).
                _LispStr += "&(list " + comboTextColor.ColorIndex.ToString() + " " + comboTextColor.AcColor.R.ToString() + " " + comboTextColor.AcColor.G.ToString() + " " + comboTextColor.AcColor.B.ToString() + ")";
                _LispStr += "&\"" + EscapeLisp(comboTextLayer.Text) + "\"";
                _LispStr += "&\"" + EscapeLisp(textEmptySpaces.Text) + "\"";
                _LispStr += "&\"" + EscapeLisp(textCovertText.Text) + "\"";
                // The en-US culture makes the decimal mark a point, so 0.1875 is written as 0.1875
                // and never as 0,1875.
                _LispStr += " " + numDistancesRord.DoubleValue.ToString(Interface._cInfoEnUS);
                _LispStr += " " + numBackgroundOffset.Value.ToString(Interface._cInfoEnUS);
                _LispStr += "&(list " + comboLineColor.ColorIndex.ToString() + " " + comboLineColor.AcColor.R.ToString() + " " + comboLineColor.AcColor.G.ToString() + " " + comboLineColor.AcColor.B.ToString() + ")";
                _LispStr += "&\"" + EscapeLisp(comboLineLayer.Text) + "\"";
                _LispStr += "&\"" + EscapeLisp(comboTextStyle.Text) + "\"";
                _LispStr += "&\"" + EscapeLisp(textnoADES.Text) + "\"";
                _LispStr += "&\"" + EscapeLisp(textnoKOTA.Text) + "\"";
                // A ticked box becomes the Lisp true symbol T, and a cleared box becomes nil.
                _LispStr += (checkNoDataADES.Checked ? " T" : " nil");
                _LispStr += (checkNoDataKota.Checked ? " T" : " nil");
                _LispStr += ")";
                // Settings are saved only after the string is complete, which happens only on a
                // valid OK.
                SaveSettings();
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Opens the help file named by Functions._helpProv at topic id 38.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this,
                Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "38");
        }

        void SetLabels()
        {
            // When no message document is loaded, the method returns early and the captions from
            // the form resources remain.
            if (Interface._messageDoc == null) return;
            
            // Each caption is replaced by the translated message with that number, with an empty
            // default.
            Text = Functions.GetTranslatedMessage(276, "");

            buttonOK.Text = Functions.GetTranslatedMessage(5, "");
            buttonCancel.Text = Functions.GetTranslatedMessage(6, "");
            buttonHelp.Text = Functions.GetTranslatedMessage(8, "");
            checkNoDataADES.Text = Functions.GetTranslatedMessage(277, "");
            checkNoDataKota.Text = Functions.GetTranslatedMessage(278, "");

            groupBox1.Text = Functions.GetTranslatedMessage(37, "");
            groupBox2.Text = Functions.GetTranslatedMessage(265, "");
            label13.Text = Functions.GetTranslatedMessage(279, "");
            label12.Text = Functions.GetTranslatedMessage(280, "");

            label2.Text = Functions.GetTranslatedMessage(20, "");
            labelDistancesRord.Text = Functions.GetTranslatedMessage(23, "");
            label4.Text = Functions.GetTranslatedMessage(22, "");
            label5.Text = Functions.GetTranslatedMessage(21, "");
            label6.Text = Functions.GetTranslatedMessage(25, "");
            label3.Text = Functions.GetTranslatedMessage(39, "");
            labelMillimeter.Text = Functions.GetTranslatedMessage(40, "");
            label11.Text = Functions.GetTranslatedMessage(88, "");
            label10.Text = Functions.GetTranslatedMessage(89, "");
            labelUnits.Text = Functions.GetTranslatedMessage(42, "");
            // Both no-data text boxes get default content here, which LoadSettings may overwrite
            // afterwards.
            textEmptySpaces.Text = Functions.GetTranslatedMessage(275, "");
            textCovertText.Text = Functions.GetTranslatedMessage(94, "");
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfileAnnotationOptions));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textnoKOTA = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textnoADES = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textCovertText = new System.Windows.Forms.TextBox();
            this.labelMillimeter = new System.Windows.Forms.Label();
            this.textEmptySpaces = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numBackgroundOffset = new System.Windows.Forms.NumericUpDown();
            this.numDistancesRord = new AcNumericFBox();
            this.labelDistancesRord = new System.Windows.Forms.Label();
            this.comboTextStyle = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboLineLayer = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboLineColor = new AcColorComboBox();
            this.labelUnits = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboTextLayer = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboTextColor = new AcColorComboBox();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.checkNoDataADES = new System.Windows.Forms.CheckBox();
            this.checkNoDataKota = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBackgroundOffset)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textnoKOTA);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textnoADES);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textCovertText);
            this.groupBox1.Controls.Add(this.labelMillimeter);
            this.groupBox1.Controls.Add(this.textEmptySpaces);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numBackgroundOffset);
            this.groupBox1.Controls.Add(this.numDistancesRord);
            this.groupBox1.Controls.Add(this.labelDistancesRord);
            this.groupBox1.Controls.Add(this.comboTextStyle);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboLineLayer);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboLineColor);
            this.groupBox1.Controls.Add(this.labelUnits);
            this.groupBox1.Controls.Add(this.label6);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textnoKOTA
            // 
            resources.ApplyResources(this.textnoKOTA, "textnoKOTA");
            this.textnoKOTA.Name = "textnoKOTA";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // textnoADES
            // 
            resources.ApplyResources(this.textnoADES, "textnoADES");
            this.textnoADES.Name = "textnoADES";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textCovertText
            // 
            resources.ApplyResources(this.textCovertText, "textCovertText");
            this.textCovertText.Name = "textCovertText";
            // 
            // labelMillimeter
            // 
            resources.ApplyResources(this.labelMillimeter, "labelMillimeter");
            this.labelMillimeter.Name = "labelMillimeter";
            // 
            // textEmptySpaces
            // 
            resources.ApplyResources(this.textEmptySpaces, "textEmptySpaces");
            this.textEmptySpaces.Name = "textEmptySpaces";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numBackgroundOffset
            // 
            resources.ApplyResources(this.numBackgroundOffset, "numBackgroundOffset");
            this.numBackgroundOffset.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numBackgroundOffset.Name = "numBackgroundOffset";
            this.numBackgroundOffset.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // numDistancesRord
            // 
            this.numDistancesRord.AllowNegative = false;
            this.numDistancesRord.AllowZero = false;
            this.numDistancesRord.DecimalPlaces = 3;
            this.numDistancesRord.DecimalValue = new decimal(new int[] {
            1875,
            0,
            0,
            262144});
            this.numDistancesRord.DoubleValue = 0.1875;
            this.numDistancesRord.IntValue = 0;
            resources.ApplyResources(this.numDistancesRord, "numDistancesRord");
            this.numDistancesRord.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.numDistancesRord.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.numDistancesRord.Name = "numDistancesRord";
            this.numDistancesRord.NumberFormat = "N2";
            // 
            // labelDistancesRord
            // 
            resources.ApplyResources(this.labelDistancesRord, "labelDistancesRord");
            this.labelDistancesRord.Name = "labelDistancesRord";
            // 
            // comboTextStyle
            // 
            this.comboTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.comboTextStyle, "comboTextStyle");
            this.comboTextStyle.Name = "comboTextStyle";
            this.comboTextStyle.Sorted = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // comboLineLayer
            // 
            this.comboLineLayer.FormattingEnabled = true;
            resources.ApplyResources(this.comboLineLayer, "comboLineLayer");
            this.comboLineLayer.Name = "comboLineLayer";
            this.comboLineLayer.Sorted = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // comboLineColor
            // 
            this.comboLineColor.AcColor = System.Drawing.Color.Empty;
            this.comboLineColor.ColorIndex = 0;
            this.comboLineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLineColor.DropDownWidth = 80;
            this.comboLineColor.FormattingEnabled = true;
            resources.ApplyResources(this.comboLineColor, "comboLineColor");
            this.comboLineColor.Name = "comboLineColor";
            // 
            // labelUnits
            // 
            resources.ApplyResources(this.labelUnits, "labelUnits");
            this.labelUnits.Name = "labelUnits";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.comboTextLayer);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.comboTextColor);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // comboTextLayer
            // 
            this.comboTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.comboTextLayer, "comboTextLayer");
            this.comboTextLayer.Name = "comboTextLayer";
            this.comboTextLayer.Sorted = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // comboTextColor
            // 
            this.comboTextColor.AcColor = System.Drawing.Color.Empty;
            this.comboTextColor.ColorIndex = 0;
            this.comboTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTextColor.DropDownWidth = 80;
            this.comboTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.comboTextColor, "comboTextColor");
            this.comboTextColor.Name = "comboTextColor";
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkNoDataADES
            // 
            resources.ApplyResources(this.checkNoDataADES, "checkNoDataADES");
            this.checkNoDataADES.Checked = true;
            this.checkNoDataADES.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkNoDataADES.Name = "checkNoDataADES";
            this.checkNoDataADES.UseVisualStyleBackColor = true;
            // 
            // checkNoDataKota
            // 
            resources.ApplyResources(this.checkNoDataKota, "checkNoDataKota");
            this.checkNoDataKota.Checked = true;
            this.checkNoDataKota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkNoDataKota.Name = "checkNoDataKota";
            this.checkNoDataKota.UseVisualStyleBackColor = true;
            // 
            // AnnotationOptionsForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.checkNoDataKota);
            this.Controls.Add(this.checkNoDataADES);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnnotationOptionsForm";
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBackgroundOffset)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
