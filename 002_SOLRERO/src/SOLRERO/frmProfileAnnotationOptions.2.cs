/*
 * Shows a dialog for choosing how profile annotations are drawn: layers, colors, text style, size,
 * decimal places, and the prefixes and suffixes for elevation and station labels. On Accept the
 * choices become one Lisp-style list in LispString, and they are saved to AppConfig.cfg so
 * LoadSettings can restore them next time. The constructor fills the layer and style lists, runs
 * translate and then LoadSettings, so any saved value replaces the caller's current layer or style
 * and the translated default text. If neither annotation type is checked, Accept shows a warning
 * and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ns0;

namespace SOLRERO
{
	public class frmProfileAnnotationOptions : Form
	{
		private IContainer components;
		private GroupBox groupBox14;
		private Label label47;
		private Label label46;
		private Label label31;
		private NumericUpDown numElevAnnotationDecPlaces;
		private AcNumericFBox ntxbElevAnnotationTxSize;
		private Label label33;
		private ComboBox cboElevAnnotationTxStyle;
		private Label label38;
		private ComboBox cboElevAnnotationTxLayer;
		private Label label39;
		private AcColorComboBox cboElevAnnotationTxColor;
		private Label lblElevAnnotationTxSizeUnits;
		private Label label45;
		private GroupBox groupBox15;
		private Label label54;
		private ComboBox cboElevAnnotationLineLayer;
		private Label label56;
		private AcColorComboBox cboElevAnnotationLineColor;
		private Button btnCancel;
		private Button btnAccept;
		private Button button1;
		private TextBox txbElevAnnotationTxPrefix;
		private TextBox txbElevAnnotationTxSuffix;
		private TextBox txbStaAnnotationTxSuffix;
		private Label label1;
		private TextBox txbStaAnnotationTxPrefix;
		private Label label2;
		private CheckBox chkbAnnotateElevation;
		private CheckBox chkbAnnotateStation;
		/// <summary>
		/// Stays empty unless Accept succeeds. The caller reads it through LispString after the
		/// dialog closes, so a cancelled dialog yields an empty string.
		/// </summary>
		private string lispString = "";

		/// <summary>
		/// The same layer array fills both layer combo boxes. Both are Sorted, so the order of the
		/// input array does not matter.
		/// </summary>
		public frmProfileAnnotationOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle, int unitsfeet)
		{
			this.InitializeComponent();
			foreach (string text in layers)
			{
				this.cboElevAnnotationLineLayer.Items.Add(text);
				this.cboElevAnnotationTxLayer.Items.Add(text);
			}
			this.cboElevAnnotationLineLayer.Text = currentLayer;
			this.cboElevAnnotationTxLayer.Text = currentLayer;
			foreach (string item in textStyles)
			{
				this.cboElevAnnotationTxStyle.Items.Add(item);
			}
			this.cboElevAnnotationTxStyle.Text = currentStyle;
			// translate must run before LoadSettings, otherwise the translated default prefix and
			// suffix would overwrite the user's saved ones.
			this.translate();
			this.LoadSettings();
			// This is set after translate, so it replaces the units label that translate wrote. A
			// value of 1 gives inches; any other value, such as 0, gives mm.
			if (unitsfeet == 1)
			{
				this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
			}
			else
			{
				this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
			}
		}

		public string LispString
		{
			get { return this.lispString; }
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Every control value is written under the "Profiles" section. Each color is stored as its
		/// index plus R, G and B, in the order SetComboBoxColor expects when loading. Any exception
		/// is swallowed, so a failed write never stops Accept from closing the dialog.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				Xml xml = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				xml.SetValue("Profiles", "ElevAnnotationLineColorIndex", this.cboElevAnnotationLineColor.ColorIndex);
				xml.SetValue("Profiles", "ElevAnnotationLineColorRed", this.cboElevAnnotationLineColor.AcColor.R);
				xml.SetValue("Profiles", "ElevAnnotationLineColorGreen", this.cboElevAnnotationLineColor.AcColor.G);
				xml.SetValue("Profiles", "ElevAnnotationLineColorBlue", this.cboElevAnnotationLineColor.AcColor.B);
				xml.SetValue("Profiles", "ElevAnnotationLineLayer", this.cboElevAnnotationLineLayer.Text);
				xml.SetValue("Profiles", "ElevAnnotationTxPrefix", this.txbElevAnnotationTxPrefix.Text);
				xml.SetValue("Profiles", "ElevAnnotationTxSuffix", this.txbElevAnnotationTxSuffix.Text);
				xml.SetValue("Profiles", "ElevAnnotationTxSize", this.ntxbElevAnnotationTxSize.DoubleValue);
				xml.SetValue("Profiles", "ElevAnnotationTxDecimalPlaces", this.numElevAnnotationDecPlaces.Value);
				xml.SetValue("Profiles", "ElevAnnotationTxColorIndex", this.cboElevAnnotationTxColor.ColorIndex);
				xml.SetValue("Profiles", "ElevAnnotationTxColorRed", this.cboElevAnnotationTxColor.AcColor.R);
				xml.SetValue("Profiles", "ElevAnnotationTxColorGreen", this.cboElevAnnotationTxColor.AcColor.G);
				xml.SetValue("Profiles", "ElevAnnotationTxColorBlue", this.cboElevAnnotationTxColor.AcColor.B);
				xml.SetValue("Profiles", "ElevAnnotationTxLayer", this.cboElevAnnotationTxLayer.Text);
				xml.SetValue("Profiles", "ElevAnnotationTxStyle", this.cboElevAnnotationTxStyle.Text);
				xml.SetValue("Profiles", "StaAnnotationTxPrefix", this.txbStaAnnotationTxPrefix.Text);
				xml.SetValue("Profiles", "StaAnnotationTxSuffix", this.txbStaAnnotationTxSuffix.Text);
				xml.SetValue("Profiles", "AnnotateElevation", this.chkbAnnotateElevation.Checked);
				xml.SetValue("Profiles", "AnnotateStation", this.chkbAnnotateStation.Checked);
			}
			catch { }
		}

		/// <summary>
		/// Reads back the keys that SaveSettings writes. The first missing key or unparsable value
		/// throws into the empty catch, so that control and every later one keep their earlier
		/// values. For example, if ElevAnnotationTxSize is absent, the line color, line layer,
		/// prefix and suffix are already loaded, but the size, decimal places, text color, layers,
		/// style, station text and checkboxes stay at their defaults.
		/// </summary>
		private void LoadSettings()
		{
			try
			{
				Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				// All four int.Parse calls must succeed before the color is applied. One bad
				// component skips the color and everything after it.
				Functions.SetComboBoxColor(this.cboElevAnnotationLineColor, int.Parse((string) profile.GetValue("Profiles", "ElevAnnotationLineColorIndex")), int.Parse((string) profile.GetValue("Profiles", "ElevAnnotationLineColorRed")), int.Parse((string) profile.GetValue("Profiles", "ElevAnnotationLineColorGreen")), int.Parse((string) profile.GetValue("Profiles", "ElevAnnotationLineColorBlue")));
				this.cboElevAnnotationLineLayer.Text = (string) profile.GetValue("Profiles", "ElevAnnotationLineLayer");
				this.txbElevAnnotationTxPrefix.Text = (string) profile.GetValue("Profiles", "ElevAnnotationTxPrefix");
				this.txbElevAnnotationTxSuffix.Text = (string) profile.GetValue("Profiles", "ElevAnnotationTxSuffix");
				// Uses the en-US culture to match how the value is written into the Lisp list, so
				// a value such as 0.1875 reads the same on a machine with a comma decimal
				// separator.
				this.ntxbElevAnnotationTxSize.DoubleValue = double.Parse((string) profile.GetValue("Profiles", "ElevAnnotationTxSize"), Interface._cInfoEnUS);
				this.numElevAnnotationDecPlaces.Value = decimal.Parse((string) profile.GetValue("Profiles", "ElevAnnotationTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboElevAnnotationTxColor, int.Parse((string) profile.GetValue("Profiles", "ElevAnnotationTxColorIndex")), int.Parse((string) profile.GetValue("Profiles", "ElevAnnotationTxColorRed")), int.Parse((string) profile.GetValue("Profiles", "ElevAnnotationTxColorGreen")), int.Parse((string) profile.GetValue("Profiles", "ElevAnnotationTxColorBlue")));
				this.cboElevAnnotationTxLayer.Text = (string) profile.GetValue("Profiles", "ElevAnnotationTxLayer");
				this.cboElevAnnotationTxStyle.Text = (string) profile.GetValue("Profiles", "ElevAnnotationTxStyle");
				this.txbStaAnnotationTxPrefix.Text = (string) profile.GetValue("Profiles", "StaAnnotationTxPrefix");
				this.txbStaAnnotationTxSuffix.Text = (string) profile.GetValue("Profiles", "StaAnnotationTxSuffix");
				this.chkbAnnotateElevation.Checked = bool.Parse((string) profile.GetValue("Profiles", "AnnotateElevation"));
				this.chkbAnnotateStation.Checked = bool.Parse((string) profile.GetValue("Profiles", "AnnotateStation"));
			}
			catch { }
		}

		/// <summary>
		/// Builds a list of thirteen space-separated items: line color, line layer, elevation
		/// prefix, elevation suffix, size, decimal places, text color, text layer, text style,
		/// station prefix, station suffix, elevation flag and station flag. For example, red 1 with
		/// RGB 255,0,0 on layer "L", prefix "EL=", size 0.1875 and 2 places gives "( (1 255 0 0)
		/// \"L\" \"EL=\" \"\" 0.1875 2 ... 1 1)".
		/// </summary>
		private void btnAccept_Click(object sender, EventArgs e)
		{
			if (this.chkbAnnotateStation.Checked || this.chkbAnnotateElevation.Checked)
			{
				this.lispString += "(";
				this.lispString = this.lispString + " (" + this.cboElevAnnotationLineColor.ColorIndex.ToString() + " " + this.cboElevAnnotationLineColor.AcColor.R.ToString() + " " + this.cboElevAnnotationLineColor.AcColor.G.ToString() + " " + this.cboElevAnnotationLineColor.AcColor.B.ToString() + ")";
				// Strings go through EscapeLisp and are wrapped in double quotes, so a layer name
				// with spaces stays a single list item.
				this.lispString = this.lispString + " \"" + Functions.EscapeLisp(this.cboElevAnnotationLineLayer.Text) + "\"";
				this.lispString = this.lispString + " \"" + Functions.EscapeLisp(this.txbElevAnnotationTxPrefix.Text) + "\"";
				this.lispString = this.lispString + " \"" + Functions.EscapeLisp(this.txbElevAnnotationTxSuffix.Text) + "\"";
				// en-US formatting keeps "." as the decimal point. A comma would otherwise make
				// the number read as two items in the list.
				this.lispString = this.lispString + " " + this.ntxbElevAnnotationTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
				this.lispString = this.lispString + " " + this.numElevAnnotationDecPlaces.Value.ToString(Interface._cInfoEnUS);
				this.lispString = this.lispString + " (" + this.cboElevAnnotationTxColor.ColorIndex.ToString() + " " + this.cboElevAnnotationTxColor.AcColor.R.ToString() + " " + this.cboElevAnnotationTxColor.AcColor.G.ToString() + " " + this.cboElevAnnotationTxColor.AcColor.B.ToString() + ")";
				this.lispString = this.lispString + " \"" + Functions.EscapeLisp(this.cboElevAnnotationTxLayer.Text) + "\"";
				this.lispString = this.lispString + " \"" + Functions.EscapeLisp(this.cboElevAnnotationTxStyle.Text) + "\"";
				this.lispString = this.lispString + " \"" + Functions.EscapeLisp(this.txbStaAnnotationTxPrefix.Text) + "\"";
				this.lispString = this.lispString + " \"" + Functions.EscapeLisp(this.txbStaAnnotationTxSuffix.Text) + "\"";
				// The checkboxes become 1 or 0 rather than true or false, which keeps the list
				// numeric.
				this.lispString += (this.chkbAnnotateElevation.Checked ? " 1" : " 0");
				this.lispString += (this.chkbAnnotateStation.Checked ? " 1" : " 0");
				this.lispString += ")";
				// Settings are saved only on a valid Accept. Cancel leaves the config file
				// unchanged.
				this.SaveSettings();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				// The dialog stays open and lispString is left untouched, so the user can check a
				// box and accept again.
				MessageBox.Show(this, Functions.GetTranslatedMessage(465, "Select at least one type of annotation."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Opens help topic "130" from the shared help namespace, addressed by topic id.
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "130");
		}

		/// <summary>
		/// Runs only when a message document is loaded. Otherwise the texts from the form's
		/// resources stay as they are. It also writes default prefix and suffix text into the
		/// elevation text boxes, which LoadSettings then replaces with any saved values.
		/// </summary>
		private void translate()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(276, "");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				this.button1.Text = Functions.GetTranslatedMessage(8, "");
				this.chkbAnnotateElevation.Text = Functions.GetTranslatedMessage(277, "");
				this.chkbAnnotateStation.Text = Functions.GetTranslatedMessage(278, "");
				this.groupBox14.Text = Functions.GetTranslatedMessage(37, "");
				this.groupBox15.Text = Functions.GetTranslatedMessage(265, "");
				this.label1.Text = Functions.GetTranslatedMessage(279, "");
				this.label2.Text = Functions.GetTranslatedMessage(280, "");
				this.label31.Text = Functions.GetTranslatedMessage(20, "");
				this.label33.Text = Functions.GetTranslatedMessage(23, "");
				this.label38.Text = Functions.GetTranslatedMessage(22, "");
				this.label39.Text = Functions.GetTranslatedMessage(21, "");
				this.label45.Text = Functions.GetTranslatedMessage(25, "");
				this.label46.Text = Functions.GetTranslatedMessage(39, "");
				this.label47.Text = Functions.GetTranslatedMessage(40, "");
				this.label54.Text = Functions.GetTranslatedMessage(88, "");
				this.label56.Text = Functions.GetTranslatedMessage(89, "");
				this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
				this.txbElevAnnotationTxPrefix.Text = Functions.GetTranslatedMessage(275, "");
				this.txbElevAnnotationTxSuffix.Text = Functions.GetTranslatedMessage(94, "");
			}
		}

		/// <summary>
		/// Disposes the designer component container, if one was created, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLRERO.frmProfileAnnotationOptions));
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.txbStaAnnotationTxSuffix = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txbStaAnnotationTxPrefix = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txbElevAnnotationTxSuffix = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.txbElevAnnotationTxPrefix = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.numElevAnnotationDecPlaces = new System.Windows.Forms.NumericUpDown();
			this.ntxbElevAnnotationTxSize = new SOLRERO.AcNumericFBox();
			this.label33 = new System.Windows.Forms.Label();
			this.cboElevAnnotationTxStyle = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.cboElevAnnotationTxLayer = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.cboElevAnnotationTxColor = new SOLRERO.AcColorComboBox();
			this.lblElevAnnotationTxSizeUnits = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.label54 = new System.Windows.Forms.Label();
			this.cboElevAnnotationLineLayer = new System.Windows.Forms.ComboBox();
			this.label56 = new System.Windows.Forms.Label();
			this.cboElevAnnotationLineColor = new SOLRERO.AcColorComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.chkbAnnotateElevation = new System.Windows.Forms.CheckBox();
			this.chkbAnnotateStation = new System.Windows.Forms.CheckBox();
			this.groupBox14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numElevAnnotationDecPlaces)).BeginInit();
			this.groupBox15.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.txbStaAnnotationTxSuffix);
			this.groupBox14.Controls.Add(this.label1);
			this.groupBox14.Controls.Add(this.txbStaAnnotationTxPrefix);
			this.groupBox14.Controls.Add(this.label2);
			this.groupBox14.Controls.Add(this.txbElevAnnotationTxSuffix);
			this.groupBox14.Controls.Add(this.label47);
			this.groupBox14.Controls.Add(this.txbElevAnnotationTxPrefix);
			this.groupBox14.Controls.Add(this.label46);
			this.groupBox14.Controls.Add(this.label31);
			this.groupBox14.Controls.Add(this.numElevAnnotationDecPlaces);
			this.groupBox14.Controls.Add(this.ntxbElevAnnotationTxSize);
			this.groupBox14.Controls.Add(this.label33);
			this.groupBox14.Controls.Add(this.cboElevAnnotationTxStyle);
			this.groupBox14.Controls.Add(this.label38);
			this.groupBox14.Controls.Add(this.cboElevAnnotationTxLayer);
			this.groupBox14.Controls.Add(this.label39);
			this.groupBox14.Controls.Add(this.cboElevAnnotationTxColor);
			this.groupBox14.Controls.Add(this.lblElevAnnotationTxSizeUnits);
			this.groupBox14.Controls.Add(this.label45);
			resources.ApplyResources(this.groupBox14, "groupBox14");
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.TabStop = false;
			// 
			// txbStaAnnotationTxSuffix
			// 
			resources.ApplyResources(this.txbStaAnnotationTxSuffix, "txbStaAnnotationTxSuffix");
			this.txbStaAnnotationTxSuffix.Name = "txbStaAnnotationTxSuffix";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txbStaAnnotationTxPrefix
			// 
			resources.ApplyResources(this.txbStaAnnotationTxPrefix, "txbStaAnnotationTxPrefix");
			this.txbStaAnnotationTxPrefix.Name = "txbStaAnnotationTxPrefix";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// txbElevAnnotationTxSuffix
			// 
			resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
			this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			// 
			// txbElevAnnotationTxPrefix
			// 
			resources.ApplyResources(this.txbElevAnnotationTxPrefix, "txbElevAnnotationTxPrefix");
			this.txbElevAnnotationTxPrefix.Name = "txbElevAnnotationTxPrefix";
			// 
			// label46
			// 
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// numElevAnnotationDecPlaces
			// 
			resources.ApplyResources(this.numElevAnnotationDecPlaces, "numElevAnnotationDecPlaces");
			this.numElevAnnotationDecPlaces.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numElevAnnotationDecPlaces.Name = "numElevAnnotationDecPlaces";
			this.numElevAnnotationDecPlaces.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// ntxbElevAnnotationTxSize
			// 
			this.ntxbElevAnnotationTxSize.AllowNegative = false;
			this.ntxbElevAnnotationTxSize.AllowZero = false;
			this.ntxbElevAnnotationTxSize.DecimalPlaces = 3;
			this.ntxbElevAnnotationTxSize.DecimalValue = new decimal(new int[] {
            1875,
            0,
            0,
            262144});
			this.ntxbElevAnnotationTxSize.DoubleValue = 0.1875;
			this.ntxbElevAnnotationTxSize.IntValue = 0;
			resources.ApplyResources(this.ntxbElevAnnotationTxSize, "ntxbElevAnnotationTxSize");
			this.ntxbElevAnnotationTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.ntxbElevAnnotationTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.ntxbElevAnnotationTxSize.Name = "ntxbElevAnnotationTxSize";
			this.ntxbElevAnnotationTxSize.NumberFormat = "0.000";
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// cboElevAnnotationTxStyle
			// 
			this.cboElevAnnotationTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboElevAnnotationTxStyle.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationTxStyle, "cboElevAnnotationTxStyle");
			this.cboElevAnnotationTxStyle.Name = "cboElevAnnotationTxStyle";
			this.cboElevAnnotationTxStyle.Sorted = true;
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// cboElevAnnotationTxLayer
			// 
			this.cboElevAnnotationTxLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationTxLayer, "cboElevAnnotationTxLayer");
			this.cboElevAnnotationTxLayer.Name = "cboElevAnnotationTxLayer";
			this.cboElevAnnotationTxLayer.Sorted = true;
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// cboElevAnnotationTxColor
			// 
			this.cboElevAnnotationTxColor.AcColor = System.Drawing.Color.Empty;
			this.cboElevAnnotationTxColor.ColorIndex = 0;
			this.cboElevAnnotationTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboElevAnnotationTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboElevAnnotationTxColor.DropDownWidth = 80;
			this.cboElevAnnotationTxColor.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationTxColor, "cboElevAnnotationTxColor");
			this.cboElevAnnotationTxColor.Name = "cboElevAnnotationTxColor";
			// 
			// lblElevAnnotationTxSizeUnits
			// 
			resources.ApplyResources(this.lblElevAnnotationTxSizeUnits, "lblElevAnnotationTxSizeUnits");
			this.lblElevAnnotationTxSizeUnits.Name = "lblElevAnnotationTxSizeUnits";
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.label54);
			this.groupBox15.Controls.Add(this.cboElevAnnotationLineLayer);
			this.groupBox15.Controls.Add(this.label56);
			this.groupBox15.Controls.Add(this.cboElevAnnotationLineColor);
			resources.ApplyResources(this.groupBox15, "groupBox15");
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.TabStop = false;
			// 
			// label54
			// 
			resources.ApplyResources(this.label54, "label54");
			this.label54.Name = "label54";
			// 
			// cboElevAnnotationLineLayer
			// 
			this.cboElevAnnotationLineLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationLineLayer, "cboElevAnnotationLineLayer");
			this.cboElevAnnotationLineLayer.Name = "cboElevAnnotationLineLayer";
			this.cboElevAnnotationLineLayer.Sorted = true;
			// 
			// label56
			// 
			resources.ApplyResources(this.label56, "label56");
			this.label56.Name = "label56";
			// 
			// cboElevAnnotationLineColor
			// 
			this.cboElevAnnotationLineColor.AcColor = System.Drawing.Color.Empty;
			this.cboElevAnnotationLineColor.ColorIndex = 0;
			this.cboElevAnnotationLineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboElevAnnotationLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboElevAnnotationLineColor.DropDownWidth = 80;
			this.cboElevAnnotationLineColor.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationLineColor, "cboElevAnnotationLineColor");
			this.cboElevAnnotationLineColor.Name = "cboElevAnnotationLineColor";
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnAccept
			// 
			resources.ApplyResources(this.btnAccept, "btnAccept");
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// chkbAnnotateElevation
			// 
			resources.ApplyResources(this.chkbAnnotateElevation, "chkbAnnotateElevation");
			this.chkbAnnotateElevation.Checked = true;
			this.chkbAnnotateElevation.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkbAnnotateElevation.Name = "chkbAnnotateElevation";
			this.chkbAnnotateElevation.UseVisualStyleBackColor = true;
			// 
			// chkbAnnotateStation
			// 
			resources.ApplyResources(this.chkbAnnotateStation, "chkbAnnotateStation");
			this.chkbAnnotateStation.Checked = true;
			this.chkbAnnotateStation.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkbAnnotateStation.Name = "chkbAnnotateStation";
			this.chkbAnnotateStation.UseVisualStyleBackColor = true;
			// 
			// frmProfileAnnotationOptions
			// 
			this.AcceptButton = this.btnAccept;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.chkbAnnotateStation);
			this.Controls.Add(this.chkbAnnotateElevation);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.groupBox14);
			this.Controls.Add(this.groupBox15);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProfileAnnotationOptions";
			this.ShowInTaskbar = false;
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numElevAnnotationDecPlaces)).EndInit();
			this.groupBox15.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
