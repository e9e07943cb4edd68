/*
 * Shows a modal dialog for the text settings of elevation and offset annotations on cross
 * sections, and hands the accepted values back as a Lisp list string. The constructor fills the
 * layer and text-style lists and translates the captions. It then loads the last saved values from
 * AppConfig.cfg and sets the size-units label. Accept builds the list in string_0 (read through
 * LispString), writes the same settings back to the config file and closes with OK. Cancel closes
 * with Cancel and leaves LispString empty.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
	public class frmCrossSectionAnnotationOptions : Form
	{
		/// <summary>
		/// Backing store for LispString. It starts empty and is filled only by btnAccept_Click.
		/// </summary>
		private string string_0 = "";

		private System.ComponentModel.IContainer icontainer_0;

		private CheckBox chkbStackedElevOffAnnotations;

		private GroupBox groupBox5;

		private TextBox txbOffAnnotationTxSuffix;

		private Label label61;

		private TextBox txbElevAnnotationTxSuffix;

		private Label label60;

		private TextBox txbOffAnnotationTxPrefix;

		private Label label47;

		private TextBox txbElevAnnotationTxPrefix;

		private Label label51;

		private Label label1;

		private NumericUpDown numElevOffsetTxDec;

		private AcNumericFBox ntxbElevOffsetTxSize;

		private Label label9;

		private ComboBox cboElevOffsetTxStyle;

		private Label label19;

		private ComboBox cboElevOffsetTxLayer;

		private Label label23;

		private AcColorComboBox cboElevOffsetTxColor;

		private Label lblElevOffAnnotTxSizeUnits;

		private Label label46;

		private Button btnHelp;

		private Button btnCancel;

		private Button btnAccept;

		public string LispString
		{
			get
			{
				return this.string_0;
			}
		}

		/// <summary>
		/// unitsfeet equal to 1 selects inches for the size label, and any other value selects
		/// millimetres. The saved layer and style loaded by method_1 replace currentLayer and
		/// currentStyle when the config file has them.
		/// </summary>
		public frmCrossSectionAnnotationOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle, int unitsfeet)
		{
			this.InitializeComponent();
			string[] array = layers;
			for (int i = 0; i < array.Length; i++)
			{
				string item = array[i];
				this.cboElevOffsetTxLayer.Items.Add(item);
			}
			this.cboElevOffsetTxLayer.Text = currentLayer;
			array = textStyles;
			for (int i = 0; i < array.Length; i++)
			{
				string item2 = array[i];
				this.cboElevOffsetTxStyle.Items.Add(item2);
			}
			this.cboElevOffsetTxStyle.Text = currentStyle;
			this.method_2();
			this.method_1();
			// The units text is set after method_2, so it replaces the caption that method_2 gives
			// this label.
			if (unitsfeet != 1)
			{
				this.lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
				return;
			}
			this.lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(342, "inches");
		}

		/// <summary>
		/// Saves every control value under the CrossSections section, using the same key names that
		/// method_1 reads. Any exception is swallowed, so a failed save still lets the dialog close
		/// with OK.
		/// </summary>
		private void method_0()
		{
			try
			{
				Xml xml = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				xml.SetValue("CrossSections", "ElevOffsetTxSize", this.ntxbElevOffsetTxSize.DoubleValue);
				xml.SetValue("CrossSections", "ElevOffsetTxDecPlaces", this.numElevOffsetTxDec.Value);
				xml.SetValue("CrossSections", "ElevOffsetTxIndexColor", this.cboElevOffsetTxColor.ColorIndex);
				xml.SetValue("CrossSections", "ElevOffsetTxRed", this.cboElevOffsetTxColor.AcColor.R);
				xml.SetValue("CrossSections", "ElevOffsetTxGreen", this.cboElevOffsetTxColor.AcColor.G);
				xml.SetValue("CrossSections", "ElevOffsetTxBlue", this.cboElevOffsetTxColor.AcColor.B);
				xml.SetValue("CrossSections", "ElevOffsetTxLayer", this.cboElevOffsetTxLayer.Text);
				xml.SetValue("CrossSections", "ElevOffsetTxStyle", this.cboElevOffsetTxStyle.Text);
				xml.SetValue("CrossSections", "ElevOffAnnotationTxStacked", this.chkbStackedElevOffAnnotations.Checked);
				xml.SetValue("CrossSections", "ElevAnnotationTxPrefix", this.txbElevAnnotationTxPrefix.Text);
				xml.SetValue("CrossSections", "ElevAnnotationTxSuffix", this.txbElevAnnotationTxSuffix.Text);
				xml.SetValue("CrossSections", "OffsetAnnotationTxPrefix", this.txbOffAnnotationTxPrefix.Text);
				xml.SetValue("CrossSections", "OffsetAnnotationTxSuffix", this.txbOffAnnotationTxSuffix.Text);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reads the values back inside one try block. The first key that is missing or fails to
		/// parse stops the load silently. Controls set before that key keep the loaded values, and
		/// the rest keep the designer defaults. Size and decimal places parse with the en-US
		/// culture, while the colour integers use the current culture.
		/// </summary>
		private void method_1()
		{
			try
			{
				Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				this.ntxbElevOffsetTxSize.DoubleValue = double.Parse((string)profile.GetValue("CrossSections", "ElevOffsetTxSize"), Interface._cInfoEnUS);
				this.numElevOffsetTxDec.Value = decimal.Parse((string)profile.GetValue("CrossSections", "ElevOffsetTxDecPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboElevOffsetTxColor, int.Parse((string)profile.GetValue("CrossSections", "ElevOffsetTxIndexColor")), int.Parse((string)profile.GetValue("CrossSections", "ElevOffsetTxRed")), int.Parse((string)profile.GetValue("CrossSections", "ElevOffsetTxGreen")), int.Parse((string)profile.GetValue("CrossSections", "ElevOffsetTxBlue")));
				this.cboElevOffsetTxLayer.Text = (string)profile.GetValue("CrossSections", "ElevOffsetTxLayer");
				this.cboElevOffsetTxStyle.Text = (string)profile.GetValue("CrossSections", "ElevOffsetTxStyle");
				this.chkbStackedElevOffAnnotations.Checked = bool.Parse((string)profile.GetValue("CrossSections", "ElevOffAnnotationTxStacked"));
				this.txbElevAnnotationTxPrefix.Text = (string)profile.GetValue("CrossSections", "ElevAnnotationTxPrefix");
				this.txbElevAnnotationTxSuffix.Text = (string)profile.GetValue("CrossSections", "ElevAnnotationTxSuffix");
				this.txbOffAnnotationTxPrefix.Text = (string)profile.GetValue("CrossSections", "OffsetAnnotationTxPrefix");
				this.txbOffAnnotationTxSuffix.Text = (string)profile.GetValue("CrossSections", "OffsetAnnotationTxSuffix");
			}
			catch
			{
			}
		}

		/// <summary>
		/// Appends to string_0 in a fixed order: size, decimal places, (color index R G B), layer,
		/// style, stacked flag as 1/0, then elevation prefix, offset prefix, elevation suffix,
		/// offset suffix. Note that this is not the order used in the config file. For example,
		/// size 0.125, 2 decimals, index 7 with RGB 255,255,255, layer TEXT, style Standard,
		/// stacked, with only the elevation prefix "EL " set, gives (0.125 2 (7 255 255 255) "TEXT"
		/// "Standard" 1 "EL " "" "" "").
		/// </summary>
		private void btnAccept_Click(object sender, EventArgs e)
		{
			this.string_0 += "(";
			// The en-US culture makes the decimal separator a period whatever the user's locale
			// is.
			this.string_0 += this.ntxbElevOffsetTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
			// The cast to int drops the decimal part of the NumericUpDown value. The control's
			// maximum is 16.
			this.string_0 = this.string_0 + " " + ((int)this.numElevOffsetTxDec.Value).ToString();
			this.string_0 = this.string_0 + " (" + this.cboElevOffsetTxColor.ColorIndex.ToString() + " " + this.cboElevOffsetTxColor.AcColor.R.ToString() + " " + this.cboElevOffsetTxColor.AcColor.G.ToString() + " " + this.cboElevOffsetTxColor.AcColor.B.ToString() + ")";
			// Text values go through Functions.EscapeLisp before they are wrapped in double
			// quotes.
			this.string_0 = this.string_0 + " \"" + Functions.EscapeLisp(this.cboElevOffsetTxLayer.Text) + "\"";
			this.string_0 = this.string_0 + " \"" + Functions.EscapeLisp(this.cboElevOffsetTxStyle.Text) + "\"";
			this.string_0 += (this.chkbStackedElevOffAnnotations.Checked ? " 1" : " 0");
			this.string_0 = this.string_0 + " \"" + Functions.EscapeLisp(this.txbElevAnnotationTxPrefix.Text) + "\"";
			this.string_0 = this.string_0 + " \"" + Functions.EscapeLisp(this.txbOffAnnotationTxPrefix.Text) + "\"";
			this.string_0 = this.string_0 + " \"" + Functions.EscapeLisp(this.txbElevAnnotationTxSuffix.Text) + "\"";
			this.string_0 = this.string_0 + " \"" + Functions.EscapeLisp(this.txbOffAnnotationTxSuffix.Text) + "\"";
			this.string_0 += ")";
			this.method_0();
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Opens help topic 110 from the shared help provider's namespace.
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "110");
		}

		private void frmCrossSectionAnnotationOptions_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Replaces the captions with translated messages only when Interface._messageDoc is
		/// loaded. Otherwise the captions from the resources stay.
		/// </summary>
		private void method_2()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(35, "");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				this.btnHelp.Text = Functions.GetTranslatedMessage(8, "");
				this.chkbStackedElevOffAnnotations.Text = Functions.GetTranslatedMessage(36, "");
				this.groupBox5.Text = Functions.GetTranslatedMessage(37, "");
				this.label1.Text = Functions.GetTranslatedMessage(20, "");
				this.label19.Text = Functions.GetTranslatedMessage(22, "");
				this.label23.Text = Functions.GetTranslatedMessage(21, "");
				this.label46.Text = Functions.GetTranslatedMessage(25, "");
				this.label47.Text = Functions.GetTranslatedMessage(38, "");
				this.label51.Text = Functions.GetTranslatedMessage(39, "");
				this.label60.Text = Functions.GetTranslatedMessage(40, "");
				this.label61.Text = Functions.GetTranslatedMessage(41, "");
				this.label9.Text = Functions.GetTranslatedMessage(23, "");
				this.lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.icontainer_0 != null)
			{
				this.icontainer_0.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer defaults: stacked is checked, decimal places is 1 (maximum 16), and text size
		/// is 0.125 shown as 0.000 with negatives and zero disallowed. The style list is
		/// drop-down-only, while the layer list can be typed into.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLRERO.frmCrossSectionAnnotationOptions));
			this.chkbStackedElevOffAnnotations = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txbOffAnnotationTxSuffix = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.txbElevAnnotationTxSuffix = new System.Windows.Forms.TextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.txbOffAnnotationTxPrefix = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.txbElevAnnotationTxPrefix = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numElevOffsetTxDec = new System.Windows.Forms.NumericUpDown();
			this.ntxbElevOffsetTxSize = new SOLRERO.AcNumericFBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxStyle = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxLayer = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxColor = new SOLRERO.AcColorComboBox();
			this.lblElevOffAnnotTxSizeUnits = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this.chkbStackedElevOffAnnotations, "chkbStackedElevOffAnnotations");
			this.chkbStackedElevOffAnnotations.Checked = true;
			this.chkbStackedElevOffAnnotations.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkbStackedElevOffAnnotations.Name = "chkbStackedElevOffAnnotations";
			this.chkbStackedElevOffAnnotations.UseVisualStyleBackColor = true;
			this.groupBox5.Controls.Add(this.txbOffAnnotationTxSuffix);
			this.groupBox5.Controls.Add(this.label61);
			this.groupBox5.Controls.Add(this.txbElevAnnotationTxSuffix);
			this.groupBox5.Controls.Add(this.label60);
			this.groupBox5.Controls.Add(this.txbOffAnnotationTxPrefix);
			this.groupBox5.Controls.Add(this.label47);
			this.groupBox5.Controls.Add(this.txbElevAnnotationTxPrefix);
			this.groupBox5.Controls.Add(this.label51);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.numElevOffsetTxDec);
			this.groupBox5.Controls.Add(this.ntxbElevOffsetTxSize);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.cboElevOffsetTxStyle);
			this.groupBox5.Controls.Add(this.label19);
			this.groupBox5.Controls.Add(this.cboElevOffsetTxLayer);
			this.groupBox5.Controls.Add(this.label23);
			this.groupBox5.Controls.Add(this.cboElevOffsetTxColor);
			this.groupBox5.Controls.Add(this.lblElevOffAnnotTxSizeUnits);
			this.groupBox5.Controls.Add(this.label46);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			resources.ApplyResources(this.txbOffAnnotationTxSuffix, "txbOffAnnotationTxSuffix");
			this.txbOffAnnotationTxSuffix.Name = "txbOffAnnotationTxSuffix";
			resources.ApplyResources(this.label61, "label61");
			this.label61.Name = "label61";
			resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
			this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
			resources.ApplyResources(this.label60, "label60");
			this.label60.Name = "label60";
			resources.ApplyResources(this.txbOffAnnotationTxPrefix, "txbOffAnnotationTxPrefix");
			this.txbOffAnnotationTxPrefix.Name = "txbOffAnnotationTxPrefix";
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			resources.ApplyResources(this.txbElevAnnotationTxPrefix, "txbElevAnnotationTxPrefix");
			this.txbElevAnnotationTxPrefix.Name = "txbElevAnnotationTxPrefix";
			resources.ApplyResources(this.label51, "label51");
			this.label51.Name = "label51";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.numElevOffsetTxDec, "numElevOffsetTxDec");
			this.numElevOffsetTxDec.Maximum = new decimal(new int[]
			{
				16,
				0,
				0,
				0
			});
			this.numElevOffsetTxDec.Name = "numElevOffsetTxDec";
			this.numElevOffsetTxDec.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.ntxbElevOffsetTxSize.AllowNegative = false;
			this.ntxbElevOffsetTxSize.AllowZero = false;
			this.ntxbElevOffsetTxSize.DecimalPlaces = 3;
			this.ntxbElevOffsetTxSize.DecimalValue = new decimal(new int[]
			{
				125,
				0,
				0,
				196608
			});
			this.ntxbElevOffsetTxSize.DoubleValue = 0.125;
			this.ntxbElevOffsetTxSize.IntValue = 0;
			resources.ApplyResources(this.ntxbElevOffsetTxSize, "ntxbElevOffsetTxSize");
			this.ntxbElevOffsetTxSize.MaxValue = new decimal(new int[]
			{
				-1744830464,
				1364693707,
				-12368715,
				0
			});
			this.ntxbElevOffsetTxSize.MinValue = new decimal(new int[]
			{
				-1744830464,
				1364693707,
				-12368715,
				-2147483648
			});
			this.ntxbElevOffsetTxSize.Name = "ntxbElevOffsetTxSize";
			this.ntxbElevOffsetTxSize.NumberFormat = "0.000";
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			this.cboElevOffsetTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboElevOffsetTxStyle.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevOffsetTxStyle, "cboElevOffsetTxStyle");
			this.cboElevOffsetTxStyle.Name = "cboElevOffsetTxStyle";
			this.cboElevOffsetTxStyle.Sorted = true;
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			this.cboElevOffsetTxLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevOffsetTxLayer, "cboElevOffsetTxLayer");
			this.cboElevOffsetTxLayer.Name = "cboElevOffsetTxLayer";
			this.cboElevOffsetTxLayer.Sorted = true;
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			this.cboElevOffsetTxColor.AcColor = System.Drawing.Color.Empty;
			this.cboElevOffsetTxColor.ColorIndex = 0;
			this.cboElevOffsetTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboElevOffsetTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboElevOffsetTxColor.DropDownWidth = 80;
			this.cboElevOffsetTxColor.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevOffsetTxColor, "cboElevOffsetTxColor");
			this.cboElevOffsetTxColor.Name = "cboElevOffsetTxColor";
			resources.ApplyResources(this.lblElevOffAnnotTxSizeUnits, "lblElevOffAnnotTxSizeUnits");
			this.lblElevOffAnnotTxSizeUnits.Name = "lblElevOffAnnotTxSizeUnits";
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			resources.ApplyResources(this.btnAccept, "btnAccept");
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			base.AcceptButton = this.btnAccept;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.Controls.Add(this.btnHelp);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnAccept);
			base.Controls.Add(this.chkbStackedElevOffAnnotations);
			base.Controls.Add(this.groupBox5);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmCrossSectionAnnotationOptions";
			base.ShowInTaskbar = false;
			base.Load += new System.EventHandler(this.frmCrossSectionAnnotationOptions_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
