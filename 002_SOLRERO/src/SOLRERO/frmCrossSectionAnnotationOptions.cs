/*
 * Shows a modal options dialog for cross-section labels and returns the user's choices to the
 * calling LISP code. The constructor fills the layer and text-style lists, applies translations,
 * then restores the last saved settings from profile.xml. OK builds a LISP list from the controls
 * into lispStr, saves the same values back to the profile, and closes with DialogResult.OK. The
 * caller reads LispString afterwards; Cancel leaves it empty and the profile untouched.
 */
using SOLRERO;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace SOLRERO
{
    public class frmCrossSectionAnnotationOptions : Form
    {
        private IContainer components__ = null;
        private CheckBox cbDrawSectionLine;
        private GroupBox gbText;
        private TextBox tbNsl;
        private Label lbNsl;
        private TextBox tbSectionArea;
        private Label lbSectionArea;
        private TextBox tbDepth;
        private Label lbAreaLeft;
        private TextBox tbVolume;
        private Label lbVolumeCut;
        private Label lbNumberOfDecimals;
        private NumericUpDown nudNumberOfDecimals;
        private AcNumericFBox num_eleJump;
        private Label label1;
        private ComboBox cmbTextStyle;
        private Label lbTextStyle;
        private ComboBox cmbLayer;
        private Label lbLayer;
        private AcColorComboBox cmbColor;
        private Label lbDimensions;
        private Label lbTextSizeRatio;
        private Button butHelp;
        private Button butCancel;
        private Button butOK;
        /// <summary>
        /// Holds the LISP list text. It is only filled by butOK_Click, so it stays empty after
        /// Cancel.
        /// </summary>
        private string lispStr = "";

        /// <summary>
        /// Called with the drawing's layer and style names and the current ones; unitsfeet equal to
        /// 1 selects the feet message, and any other value selects the meters message.
        /// </summary>
        public frmCrossSectionAnnotationOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle, int unitsfeet)
        {
            InitializeComponent();

            foreach (string layer in layers)
            {
                int item = cmbLayer.Items.Add(layer);
            }
            cmbLayer.Text = currentLayer;
            foreach (string textStyle in textStyles)
            {
                int item = cmbTextStyle.Items.Add(textStyle);
            }
            cmbTextStyle.Text = currentStyle;
            // Translations run before the units message is set, so the units text below replaces
            // message 42 written into lbDimensions.
            loadTranslations();
            // Runs after the lists and current values are set, so a saved layer and text style
            // replace currentLayer and currentStyle.
            loadCsValues();
            if (unitsfeet == 1)
                lbDimensions.Text = Functions.GetTranslatedMessage(342, "Plotting is in feet (X2)");
            else
                lbDimensions.Text = Functions.GetTranslatedMessage(347, "Plotting is in meters (X0.3048)");
        }

        public string LispString
        {
            get
            {
                return this.lispStr;
            }
        }

        /// <summary>
        /// Writes every setting under the "future" section of profile.xml in the application
        /// folder. Any exception is swallowed, so a failed save does not stop OK from closing. Key
        /// names do not all match the controls: txtNsl holds tbVolume and txtAreaLeft holds tbNsl,
        /// and loadCsValues reads them back the same way.
        /// </summary>
        private void writeCsValues()
        {
            try
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(Functions.GetAppPath() + "profile.xml");
                xml.SetValue("future", "num_eleJump", num_eleJump.DoubleValue.ToString(Interface._cInfoEnUS));
                xml.SetValue("future", "decimals", nudNumberOfDecimals.Value);
                xml.SetValue("future", "colorIndex", cmbColor.ColorIndex);
                xml.SetValue("future", "colorR", cmbColor.AcColor.R);
                xml.SetValue("future", "colorG", cmbColor.AcColor.G);
                xml.SetValue("future", "colorB", cmbColor.AcColor.B);
                xml.SetValue("future", "layer", cmbLayer.Text);
                xml.SetValue("future", "textstyle", cmbTextStyle.Text);
                xml.SetValue("future", "drawSectionLine", cbDrawSectionLine.Checked);
                xml.SetValue("future", "txtNsl", tbVolume.Text);
                xml.SetValue("future", "txtSectionArea", tbSectionArea.Text);
                xml.SetValue("future", "txtDepth", tbDepth.Text);
                xml.SetValue("future", "txtAreaLeft", tbNsl.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the keys in a fixed order inside one try block. If a key is missing or fails to
        /// parse, the remaining assignments are skipped and those controls keep their designer or
        /// constructor values. On a first run, for example, nothing is restored.
        /// </summary>
        private void loadCsValues()
        {
            try
            {
                AMS.Profile.Profile profile = new AMS.Profile.Xml(Functions.GetAppPath() + "profile.xml");
                this.num_eleJump.DoubleValue = Double.Parse((string)profile.GetValue("future", "num_eleJump"), Interface._cInfoEnUS);
                this.nudNumberOfDecimals.Value = Decimal.Parse((string)profile.GetValue("future", "decimals"), Interface._cInfoEnUS);
                // The colour is restored from four separate keys: the index plus the R, G and B
                // components.
                Functions.SetComboBoxColor(cmbColor, int.Parse((string)profile.GetValue("future", "colorIndex")), 
                    int.Parse((string)profile.GetValue("future", "colorR")), int.Parse((string)profile.GetValue("future", "colorG")), 
                    int.Parse((string)profile.GetValue("future", "colorB")));
                this.cmbLayer.Text = (string)profile.GetValue("future", "layer");
                this.cmbTextStyle.Text = (string)profile.GetValue("future", "textstyle");
                this.cbDrawSectionLine.Checked = Boolean.Parse((string)profile.GetValue("future", "drawSectionLine"));
                this.tbVolume.Text = (string)profile.GetValue("future", "txtNsl");
                this.tbSectionArea.Text = (string)profile.GetValue("future", "txtSectionArea");
                this.tbDepth.Text = (string)profile.GetValue("future", "txtDepth");
                this.tbNsl.Text = (string)profile.GetValue("future", "txtAreaLeft");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the list in a fixed order: step, decimals, a nested colour list, quoted layer and
        /// style, T or nil, then the four texts. For example, a step of 0.125, 2 decimals and
        /// colour index 1 with RGB 255,0,0 give (0.125 2 (1 255 0 0) "L" "S" T "a" "b" "c" "d").
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            this.lispStr += (char)40;
            // The en-US culture forces a period as the decimal separator, so LISP reads the value
            // as a real number.
            this.lispStr += num_eleJump.DoubleValue.ToString(Interface._cInfoEnUS);
            this.lispStr = this.lispStr + " " + ((int)nudNumberOfDecimals.Value).ToString();
            this.lispStr = this.lispStr + " " + (char)40 + cmbColor.ColorIndex.ToString() + 
                " " + cmbColor.AcColor.R.ToString() + " " + cmbColor.AcColor.G.ToString() + 
                " " + cmbColor.AcColor.B.ToString() + (char)41;

            this.lispStr = this.lispStr + " " + (char)34 + this.cmbLayer.Text + (char)34;
            this.lispStr = this.lispStr + " " + (char)34 + this.cmbTextStyle.Text + (char)34;
            this.lispStr = this.lispStr + (this.cbDrawSectionLine.Checked ? " T" : " nil");
            // The texts go out as volume, depth, section area, nsl. This order differs from the
            // order of the profile keys, and the LISP side depends on it.
            this.lispStr = this.lispStr + " " + (char)34 + Functions.EscapeLisp(this.tbVolume.Text) + (char)34; 
            this.lispStr = this.lispStr + " " + (char)34 + Functions.EscapeLisp(this.tbDepth.Text) + (char)34; 
            this.lispStr = this.lispStr + " " + (char)34 + Functions.EscapeLisp(this.tbSectionArea.Text) + (char)34;
            this.lispStr = this.lispStr + " " + (char)34 + Functions.EscapeLisp(this.tbNsl.Text) + (char)34; 
            this.lispStr += (char)41;

            // The profile is saved only on OK, using the values the user confirmed.
            this.writeCsValues();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file topic for this dialog through the shared help provider's
            // namespace, by its numeric topic id.
            Help.ShowHelp((Control)this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, (object)"110");
        }

        private void frmMaxCsSettings_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when no message document is loaded, so the resource texts from
        /// InitializeComponent stay in place.
        /// </summary>
        private void loadTranslations()
        {
            if (Interface._messageDoc == null)
                return;
            this.Text = Functions.GetTranslatedMessage(35, "");
            this.butOK.Text = Functions.GetTranslatedMessage(5, "");
            this.butCancel.Text = Functions.GetTranslatedMessage(6, "");
            this.butHelp.Text = Functions.GetTranslatedMessage(8, "");
            this.cbDrawSectionLine.Text = Functions.GetTranslatedMessage(36, "");
            this.gbText.Text = Functions.GetTranslatedMessage(37, "");
            this.lbNumberOfDecimals.Text = Functions.GetTranslatedMessage(20, "");
            this.lbTextStyle.Text = Functions.GetTranslatedMessage(22, "");
            this.lbLayer.Text = Functions.GetTranslatedMessage(21, "");
            this.lbTextSizeRatio.Text = Functions.GetTranslatedMessage(25, "");
            this.lbAreaLeft.Text = Functions.GetTranslatedMessage(38, "");
            this.lbVolumeCut.Text = Functions.GetTranslatedMessage(39, "");
            this.lbSectionArea.Text = Functions.GetTranslatedMessage(40, "");
            this.lbNsl.Text = Functions.GetTranslatedMessage(41, "");
            this.label1.Text = Functions.GetTranslatedMessage(23, "");
            this.lbDimensions.Text = Functions.GetTranslatedMessage(42, "");
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components__ != null)
                this.components__.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCrossSectionAnnotationOptions));
            this.cbDrawSectionLine = new CheckBox();
            this.gbText = new GroupBox();
            this.tbNsl = new TextBox();
            this.lbNsl = new Label();
            this.tbSectionArea = new TextBox();
            this.lbSectionArea = new Label();
            this.tbDepth = new TextBox();
            this.lbAreaLeft = new Label();
            this.tbVolume = new TextBox();
            this.lbVolumeCut = new Label();
            this.lbNumberOfDecimals = new Label();
            this.nudNumberOfDecimals = new NumericUpDown();
            this.num_eleJump = new AcNumericFBox();
            this.label1 = new Label();
            this.cmbTextStyle = new ComboBox();
            this.lbTextStyle = new Label();
            this.cmbLayer = new ComboBox();
            this.lbLayer = new Label();
            this.cmbColor = new AcColorComboBox();
            this.lbDimensions = new Label();
            this.lbTextSizeRatio = new Label();
            this.butHelp = new Button();
            this.butCancel = new Button();
            this.butOK = new Button();
            this.gbText.SuspendLayout();
            this.nudNumberOfDecimals.BeginInit();
            this.SuspendLayout();
            resources.ApplyResources((object)this.cbDrawSectionLine, "cbDrawSectionLine");
            this.cbDrawSectionLine.Checked = true;
            this.cbDrawSectionLine.CheckState = CheckState.Checked;
            this.cbDrawSectionLine.Name = "cbDrawSectionLine";
            this.cbDrawSectionLine.UseVisualStyleBackColor = true;
            this.gbText.Controls.Add((Control)this.tbNsl);
            this.gbText.Controls.Add((Control)this.lbNsl);
            this.gbText.Controls.Add((Control)this.tbSectionArea);
            this.gbText.Controls.Add((Control)this.lbSectionArea);
            this.gbText.Controls.Add((Control)this.tbDepth);
            this.gbText.Controls.Add((Control)this.lbAreaLeft);
            this.gbText.Controls.Add((Control)this.tbVolume);
            this.gbText.Controls.Add((Control)this.lbVolumeCut);
            this.gbText.Controls.Add((Control)this.lbNumberOfDecimals);
            this.gbText.Controls.Add((Control)this.nudNumberOfDecimals);
            this.gbText.Controls.Add((Control)this.num_eleJump);
            this.gbText.Controls.Add((Control)this.label1);
            this.gbText.Controls.Add((Control)this.cmbTextStyle);
            this.gbText.Controls.Add((Control)this.lbTextStyle);
            this.gbText.Controls.Add((Control)this.cmbLayer);
            this.gbText.Controls.Add((Control)this.lbLayer);
            this.gbText.Controls.Add((Control)this.cmbColor);
            this.gbText.Controls.Add((Control)this.lbDimensions);
            this.gbText.Controls.Add((Control)this.lbTextSizeRatio);
            resources.ApplyResources((object)this.gbText, "gbText");
            this.gbText.Name = "gbText";
            this.gbText.TabStop = false;
            resources.ApplyResources((object)this.tbNsl, "tbNsl");
            this.tbNsl.Name = "tbNsl";
            resources.ApplyResources((object)this.lbNsl, "lbNsl");
            this.lbNsl.Name = "lbNsl";
            resources.ApplyResources((object)this.tbSectionArea, "tbSectionArea");
            this.tbSectionArea.Name = "tbSectionArea";
            resources.ApplyResources((object)this.lbSectionArea, "lbSectionArea");
            this.lbSectionArea.Name = "lbSectionArea";
            resources.ApplyResources((object)this.tbDepth, "tbDepth");
            this.tbDepth.Name = "tbDepth";
            resources.ApplyResources((object)this.lbAreaLeft, "lbAreaLeft");
            this.lbAreaLeft.Name = "lbAreaLeft";
            resources.ApplyResources((object)this.tbVolume, "tbVolume");
            this.tbVolume.Name = "tbVolume";
            resources.ApplyResources((object)this.lbVolumeCut, "lbVolumeCut");
            this.lbVolumeCut.Name = "lbVolumeCut";
            resources.ApplyResources((object)this.lbNumberOfDecimals, "lbNumberOfDecimals");
            this.lbNumberOfDecimals.Name = "lbNumberOfDecimals";
            resources.ApplyResources((object)this.nudNumberOfDecimals, "nudNumberOfDecimals");
            this.nudNumberOfDecimals.Maximum = new Decimal(new int[4]
      {
        16,
        0,
        0,
        0
      });
            this.nudNumberOfDecimals.Name = "nudNumberOfDecimals";
            this.nudNumberOfDecimals.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
            this.num_eleJump.AllowNegative = false;
            this.num_eleJump.AllowZero = false;
            this.num_eleJump.DecimalPlaces = 3;
            this.num_eleJump.DecimalValue = new Decimal(new int[4]
      {
        125,
        0,
        0,
        196608
      });
            this.num_eleJump.DoubleValue = 0.125;
            this.num_eleJump.IntValue = 0;
            resources.ApplyResources((object)this.num_eleJump, "num_eleJump");
            this.num_eleJump.MaxValue = new Decimal(new int[4]
      {
        -1744830464,
        1364693707,
        -12368715,
        0
      });
            this.num_eleJump.MinValue = new Decimal(new int[4]
      {
        -1744830464,
        1364693707,
        -12368715,
        int.MinValue
      });
            this.num_eleJump.Name = "num_eleJump";
            this.num_eleJump.NumberFormat = "0.000";
            resources.ApplyResources((object)this.label1, "label1");
            this.label1.Name = "label1";
            this.cmbTextStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTextStyle.FormattingEnabled = true;
            resources.ApplyResources((object)this.cmbTextStyle, "cmbTextStyle");
            this.cmbTextStyle.Name = "cmbTextStyle";
            this.cmbTextStyle.Sorted = true;
            resources.ApplyResources((object)this.lbTextStyle, "lbTextStyle");
            this.lbTextStyle.Name = "lbTextStyle";
            this.cmbLayer.FormattingEnabled = true;
            resources.ApplyResources((object)this.cmbLayer, "cmbLayer");
            this.cmbLayer.Name = "cmbLayer";
            this.cmbLayer.Sorted = true;
            resources.ApplyResources((object)this.lbLayer, "lbLayer");
            this.lbLayer.Name = "lbLayer";
            this.cmbColor.AcColor = Color.Empty;
            this.cmbColor.ColorIndex = 0;
            this.cmbColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColor.DropDownWidth = 80;
            this.cmbColor.FormattingEnabled = true;
            resources.ApplyResources((object)this.cmbColor, "cmbColor");
            this.cmbColor.Name = "cmbColor";
            resources.ApplyResources((object)this.lbDimensions, "lbColor");
            this.lbDimensions.Name = "lbColor";
            resources.ApplyResources((object)this.lbTextSizeRatio, "lbTextSizeRatio");
            this.lbTextSizeRatio.Name = "lbTextSizeRatio";
            resources.ApplyResources((object)this.butHelp, "butHelp");
            this.butHelp.Name = "butHelp";
            this.butHelp.UseVisualStyleBackColor = true;
            this.butHelp.Click += new EventHandler(this.butHelp_Click);
            this.butCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources((object)this.butCancel, "butCancel");
            this.butCancel.Name = "butCancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new EventHandler(this.butCancel_Click);
            resources.ApplyResources((object)this.butOK, "butOK");
            this.butOK.Name = "butOK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new EventHandler(this.butOK_Click);
            this.AcceptButton = (IButtonControl)this.butOK;
            resources.ApplyResources((object)this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = (IButtonControl)this.butCancel;
            this.Controls.Add((Control)this.butHelp);
            this.Controls.Add((Control)this.butCancel);
            this.Controls.Add((Control)this.butOK);
            this.Controls.Add((Control)this.cbDrawSectionLine);
            this.Controls.Add((Control)this.gbText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCrossSectionAnnotationOptions";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.frmMaxCsSettings_Load);
            this.gbText.ResumeLayout(false);
            this.gbText.PerformLayout();
            this.nudNumberOfDecimals.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
