/*
 * A modal dialog that collects options for exporting an image and packs them into one
 * parenthesized, space-separated list in LispString for the caller to read once DialogResult is
 * OK. The constructor builds the controls, applies translated captions and then restores the last
 * saved choices from AppConfig.cfg, so saved values win over designer defaults and translated
 * text. The colour-conversion radios and the format combo turn background controls on or off, and
 * btnAccept_Click reads those Enabled states when it writes its flags. On accept it may ask for a
 * save path, builds the list, saves the settings and closes.
 */
using AMS.Profile;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
public class frmExportImageGEOptions : Form
{
	/// <summary>
	/// Holds the serialized options; it stays empty unless btnAccept_Click runs to the end.
	/// </summary>
	private string _lispString;

	private IContainer components = null;

	private Button btnHelp;

	private Button btnCancel;

	private Button btnAccept;

	private GroupBox groupBox3;

	private RadioButton rbtnSaveImage;

	private RadioButton rbtnAutoSaveImage;

	private GroupBox groupBox4;

	private RadioButton rbtnColConvNone;

	private RadioButton rbtnColConvGrayScale;

	private RadioButton rbtnColConvBW;

	private Label label1;

	private ComboBox cboImageFormat;

	private CheckBox chkMakeBackGColorTransparent;

	private GroupBox grpBackGColor;

	private Button btnDefineBackGColor;

	private PictureBox pboxBackGColor;

	private RadioButton rbtnChangeBackColor;

	private RadioButton rbtnKeepBackColor;

	private Label label4;

	private NumericUpDown numImageOpacity;

	private Label label6;

	private CheckBox chkSetScreenshotTiles;

	private Label label13;

	private TextBox txbImageName;

	private Label label5;

	private TextBox txbImageDescription;

	public string LispString
	{
		get
		{
			return this._lispString;
		}
		set
		{
			this._lispString = value;
		}
	}

	public frmExportImageGEOptions()
	{
		this.InitializeComponent();
		// An empty string lets the caller tell that nothing was accepted, for example when Cancel
		// closes the form.
		this.LispString = "";
		Functions.InitHelp();
		this.ApplyTranslations();
		// Runs after ApplyTranslations, so a saved image name replaces the translated default name
		// in txbImageName.
		this.LoadSettings();
	}

	private void btnDefineBackGColor_Click(object sender, EventArgs e)
	{
		ColorDialog colorDialog = new ColorDialog();
		if (colorDialog.ShowDialog(this) == DialogResult.OK)
		{
			this.pboxBackGColor.BackColor = colorDialog.Color;
			// Picking a colour also selects the change-colour option; the button is disabled in
			// grayscale and black-and-white modes, so this only happens in full-colour mode.
			this.rbtnChangeBackColor.Checked = true;
		}
	}

	private void chkMakeBackGColorTransparent_CheckedChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Backslashes are doubled before quotes are escaped, so the backslash added before a quote is
	/// not doubled again; a"b\c becomes a\"b\\c, and null becomes an empty string.
	/// </summary>
	private static string EscapeLispText(string value)
	{
		return (value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
	}

	private void btnAccept_Click(object sender, EventArgs e)
	{
		string text = "";
		// Only the choose-location option asks for a path; with auto-save, text stays "" and the
		// list starts with an empty string.
		if (this.rbtnSaveImage.Checked)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = Functions.GetTranslatedMessage(364, "Save image file");
			saveFileDialog.FileName = "";
			// The filter is picked by exact combo text; any other text leaves the dialog filter
			// unset.
			if (this.cboImageFormat.Text == "BMP")
			{
				saveFileDialog.Filter = Functions.GetTranslatedMessage(365, "BMP File") + "|*.bmp";
			}
			else if (this.cboImageFormat.Text == "JPEG")
			{
				saveFileDialog.Filter = Functions.GetTranslatedMessage(366, "JPEG file") + "|*.jpeg";
			}
			else if (this.cboImageFormat.Text == "TIFF")
			{
				saveFileDialog.Filter = Functions.GetTranslatedMessage(367, "TIFF file") + "|*.tiff";
			}
			else if (this.cboImageFormat.Text == "PNG")
			{
				saveFileDialog.Filter = Functions.GetTranslatedMessage(656, "PNG file") + "|*.png";
			}
			else if (this.cboImageFormat.Text == "GIF")
			{
				saveFileDialog.Filter = Functions.GetTranslatedMessage(657, "GIF file") + "|*.gif";
			}
			saveFileDialog.FilterIndex = 1;
			if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				// Cancelling the file dialog leaves LispString and DialogResult untouched and
				// keeps this form open.
				return;
			}
			text = saveFileDialog.FileName;
		}
		this.LispString = "(";
		// Backslashes become forward slashes before escaping, so C:\img\a.png is written as
		// "C:/img/a.png".
		this.LispString = this.LispString + "\"" + EscapeLispText(text.Replace('\\', '/')) + "\"";
		// Conversion code: 0 full colour, 1 black and white, and 2 for grayscale, which the else
		// branch also returns if no radio is checked.
		if (this.rbtnColConvNone.Checked)
		{
			this.LispString += " 0";
		}
		else if (this.rbtnColConvBW.Checked)
		{
			this.LispString += " 1";
		}
		else
		{
			this.LispString += " 2";
		}
		this.LispString = this.LispString + " \"" + EscapeLispText(this.cboImageFormat.Text) + "\"";
		// Maps the percentage onto 0–255 and truncates: 50 gives 127.5, written as 127, and 100
		// gives 255.
		this.LispString = this.LispString + " " + ((int)(this.numImageOpacity.Value / 100m * 255m)).ToString();
		string lispString = this.LispString;
		// The keep flag counts only while the group and the radio are enabled; grayscale and
		// black-and-white disable the radio, so it is 0 in those modes even if it is checked.
		this.LispString = lispString + ((this.grpBackGColor.Enabled && this.rbtnKeepBackColor.Enabled && this.rbtnKeepBackColor.Checked) ? " 1" : " 0");
		string lispString2 = this.LispString;
		this.LispString = lispString2 + ((this.grpBackGColor.Enabled && this.rbtnChangeBackColor.Enabled && this.rbtnChangeBackColor.Checked) ? " 1" : " 0");
		// The RGB triple is written only for the change option; otherwise (255 255 255) fills the
		// slot, so the list always has the same number of elements.
		if (this.grpBackGColor.Enabled && this.rbtnChangeBackColor.Enabled && this.rbtnChangeBackColor.Checked)
		{
			this.LispString = string.Concat(new string[]
			{
				this.LispString,
				" (",
				this.pboxBackGColor.BackColor.R.ToString(),
				" ",
				this.pboxBackGColor.BackColor.G.ToString(),
				" ",
				this.pboxBackGColor.BackColor.B.ToString(),
				")"
			});
		}
		else
		{
			this.LispString += " (255 255 255)";
		}
		string lispString3 = this.LispString;
		// The checkbox is enabled only for PNG, so a box left checked after switching to another
		// format writes 0.
		this.LispString = lispString3 + ((this.grpBackGColor.Enabled && this.chkMakeBackGColorTransparent.Enabled && this.chkMakeBackGColorTransparent.Checked) ? " 1" : " 0");
		this.LispString = this.LispString + " \"" + EscapeLispText(this.txbImageName.Text) + "\"";
		this.LispString = this.LispString + " \"" + EscapeLispText(this.txbImageDescription.Text) + "\"";
		string lispString4 = this.LispString;
		// Last element is the tiles flag; a full result looks like ("" 0 "PNG" 255 1 0 (255 255
		// 255) 0 "name" "desc" 0).
		this.LispString = lispString4 + (this.chkSetScreenshotTiles.Checked ? " 1" : " 0");
		this.LispString += ")";
		base.DialogResult = DialogResult.OK;
		// Settings are saved only on accept, after the list is built.
		this.SaveSettings();
		base.Close();
	}

	private void rbtnColConvBW_CheckedChanged(object sender, EventArgs e)
	{
		// Same as the grayscale handler: the group stays enabled but the keep/change choice and
		// colour picker are locked.
		if (this.rbtnColConvBW.Checked)
		{
			this.grpBackGColor.Enabled = true;
			this.rbtnKeepBackColor.Enabled = false;
			this.rbtnChangeBackColor.Enabled = false;
			this.pboxBackGColor.Enabled = false;
			this.btnDefineBackGColor.Enabled = false;
			this.chkMakeBackGColorTransparent.Enabled = (this.cboImageFormat.Text == "PNG");
		}
	}

	private void rbtnColConvGrayScale_CheckedChanged(object sender, EventArgs e)
	{
		if (this.rbtnColConvGrayScale.Checked)
		{
			this.grpBackGColor.Enabled = true;
			this.rbtnKeepBackColor.Enabled = false;
			this.rbtnChangeBackColor.Enabled = false;
			this.pboxBackGColor.Enabled = false;
			this.btnDefineBackGColor.Enabled = false;
			this.chkMakeBackGColorTransparent.Enabled = (this.cboImageFormat.Text == "PNG");
		}
	}

	private void rbtnColConvNone_CheckedChanged(object sender, EventArgs e)
	{
		if (this.rbtnColConvNone.Checked)
		{
			// Full colour re-enables every background control; transparency still depends on the
			// PNG format.
			this.grpBackGColor.Enabled = true;
			this.rbtnKeepBackColor.Enabled = true;
			this.rbtnChangeBackColor.Enabled = true;
			this.pboxBackGColor.Enabled = true;
			this.btnDefineBackGColor.Enabled = true;
			this.chkMakeBackGColorTransparent.Enabled = (this.cboImageFormat.Text == "PNG");
		}
	}

	private void cboImageFormat_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Fires on a list selection; the transparency option is offered only for PNG, whatever the
		// conversion mode.
		this.chkMakeBackGColorTransparent.Enabled = (this.cboImageFormat.Text == "PNG");
	}

	private void btnHelp_Click(object sender, EventArgs e)
	{
		// Opens topic id "50" in the help file set up by Functions.InitHelp.
		Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "50");
	}

	/// <summary>
	/// Writes every option under the "ExportImageToGE" section; any exception is swallowed so a
	/// failed write never blocks closing.
	/// </summary>
	private void SaveSettings()
	{
		try
		{
			Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
			profile.SetValue("ExportImageToGE", "ImageAutoSave", this.rbtnAutoSaveImage.Checked);
			profile.SetValue("ExportImageToGE", "ImageSelectWhereToSave", this.rbtnSaveImage.Checked);
			profile.SetValue("ExportImageToGE", "ImageSetTiles", this.chkSetScreenshotTiles.Checked);
			profile.SetValue("ExportImageToGE", "ImageCaptureFullColor", this.rbtnColConvNone.Checked);
			profile.SetValue("ExportImageToGE", "ImageCaptureGrayscale", this.rbtnColConvGrayScale.Checked);
			profile.SetValue("ExportImageToGE", "ImageCaptureBW", this.rbtnColConvBW.Checked);
			profile.SetValue("ExportImageToGE", "ImageCaptureFormat", this.cboImageFormat.Text);
			profile.SetValue("ExportImageToGE", "ImageCaptureOpacity", this.numImageOpacity.Value);
			profile.SetValue("ExportImageToGE", "ImageBGKeepColor", this.rbtnKeepBackColor.Checked);
			profile.SetValue("ExportImageToGE", "ImageBGChangeColor", this.rbtnChangeBackColor.Checked);
			profile.SetValue("ExportImageToGE", "ImageBGColorRed", this.pboxBackGColor.BackColor.R);
			profile.SetValue("ExportImageToGE", "ImageBGColorGreen", this.pboxBackGColor.BackColor.G);
			profile.SetValue("ExportImageToGE", "ImageBGColorBlue", this.pboxBackGColor.BackColor.B);
			profile.SetValue("ExportImageToGE", "ImageBGMakeTransparent", this.chkMakeBackGColorTransparent.Checked);
			profile.SetValue("ExportImageToGE", "DatumImageName", this.txbImageName.Text);
			profile.SetValue("ExportImageToGE", "DatumImageDesc", this.txbImageDescription.Text);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Reads each key as a string and parses it; a missing or malformed value throws, which ends
	/// loading there, leaving earlier controls loaded and later ones at their defaults.
	/// </summary>
	private void LoadSettings()
	{
		try
		{
			Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
			// Setting a radio to true unchecks its siblings, and each conversion radio's
			// CheckedChanged handler updates the background controls' Enabled states.
			this.rbtnAutoSaveImage.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageAutoSave"));
			this.rbtnSaveImage.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageSelectWhereToSave"));
			this.chkSetScreenshotTiles.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageSetTiles"));
			this.rbtnColConvNone.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageCaptureFullColor"));
			this.rbtnColConvGrayScale.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageCaptureGrayscale"));
			this.rbtnColConvBW.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageCaptureBW"));
			this.cboImageFormat.Text = (string)profile.GetValue("ExportImageToGE", "ImageCaptureFormat");
			// Parsed with a fixed culture so the decimal separator written by SaveSettings reads
			// back the same on any locale.
			this.numImageOpacity.Value = decimal.Parse((string)profile.GetValue("ExportImageToGE", "ImageCaptureOpacity"), Interface._cInfoEnUS);
			this.rbtnKeepBackColor.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGKeepColor"));
			this.rbtnChangeBackColor.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGChangeColor"));
			// Each component must lie in 0–255, or FromArgb throws and the outer catch ends
			// loading.
			this.pboxBackGColor.BackColor = Color.FromArgb(int.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGColorRed")), int.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGColorGreen")), int.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGColorBlue")));
			this.chkMakeBackGColorTransparent.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGMakeTransparent"));
			this.txbImageName.Text = (string)profile.GetValue("ExportImageToGE", "DatumImageName");
			this.txbImageDescription.Text = (string)profile.GetValue("ExportImageToGE", "DatumImageDesc");
		}
		catch
		{
		}
	}

	private void ApplyTranslations()
	{
		// Captions are replaced only when a message document is loaded; otherwise the resource
		// texts stay.
		if (Interface._messageDoc != null)
		{
			base.Text = Functions.GetTranslatedMessage(125, "");
			this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
			this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
			this.btnDefineBackGColor.Text = Functions.GetTranslatedMessage(126, "");
			this.btnHelp.Text = Functions.GetTranslatedMessage(8, "");
			this.chkMakeBackGColorTransparent.Text = Functions.GetTranslatedMessage(128, "");
			this.chkSetScreenshotTiles.Text = Functions.GetTranslatedMessage(129, "");
			this.groupBox3.Text = Functions.GetTranslatedMessage(130, "");
			this.groupBox4.Text = Functions.GetTranslatedMessage(131, "");
			this.grpBackGColor.Text = Functions.GetTranslatedMessage(133, "");
			this.label1.Text = Functions.GetTranslatedMessage(135, "");
			this.label13.Text = Functions.GetTranslatedMessage(138, "");
			this.label4.Text = Functions.GetTranslatedMessage(140, "");
			this.label5.Text = Functions.GetTranslatedMessage(141, "");
			this.rbtnAutoSaveImage.Text = Functions.GetTranslatedMessage(142, "");
			this.rbtnChangeBackColor.Text = Functions.GetTranslatedMessage(143, "");
			this.rbtnColConvBW.Text = Functions.GetTranslatedMessage(144, "");
			this.rbtnColConvGrayScale.Text = Functions.GetTranslatedMessage(145, "");
			this.rbtnColConvNone.Text = Functions.GetTranslatedMessage(146, "");
			this.rbtnKeepBackColor.Text = Functions.GetTranslatedMessage(147, "");
			this.rbtnSaveImage.Text = Functions.GetTranslatedMessage(149, "");
			// Fills the name box with a translated default, which LoadSettings may then overwrite.
			this.txbImageName.Text = Functions.GetTranslatedMessage(151, "");
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Disposes designer-held components only on an explicit Dispose, not during finalization.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer defaults are auto-save, full colour, keep background, white swatch and 100%
	/// opacity; the five format entries and the layout come from the form's resources, and Cancel
	/// closes the form through its DialogResult without running btnAccept_Click.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLRERO.frmExportImageGEOptions));
		this.btnHelp = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.btnAccept = new System.Windows.Forms.Button();
		this.grpBackGColor = new System.Windows.Forms.GroupBox();
		this.btnDefineBackGColor = new System.Windows.Forms.Button();
		this.chkMakeBackGColorTransparent = new System.Windows.Forms.CheckBox();
		this.pboxBackGColor = new System.Windows.Forms.PictureBox();
		this.rbtnChangeBackColor = new System.Windows.Forms.RadioButton();
		this.rbtnKeepBackColor = new System.Windows.Forms.RadioButton();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.chkSetScreenshotTiles = new System.Windows.Forms.CheckBox();
		this.rbtnSaveImage = new System.Windows.Forms.RadioButton();
		this.rbtnAutoSaveImage = new System.Windows.Forms.RadioButton();
		this.groupBox4 = new System.Windows.Forms.GroupBox();
		this.label6 = new System.Windows.Forms.Label();
		this.rbtnColConvNone = new System.Windows.Forms.RadioButton();
		this.label4 = new System.Windows.Forms.Label();
		this.numImageOpacity = new System.Windows.Forms.NumericUpDown();
		this.rbtnColConvGrayScale = new System.Windows.Forms.RadioButton();
		this.rbtnColConvBW = new System.Windows.Forms.RadioButton();
		this.label1 = new System.Windows.Forms.Label();
		this.cboImageFormat = new System.Windows.Forms.ComboBox();
		this.label13 = new System.Windows.Forms.Label();
		this.txbImageName = new System.Windows.Forms.TextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.txbImageDescription = new System.Windows.Forms.TextBox();
		this.grpBackGColor.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pboxBackGColor).BeginInit();
		this.groupBox3.SuspendLayout();
		this.groupBox4.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.numImageOpacity).BeginInit();
		base.SuspendLayout();
		resources.ApplyResources(this.btnHelp, "btnHelp");
		this.btnHelp.Name = "btnHelp";
		this.btnHelp.UseVisualStyleBackColor = true;
		this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.btnCancel, "btnCancel");
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.btnAccept, "btnAccept");
		this.btnAccept.Name = "btnAccept";
		this.btnAccept.UseVisualStyleBackColor = true;
		this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
		this.grpBackGColor.Controls.Add(this.btnDefineBackGColor);
		this.grpBackGColor.Controls.Add(this.chkMakeBackGColorTransparent);
		this.grpBackGColor.Controls.Add(this.pboxBackGColor);
		this.grpBackGColor.Controls.Add(this.rbtnChangeBackColor);
		this.grpBackGColor.Controls.Add(this.rbtnKeepBackColor);
		resources.ApplyResources(this.grpBackGColor, "grpBackGColor");
		this.grpBackGColor.Name = "grpBackGColor";
		this.grpBackGColor.TabStop = false;
		resources.ApplyResources(this.btnDefineBackGColor, "btnDefineBackGColor");
		this.btnDefineBackGColor.Name = "btnDefineBackGColor";
		this.btnDefineBackGColor.UseVisualStyleBackColor = true;
		this.btnDefineBackGColor.Click += new System.EventHandler(this.btnDefineBackGColor_Click);
		resources.ApplyResources(this.chkMakeBackGColorTransparent, "chkMakeBackGColorTransparent");
		this.chkMakeBackGColorTransparent.Name = "chkMakeBackGColorTransparent";
		this.chkMakeBackGColorTransparent.UseVisualStyleBackColor = true;
		this.chkMakeBackGColorTransparent.CheckedChanged += new System.EventHandler(this.chkMakeBackGColorTransparent_CheckedChanged);
		this.pboxBackGColor.BackColor = System.Drawing.Color.White;
		this.pboxBackGColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		resources.ApplyResources(this.pboxBackGColor, "pboxBackGColor");
		this.pboxBackGColor.Name = "pboxBackGColor";
		this.pboxBackGColor.TabStop = false;
		resources.ApplyResources(this.rbtnChangeBackColor, "rbtnChangeBackColor");
		this.rbtnChangeBackColor.Name = "rbtnChangeBackColor";
		this.rbtnChangeBackColor.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.rbtnKeepBackColor, "rbtnKeepBackColor");
		this.rbtnKeepBackColor.Checked = true;
		this.rbtnKeepBackColor.Name = "rbtnKeepBackColor";
		this.rbtnKeepBackColor.TabStop = true;
		this.rbtnKeepBackColor.UseVisualStyleBackColor = true;
		this.groupBox3.Controls.Add(this.chkSetScreenshotTiles);
		this.groupBox3.Controls.Add(this.rbtnSaveImage);
		this.groupBox3.Controls.Add(this.rbtnAutoSaveImage);
		resources.ApplyResources(this.groupBox3, "groupBox3");
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.TabStop = false;
		resources.ApplyResources(this.chkSetScreenshotTiles, "chkSetScreenshotTiles");
		this.chkSetScreenshotTiles.Name = "chkSetScreenshotTiles";
		this.chkSetScreenshotTiles.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.rbtnSaveImage, "rbtnSaveImage");
		this.rbtnSaveImage.Name = "rbtnSaveImage";
		this.rbtnSaveImage.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.rbtnAutoSaveImage, "rbtnAutoSaveImage");
		this.rbtnAutoSaveImage.Checked = true;
		this.rbtnAutoSaveImage.Name = "rbtnAutoSaveImage";
		this.rbtnAutoSaveImage.TabStop = true;
		this.rbtnAutoSaveImage.UseVisualStyleBackColor = true;
		this.groupBox4.Controls.Add(this.label6);
		this.groupBox4.Controls.Add(this.rbtnColConvNone);
		this.groupBox4.Controls.Add(this.label4);
		this.groupBox4.Controls.Add(this.numImageOpacity);
		this.groupBox4.Controls.Add(this.rbtnColConvGrayScale);
		this.groupBox4.Controls.Add(this.rbtnColConvBW);
		this.groupBox4.Controls.Add(this.label1);
		this.groupBox4.Controls.Add(this.cboImageFormat);
		resources.ApplyResources(this.groupBox4, "groupBox4");
		this.groupBox4.Name = "groupBox4";
		this.groupBox4.TabStop = false;
		resources.ApplyResources(this.label6, "label6");
		this.label6.Name = "label6";
		resources.ApplyResources(this.rbtnColConvNone, "rbtnColConvNone");
		this.rbtnColConvNone.Checked = true;
		this.rbtnColConvNone.Name = "rbtnColConvNone";
		this.rbtnColConvNone.TabStop = true;
		this.rbtnColConvNone.UseVisualStyleBackColor = true;
		this.rbtnColConvNone.CheckedChanged += new System.EventHandler(this.rbtnColConvNone_CheckedChanged);
		resources.ApplyResources(this.label4, "label4");
		this.label4.Name = "label4";
		resources.ApplyResources(this.numImageOpacity, "numImageOpacity");
		this.numImageOpacity.Name = "numImageOpacity";
		this.numImageOpacity.Value = new decimal(new int[]
		{
			100,
			0,
			0,
			0
		});
		resources.ApplyResources(this.rbtnColConvGrayScale, "rbtnColConvGrayScale");
		this.rbtnColConvGrayScale.Name = "rbtnColConvGrayScale";
		this.rbtnColConvGrayScale.UseVisualStyleBackColor = true;
		this.rbtnColConvGrayScale.CheckedChanged += new System.EventHandler(this.rbtnColConvGrayScale_CheckedChanged);
		resources.ApplyResources(this.rbtnColConvBW, "rbtnColConvBW");
		this.rbtnColConvBW.Name = "rbtnColConvBW";
		this.rbtnColConvBW.UseVisualStyleBackColor = true;
		this.rbtnColConvBW.CheckedChanged += new System.EventHandler(this.rbtnColConvBW_CheckedChanged);
		resources.ApplyResources(this.label1, "label1");
		this.label1.Name = "label1";
		this.cboImageFormat.FormattingEnabled = true;
		this.cboImageFormat.Items.AddRange(new object[]
		{
			resources.GetString("cboImageFormat.Items"),
			resources.GetString("cboImageFormat.Items1"),
			resources.GetString("cboImageFormat.Items2"),
			resources.GetString("cboImageFormat.Items3"),
			resources.GetString("cboImageFormat.Items4")
		});
		resources.ApplyResources(this.cboImageFormat, "cboImageFormat");
		this.cboImageFormat.Name = "cboImageFormat";
		this.cboImageFormat.SelectedIndexChanged += new System.EventHandler(this.cboImageFormat_SelectedIndexChanged);
		resources.ApplyResources(this.label13, "label13");
		this.label13.Name = "label13";
		resources.ApplyResources(this.txbImageName, "txbImageName");
		this.txbImageName.Name = "txbImageName";
		resources.ApplyResources(this.label5, "label5");
		this.label5.Name = "label5";
		resources.ApplyResources(this.txbImageDescription, "txbImageDescription");
		this.txbImageDescription.Name = "txbImageDescription";
		this.AcceptButton = this.btnAccept;
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		base.Controls.Add(this.grpBackGColor);
		base.Controls.Add(this.label13);
		base.Controls.Add(this.groupBox3);
		base.Controls.Add(this.groupBox4);
		base.Controls.Add(this.txbImageName);
		base.Controls.Add(this.label5);
		base.Controls.Add(this.txbImageDescription);
		base.Controls.Add(this.btnHelp);
		base.Controls.Add(this.btnCancel);
		base.Controls.Add(this.btnAccept);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		base.Name = "frmExportImageGEOptions";
		base.ShowInTaskbar = false;
		this.grpBackGColor.ResumeLayout(false);
		this.grpBackGColor.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.pboxBackGColor).EndInit();
		this.groupBox3.ResumeLayout(false);
		this.groupBox3.PerformLayout();
		this.groupBox4.ResumeLayout(false);
		this.groupBox4.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.numImageOpacity).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
}
