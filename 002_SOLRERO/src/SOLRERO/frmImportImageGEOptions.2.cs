/*
 * A modal options dialog for capturing a georeferenced image. When accepted, it packs every choice
 * into one parenthesized, space-separated string exposed through LispString. The constructor
 * builds the controls and fills the combo boxes through TranslateControls and the unit list. It
 * then restores the last session's values from the GEImage section of AppConfig.cfg through
 * LoadSettings, and SaveSettings writes them back after a successful accept. The polygon arrays
 * passed in are only forwarded to frmPreviewPolygonImage, and that preview can change the provider
 * and image type chosen here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ns0;
using ns1;

namespace SOLRERO
{
	public class frmImportImageGEOptions : Form
	{
		/// <summary>
		/// Folder of the drawing path given to the constructor; it stays null when that path is
		/// null or empty, which leaves the save dialog without an initial folder and turns
		/// relative-path mode into the full-path prompt.
		/// </summary>
		private string drawingFolder;

		/// <summary>
		/// Holds the save dialog's FilterIndex, which is 1-based, so it maps onto the five filter
		/// entries built in btnAccept_Click; it is persisted as ImageFormatIndex.
		/// </summary>
		private Enum3 imageFormat;

		private int polygonColorIndex;

		/// <summary>
		/// Passed untouched, together with polygonColorIndex and geoRefParams, to
		/// frmPreviewPolygonImage.
		/// </summary>
		private double[] polygonCoords;

		private double[] geoRefParams;

		/// <summary>
		/// Stays empty unless btnAccept_Click gets through the save dialog and builds the option
		/// string.
		/// </summary>
		private string lispString;

		private IContainer components;

		private GroupBox grpImageClipping;

		private GroupBox grpCurvSmoothness;

		private Label label12;

		private NumericTextBox ntxbMaxSegLength;

		private Label label4;

		private NumericUpDown numDeflectionAngle;

		private CheckBox chkClipImage;

		private GroupBox groupBox3;

		private RadioButton rbtnNoPath;

		private RadioButton rbtnFullPath;

		private GroupBox groupBox2;

		private RadioButton rbtnImageCaptureGrayScale;

		private RadioButton rbtnImageCaptureColor;

		private Button btnAccept;

		private Button btnCancel;

		private Button btnHelp;

		private CheckBox chkHideImageFrame;

		private CheckBox chkCreateWorldFile;

		private Label label3;

		private Label lblMargin;

		private NumericUpDown numMargin;

		private Label lblImageRes;

		private ComboBox cboImageRes;

		private Label lblServiceProvider;

		private ComboBox cboServiceProvider;

		private Label lblImageType;

		private ComboBox cboImageType;

		private NumericTextBox txbConvToMeterFac;

		private Label lblConvToMeterFac;

		private Label lblInsertionUnits;

		private ComboBox cboUnits;

		private RadioButton rbtnRelativePath;

		private Label lblScreenScaleFactor;

		private Label label2;

		private NotifyIcon notifyIcon;

		private NumericTextBox txbScreenScaleFactor;

		private GroupBox grpImageTransform;

		private RadioButton rbtnRotateImage;

		private RadioButton rbtnSkewImage;

		private CheckBox chkShowPercentBar;

		private Label lblWaitSeconds;

		private NumericTextBox numWaitSeconds;

		private CheckBox chkBindImage;

		private CheckBox chkEnhanceImage;

		private Button btnPreviewImage;

		public string LispString
		{
			get
			{
				return this.lispString;
			}
			set
			{
				this.lispString = value;
			}
		}

		/// <summary>
		/// Order matters here: TranslateControls must add the combo items, and the units must be
		/// listed, before LoadSettings sets saved SelectedIndex values, because an index beyond the
		/// item count throws and aborts the rest of the load.
		/// </summary>
		public frmImportImageGEOptions(string dwgPath, bool insertImage, double screenScale, int polygonColorIndex, double[] polygonCoords, double[] geoRefParams)
		{
			this.InitializeComponent();
			this.polygonCoords = polygonCoords;
			this.polygonColorIndex = polygonColorIndex;
			this.geoRefParams = geoRefParams;
			this.LispString = "";
			Functions.InitHelp();
			// Setting the provider raises cboServiceProvider_SelectedIndexChanged before the
			// preview button's visibility is decided below.
			this.cboServiceProvider.SelectedIndex = 0;
			this.TranslateControls();
			// Without insertion, the unit and conversion controls are hidden and the preview
			// button is shown; only in this mode does changing the provider refresh the preview
			// button.
			if (!insertImage)
			{
				this.lblInsertionUnits.Visible = false;
				this.cboUnits.Visible = false;
				this.lblConvToMeterFac.Visible = false;
				this.txbConvToMeterFac.Visible = false;
				this.btnPreviewImage.Visible = true;
			}
			else
			{
				this.cboUnits.Visible = true;
				this.txbConvToMeterFac.Visible = true;
				this.lblConvToMeterFac.Visible = true;
				this.lblInsertionUnits.Visible = true;
				// TranslateControls already set the title, so this replaces it for insert mode.
				this.Text = Functions.GetTranslatedMessage(792, "Insert geoimage");
			}
			// The caller passes a fraction and the box shows a percentage, for example 1.25
			// becomes 125; the designer limits the box to 100..500.
			this.txbScreenScaleFactor.DoubleValue = screenScale * 100.0;
			if (!string.IsNullOrEmpty(dwgPath))
			{
				this.drawingFolder = System.IO.Path.GetDirectoryName(dwgPath);
			}
			this.imageFormat = Enum3.const_1;
			// Each entry carries a factor in meters per unit, e.g. Foot 0.3048. The custom entry
			// must stay last, because LoadSettings and SaveSettings reach it as Items.Count - 1.
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(633, "Inch"), 0.0254));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(634, "Foot"), 0.3048));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(635, "US Surveyor's Foot"), 0.3048006096012192));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(636, "Yard"), 0.9144));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(637, "Mile"), 1609.344));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(638, "Millimeter"), 0.001));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(639, "Centimeter"), 0.01));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(640, "Meter"), 1.0));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(641, "Kilometer"), 1000.0));
			this.cboUnits.Items.Add(new Class18(Functions.GetTranslatedMessage(642, "Custom unit"), 1.0));
			this.LoadSettings();
			// Syncs the preview button with the provider that LoadSettings may have restored.
			this.UpdatePreviewButton();
			this.btnAccept.Focus();
		}

		private void btnAccept_Click(object sender, EventArgs e)
		{
			// Provider index 4 needs a compatible installed viewer; if the check returns 0 the
			// download prompt is shown and the dialog stays open.
			if (this.cboServiceProvider.SelectedIndex == 4)
			{
				if (Interface.checkGEECVersion() == 0)
				{
					Interface.DownloadGEMsg(Functions.GetTranslatedMessage(1997, "The current Google Earth version installed is not compatible with CAD-Earth.\nDo you want to install it now?"), -1);
					return;
				}
			}

			string text = "";
			bool flag = false;
			string str = "";
			// Repeats the save dialog until a file that is not locked and a usable stored path are
			// found; cancelling returns with LispString unchanged.
			while (!flag)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Title = Functions.GetTranslatedMessage(364, "Save image file");
				saveFileDialog.FileName = "";
				saveFileDialog.Filter = string.Concat(new string[]
				{
					Functions.GetTranslatedMessage(365, "BMP file"),
					"|*.bmp|",
					Functions.GetTranslatedMessage(366, "JPEG file"),
					"|*.jpg|",
					Functions.GetTranslatedMessage(367, "TIFF file"),
					"|*.tif|",
					Functions.GetTranslatedMessage(-1, "GIF"),
					"|*.gif|",
					Functions.GetTranslatedMessage(-1, "PNG"),
					"|*.png||"
				});
				// Reopens the dialog on the format picked last time, or on the one loaded from
				// settings.
				saveFileDialog.FilterIndex = (int)this.imageFormat;
				// A starting folder is given only for the no-path and relative modes, and only
				// when the drawing has one.
				if (this.rbtnNoPath.Checked || this.rbtnRelativePath.Checked)
				{
					if (!string.IsNullOrEmpty(this.drawingFolder))
					{
						saveFileDialog.InitialDirectory = this.drawingFolder;
					}
				}
				if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				text = saveFileDialog.FileName;
				this.imageFormat = (Enum3)saveFileDialog.FilterIndex;
				if (Functions.IsFileLocked(text))
				{
					MessageBox.Show(Functions.GetTranslatedMessage(799, "Selected file is already already being used by an application or process. Please select another file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					// text keeps the full file name, while str is the form stored for the drawing:
					// file name only, full path or path relative to the drawing folder.
					if (this.rbtnNoPath.Checked)
					{
						str = System.IO.Path.GetFileName(text);
						flag = true;
					}
					else if (this.rbtnFullPath.Checked)
					{
						str = text;
						flag = true;
					}
					else if (this.rbtnRelativePath.Checked)
					{
						if (!string.IsNullOrEmpty(this.drawingFolder))
						{
							// When the image sits in the drawing folder, the relative path equals
							// the bare file name; for example, D:\dwg\a.jpg against D:\dwg gives
							// a.jpg.
							string relativePath = Functions.GetRelativePath(text, this.drawingFolder);
							if (relativePath.Equals(System.IO.Path.GetFileName(text), StringComparison.OrdinalIgnoreCase))
							{
								str = relativePath;
								flag = true;
							}
							// A file that can't be reached relatively comes back as an absolute
							// file: URI, the only form that holds a colon.
							else if (relativePath.Substring(0, 2).Equals("..") || !relativePath.Contains(":"))
							{
								str = relativePath;
								flag = true;
							}
							else
							{
								// The loop then shows the save dialog again.
								MessageBox.Show(Functions.GetTranslatedMessage(799, "Relative path can't be extracted from current drawing file path."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
						}
						else if (MessageBox.Show(Functions.GetTranslatedMessage(798, "Current drawing must be saved before attaching an image with a relative path. The image will be assigned a full path."), "CAD-Earth", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.Cancel)
						{
							// The drawing has no folder yet; OK falls back to the full path, while
							// Cancel ends the accept.
							str = text;
							flag = true;
						}
						else
						{
							return;
						}
					}
				}
			}
			// Fields are positional, so this order defines the format. With defaults and
			// C:\img\a.jpg in no-path mode, the result is ("C:/img/a.jpg" "a.jpg" 1 "JPG" 0 0 0 5
			// 1 20 15 1 1 1.000000 100.00 0 1 5.00 0 0).
			this.LispString = "(";
			this.LispString = this.LispString + "\"" + text.Replace('\\', '/') + "\"";
			this.LispString = this.LispString + " \"" + str.Replace('\\', '/') + "\"";
			this.LispString += this.rbtnImageCaptureColor.Checked ? " 1" : " 0";
			// GetExtension keeps the dot, so Substring(1) turns ".tif" into "TIF".
			this.LispString = this.LispString + " \"" + System.IO.Path.GetExtension(text).Substring(1).ToUpper() + "\"";
			this.LispString = this.LispString + " " + this.cboImageRes.SelectedIndex.ToString();
			this.LispString = this.LispString + " " + this.cboImageType.SelectedIndex.ToString();
			this.LispString = this.LispString + " " + this.cboServiceProvider.SelectedIndex.ToString();
			this.LispString = this.LispString + " " + this.numMargin.Value.ToString();
			this.LispString += this.chkClipImage.Checked ? " 1" : " 0";
			// Uses Interface._cInfoEnUS rather than the current culture, so 20.5 is written with
			// the separator that culture defines.
			this.LispString = this.LispString + " " + this.ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS);
			this.LispString = this.LispString + " " + this.numDeflectionAngle.Value.ToString();
			this.LispString += this.chkHideImageFrame.Checked ? " 1" : " 0";
			this.LispString += this.chkCreateWorldFile.Checked ? " 1" : " 0";
			// The Format strings fix the decimals: "0.000000" writes 0.3048 as 0.304800, and
			// "0.00" writes 125 as 125.00.
			this.LispString = this.LispString + " " + this.txbConvToMeterFac.DoubleValue.ToString(this.txbConvToMeterFac.Format, Interface._cInfoEnUS);
			this.LispString = this.LispString + " " + this.txbScreenScaleFactor.DoubleValue.ToString(this.txbScreenScaleFactor.Format, Interface._cInfoEnUS);
			this.LispString += this.rbtnSkewImage.Checked ? " 1" : " 0";
			this.LispString += this.chkShowPercentBar.Checked ? " 1" : " 0";
			this.LispString = this.LispString + " " + this.numWaitSeconds.DoubleValue.ToString(this.numWaitSeconds.Format, Interface._cInfoEnUS);
			this.LispString += this.chkBindImage.Checked ? " 1" : " 0";
			this.LispString += this.chkEnhanceImage.Checked ? " 1" : " 0";
			this.LispString += ")";
			// DialogResult is set before the settings are saved and the form is closed, so a
			// failing save cannot change the outcome.
			base.DialogResult = DialogResult.OK;
			this.SaveSettings();
			base.Close();
		}

		private void chkClipImage_CheckedChanged(object sender, EventArgs e)
		{
			// Curve smoothing only matters when clipping is on, so its group follows the checkbox.
			this.grpCurvSmoothness.Enabled = this.chkClipImage.Checked;
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "20");
		}

		/// <summary>
		/// Writes every option to the GEImage section of AppConfig.cfg; any exception is swallowed,
		/// so a failed write still lets the dialog close.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				Xml xml = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				xml.SetValue("GEImage", "ImageFullPath", this.rbtnFullPath.Checked);
				xml.SetValue("GEImage", "ImageNoPath", this.rbtnNoPath.Checked);
				xml.SetValue("GEImage", "ImageRelativePath", this.rbtnRelativePath.Checked);
				xml.SetValue("GEImage", "ImageCaptureFullColor", this.rbtnImageCaptureColor.Checked);
				xml.SetValue("GEImage", "ImageCaptureGrayScale", this.rbtnImageCaptureGrayScale.Checked);
				xml.SetValue("GEImage", "ImageClip", this.chkClipImage.Checked);
				xml.SetValue("GEImage", "ImageHideFrame", this.chkHideImageFrame.Checked);
				xml.SetValue("GEImage", "ImageClipCurveMaxSegLength", this.ntxbMaxSegLength.DoubleValue);
				xml.SetValue("GEImage", "ImageClipMaxDefAngle", this.numDeflectionAngle.Value);
				xml.SetValue("GEImage", "CreateWorldFile", this.chkCreateWorldFile.Checked);
				xml.SetValue("GEImage", "ImageResolution", this.cboImageRes.SelectedIndex);
				xml.SetValue("GEImage", "ImageMarginPercent", this.numMargin.Value);
				xml.SetValue("GEImage", "ImageType", this.cboImageType.SelectedIndex);
				xml.SetValue("GEImage", "ImageProvider", this.cboServiceProvider.SelectedIndex);
				xml.SetValue("GEImage", "ImageFormatIndex", (int)this.imageFormat);
				xml.SetValue("GEImage", "UnitIndex", this.cboUnits.SelectedIndex);
				// When the custom unit is selected, the box value is kept; otherwise the factor
				// stored on the custom item is saved, so a custom factor survives choosing another
				// unit. For example, Foot selected with custom 2.5 saves 2.5.
				xml.SetValue("GEImage", "CustomUnitCFac", (this.cboUnits.SelectedIndex == this.cboUnits.Items.Count - 1) ? this.txbConvToMeterFac.DoubleValue : ((Class18)this.cboUnits.Items[this.cboUnits.Items.Count - 1]).Double_0);
				xml.SetValue("GEImage", "WaitSeconds", this.numWaitSeconds.DoubleValue);
				xml.SetValue("GEImage", "ShowPercentageBar", this.chkShowPercentBar.Checked);
				xml.SetValue("GEImage", "SkewImage", this.rbtnSkewImage.Checked);
				xml.SetValue("GEImage", "RotateImage", this.rbtnRotateImage.Checked);
				xml.SetValue("GEImage", "BindImage", this.chkBindImage.Checked);
				xml.SetValue("GEImage", "EnhanceImage", this.chkEnhanceImage.Checked);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Applies language defaults first ("es" gives Meter with a custom factor of 1.0, anything
		/// else gives Foot with 0.3048), then reads saved values in order. A missing or unparsable
		/// key throws and is swallowed, so later keys keep their defaults while earlier ones stay
		/// applied.
		/// </summary>
		private void LoadSettings()
		{
			if (!(Interface.GetLang() == "es"))
			{
				((Class18)this.cboUnits.Items[this.cboUnits.Items.Count - 1]).Double_0 = 0.3048;
				this.cboUnits.SelectedIndex = 1;
			}
			else
			{
				((Class18)this.cboUnits.Items[this.cboUnits.Items.Count - 1]).Double_0 = 1.0;
				this.cboUnits.SelectedIndex = 7;
			}
			try
			{
				Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				this.rbtnRelativePath.Checked = bool.Parse((string)profile.GetValue("GEImage", "ImageRelativePath"));
				this.rbtnFullPath.Checked = bool.Parse((string)profile.GetValue("GEImage", "ImageFullPath"));
				this.rbtnNoPath.Checked = bool.Parse((string)profile.GetValue("GEImage", "ImageNoPath"));
				this.rbtnImageCaptureColor.Checked = bool.Parse((string)profile.GetValue("GEImage", "ImageCaptureFullColor"));
				this.rbtnImageCaptureGrayScale.Checked = bool.Parse((string)profile.GetValue("GEImage", "ImageCaptureGrayScale"));
				this.chkClipImage.Checked = bool.Parse((string)profile.GetValue("GEImage", "ImageClip"));
				this.chkHideImageFrame.Checked = bool.Parse((string)profile.GetValue("GEImage", "ImageHideFrame"));
				this.ntxbMaxSegLength.DoubleValue = double.Parse((string)profile.GetValue("GEImage", "ImageClipCurveMaxSegLength"), Interface._cInfoEnUS);
				this.numDeflectionAngle.Value = decimal.Parse((string)profile.GetValue("GEImage", "ImageClipMaxDefAngle"), Interface._cInfoEnUS);
				this.cboImageRes.SelectedIndex = int.Parse((string)profile.GetValue("GEImage", "ImageResolution"), Interface._cInfoEnUS);
				this.numMargin.Value = decimal.Parse((string)profile.GetValue("GEImage", "ImageMarginPercent"), Interface._cInfoEnUS);
				this.cboImageType.SelectedIndex = int.Parse((string)profile.GetValue("GEImage", "ImageType"), Interface._cInfoEnUS);
				// This assignment raises cboServiceProvider_SelectedIndexChanged.
				this.cboServiceProvider.SelectedIndex = int.Parse((string)profile.GetValue("GEImage", "ImageProvider"), Interface._cInfoEnUS);
				// The saved custom factor goes onto the last unit item. Selecting a different unit
				// just below then overwrites the box through cboUnits_SelectedIndexChanged, e.g.
				// saved index 7 shows 1.000000.
				this.txbConvToMeterFac.DoubleValue = double.Parse((string)profile.GetValue("GEImage", "CustomUnitCFac"), Interface._cInfoEnUS);
				((Class18)this.cboUnits.Items[this.cboUnits.Items.Count - 1]).Double_0 = this.txbConvToMeterFac.DoubleValue;
				int num = int.Parse((string)profile.GetValue("GEImage", "UnitIndex"));
				// A saved -1, meaning nothing was selected, keeps the language default.
				if (num >= 0)
				{
					this.cboUnits.SelectedIndex = num;
				}
				// Parsed without a culture, unlike the values above it.
				this.imageFormat = (Enum3)int.Parse((string)profile.GetValue("GEImage", "ImageFormatIndex"));
				this.numWaitSeconds.DoubleValue = double.Parse((string)profile.GetValue("GEImage", "WaitSeconds"), Interface._cInfoEnUS);
				this.chkShowPercentBar.Checked = bool.Parse((string)profile.GetValue("GEImage", "ShowPercentageBar"));
				this.rbtnSkewImage.Checked = bool.Parse((string)profile.GetValue("GEImage", "SkewImage"));
				this.rbtnRotateImage.Checked = bool.Parse((string)profile.GetValue("GEImage", "RotateImage"));
				this.chkBindImage.Checked = bool.Parse((string)profile.GetValue("GEImage", "BindImage"));
				this.chkEnhanceImage.Checked = bool.Parse((string)profile.GetValue("GEImage", "EnhanceImage"));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Control captions are replaced only when a message document is loaded; the combo items
		/// are always added, with English fallback text. Their positions are the indices saved and
		/// sent in LispString, so their order must not change.
		/// </summary>
		private void TranslateControls()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(691, "Import geoimage");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, null);
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, null);
				this.btnHelp.Text = Functions.GetTranslatedMessage(8, null);
				this.chkClipImage.Text = Functions.GetTranslatedMessage(156, null);
				this.chkHideImageFrame.Text = Functions.GetTranslatedMessage(157, null);
				this.groupBox2.Text = Functions.GetTranslatedMessage(131, null);
				this.groupBox3.Text = Functions.GetTranslatedMessage(130, null);
				this.grpImageClipping.Text = Functions.GetTranslatedMessage(159, null);
				this.grpCurvSmoothness.Text = Functions.GetTranslatedMessage(160, null);
				this.label12.Text = Functions.GetTranslatedMessage(161, null);
				this.label4.Text = Functions.GetTranslatedMessage(162, null);
				this.rbtnImageCaptureColor.Text = Functions.GetTranslatedMessage(146, null);
				this.rbtnImageCaptureGrayScale.Text = Functions.GetTranslatedMessage(145, null);
				this.rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Full path");
				this.rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "No path");
				this.rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Relative path");
				this.chkCreateWorldFile.Text = Functions.GetTranslatedMessage(571, null);
				this.lblImageRes.Text = Functions.GetTranslatedMessage(686, "Image resolution:");
				this.lblMargin.Text = Functions.GetTranslatedMessage(687, "Margin around image:");
				this.lblImageType.Text = Functions.GetTranslatedMessage(689, "Image type:");
				this.lblServiceProvider.Text = Functions.GetTranslatedMessage(705, "Image provider:");
				this.lblScreenScaleFactor.Text = Functions.GetTranslatedMessage(851, "Screen scale factor:");
				this.chkBindImage.Text = Functions.GetTranslatedMessage(581, null);
			}
			this.cboImageRes.Items.Add(Functions.GetTranslatedMessage(682, "Normal"));
			this.cboImageRes.Items.Add(Functions.GetTranslatedMessage(683, "Medium"));
			this.cboImageRes.Items.Add(Functions.GetTranslatedMessage(684, "High"));
			this.cboImageRes.Items.Add(Functions.GetTranslatedMessage(860, "Higher"));
			this.cboImageRes.Items.Add(Functions.GetTranslatedMessage(855, "Maximum"));
			// A starting selection that LoadSettings may replace.
			this.cboImageRes.SelectedIndex = 0;
			this.cboImageType.Items.Add(Functions.GetTranslatedMessage(692, "Satellite"));
			this.cboImageType.Items.Add(Functions.GetTranslatedMessage(693, "Map"));
			this.cboImageType.Items.Add(Functions.GetTranslatedMessage(694, "Hybrid"));
			this.cboImageType.SelectedIndex = 0;
			this.lblInsertionUnits.Text = Functions.GetTranslatedMessage(789, "Insertion units:");
			this.lblConvToMeterFac.Text = Functions.GetTranslatedMessage(644, "Conversion to meter factor:");
			this.lblWaitSeconds.Text = Functions.GetTranslatedMessage(856, "Waiting seconds between screenshots:");
			this.chkShowPercentBar.Text = Functions.GetTranslatedMessage(857, "Show percentage bar");
			this.rbtnSkewImage.Text = Functions.GetTranslatedMessage(858, "Skew image");
			this.rbtnRotateImage.Text = Functions.GetTranslatedMessage(859, "Rotate image");
			this.grpImageTransform.Text = Functions.GetTranslatedMessage(861, "Image transform");
			this.btnPreviewImage.Text = Functions.GetTranslatedMessage(1991, "Preview image") + "...";
			this.chkEnhanceImage.Text = Functions.GetTranslatedMessage(1992, "Use AI to enhance image");
		}

		private void cboServiceProvider_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The preview button is only made visible when not inserting, so in insert mode
			// provider changes leave it as it is.
			if (this.btnPreviewImage.Visible)
			{
				this.UpdatePreviewButton();
			}
		}

		private void UpdatePreviewButton()
		{
			// Provider index 4 cannot be previewed, so the button is disabled and greyed; every
			// other index enables it in blue.
			if (this.cboServiceProvider.SelectedIndex != 4)
			{
				this.btnPreviewImage.Enabled = true;
				this.btnPreviewImage.BackColor = System.Drawing.Color.DodgerBlue;
				return;
			}
			this.btnPreviewImage.Enabled = false;
			this.btnPreviewImage.BackColor = System.Drawing.Color.Gray;
		}

		private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every unit item is a Class18; the custom entry is recognised by comparing its label
			// with translated message 642, and only then is the factor box editable.
			Class18 unit = (Class18)this.cboUnits.SelectedItem;
			this.txbConvToMeterFac.DoubleValue = unit.Double_0;
			this.txbConvToMeterFac.Enabled = (unit.String_0 == Functions.GetTranslatedMessage(642, "Custom unit"));
		}

		private void btnPreviewImage_Click(object sender, EventArgs e)
		{
			// The combo indices are cast straight to ServiceProvider and ImageMode, so the item
			// order must match those enums.
			int serviceProvider = this.cboServiceProvider.SelectedIndex;
			ImageMode imageMode = (ImageMode)this.cboImageType.SelectedIndex;
			using (frmPreviewPolygonImage frmPreviewPolygonImage = new frmPreviewPolygonImage((ServiceProvider)serviceProvider, imageMode, this.polygonColorIndex, this.polygonCoords, this.geoRefParams))
			{
				frmPreviewPolygonImage.ShowDialog();
				// Only an OK result copies the preview's provider and image type back here, which
				// refreshes the preview button through the provider handler.
				if (frmPreviewPolygonImage.DialogResult == DialogResult.OK)
				{
					this.cboServiceProvider.SelectedIndex = (int)frmPreviewPolygonImage.GetServiceProvider();
					this.cboImageType.SelectedIndex = (int)frmPreviewPolygonImage.GetImageMode();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components holds only the NotifyIcon created in InitializeComponent.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. It sets the defaults that LoadSettings may override: relative
		/// path, full colour, clipping on, frame hidden, world file on, rotate, segment length 20,
		/// angle 15, margin 5 and wait 5. It also wires the event handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmImportImageGEOptions));
			this.grpImageClipping = new GroupBox();
			this.chkHideImageFrame = new CheckBox();
			this.grpCurvSmoothness = new GroupBox();
			this.label12 = new Label();
			this.ntxbMaxSegLength = new NumericTextBox();
			this.label4 = new Label();
			this.numDeflectionAngle = new NumericUpDown();
			this.chkClipImage = new CheckBox();
			this.groupBox3 = new GroupBox();
			this.rbtnRelativePath = new RadioButton();
			this.chkCreateWorldFile = new CheckBox();
			this.rbtnNoPath = new RadioButton();
			this.rbtnFullPath = new RadioButton();
			this.groupBox2 = new GroupBox();
			this.chkShowPercentBar = new CheckBox();
			this.lblWaitSeconds = new Label();
			this.numWaitSeconds = new NumericTextBox();
			this.lblServiceProvider = new Label();
			this.cboServiceProvider = new ComboBox();
			this.lblImageType = new Label();
			this.cboImageType = new ComboBox();
			this.label3 = new Label();
			this.lblMargin = new Label();
			this.numMargin = new NumericUpDown();
			this.lblImageRes = new Label();
			this.cboImageRes = new ComboBox();
			this.rbtnImageCaptureGrayScale = new RadioButton();
			this.rbtnImageCaptureColor = new RadioButton();
			this.btnAccept = new Button();
			this.btnCancel = new Button();
			this.btnHelp = new Button();
			this.lblConvToMeterFac = new Label();
			this.lblInsertionUnits = new Label();
			this.cboUnits = new ComboBox();
			this.lblScreenScaleFactor = new Label();
			this.label2 = new Label();
			this.notifyIcon = new NotifyIcon(this.components);
			this.grpImageTransform = new GroupBox();
			this.rbtnRotateImage = new RadioButton();
			this.rbtnSkewImage = new RadioButton();
			this.chkBindImage = new CheckBox();
			this.txbScreenScaleFactor = new NumericTextBox();
			this.txbConvToMeterFac = new NumericTextBox();
			this.chkEnhanceImage = new CheckBox();
			this.btnPreviewImage = new Button();
			this.grpImageClipping.SuspendLayout();
			this.grpCurvSmoothness.SuspendLayout();
			((ISupportInitialize)this.numDeflectionAngle).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.numMargin).BeginInit();
			this.grpImageTransform.SuspendLayout();
			base.SuspendLayout();
			this.grpImageClipping.Controls.Add(this.chkHideImageFrame);
			this.grpImageClipping.Controls.Add(this.grpCurvSmoothness);
			this.grpImageClipping.Controls.Add(this.chkClipImage);
			componentResourceManager.ApplyResources(this.grpImageClipping, "grpImageClipping");
			this.grpImageClipping.Name = "grpImageClipping";
			this.grpImageClipping.TabStop = false;
			componentResourceManager.ApplyResources(this.chkHideImageFrame, "chkHideImageFrame");
			this.chkHideImageFrame.Checked = true;
			this.chkHideImageFrame.CheckState = CheckState.Checked;
			this.chkHideImageFrame.Name = "chkHideImageFrame";
			this.chkHideImageFrame.UseVisualStyleBackColor = true;
			this.grpCurvSmoothness.Controls.Add(this.label12);
			this.grpCurvSmoothness.Controls.Add(this.ntxbMaxSegLength);
			this.grpCurvSmoothness.Controls.Add(this.label4);
			this.grpCurvSmoothness.Controls.Add(this.numDeflectionAngle);
			componentResourceManager.ApplyResources(this.grpCurvSmoothness, "grpCurvSmoothness");
			this.grpCurvSmoothness.Name = "grpCurvSmoothness";
			this.grpCurvSmoothness.TabStop = false;
			componentResourceManager.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			this.ntxbMaxSegLength.AllowNegative = true;
			this.ntxbMaxSegLength.AllowZero = true;
			this.ntxbMaxSegLength.DecimalPlaces = 2;
			this.ntxbMaxSegLength.DecimalValue = new decimal(new int[]
			{
				20,
				0,
				0,
				0
			});
			this.ntxbMaxSegLength.DoubleValue = 20.0;
			this.ntxbMaxSegLength.Format = "0.00";
			this.ntxbMaxSegLength.IntValue = 20;
			componentResourceManager.ApplyResources(this.ntxbMaxSegLength, "ntxbMaxSegLength");
			this.ntxbMaxSegLength.MaxValue = new decimal(new int[]
			{
				-1744830464,
				1364693707,
				-12368715,
				0
			});
			this.ntxbMaxSegLength.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.ntxbMaxSegLength.Name = "ntxbMaxSegLength";
			this.ntxbMaxSegLength.ValidNumber = false;
			componentResourceManager.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			componentResourceManager.ApplyResources(this.numDeflectionAngle, "numDeflectionAngle");
			this.numDeflectionAngle.Maximum = new decimal(new int[]
			{
				360,
				0,
				0,
				0
			});
			this.numDeflectionAngle.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.numDeflectionAngle.Name = "numDeflectionAngle";
			this.numDeflectionAngle.Value = new decimal(new int[]
			{
				15,
				0,
				0,
				0
			});
			componentResourceManager.ApplyResources(this.chkClipImage, "chkClipImage");
			this.chkClipImage.Checked = true;
			this.chkClipImage.CheckState = CheckState.Checked;
			this.chkClipImage.Name = "chkClipImage";
			this.chkClipImage.UseVisualStyleBackColor = true;
			this.chkClipImage.CheckedChanged += new EventHandler(this.chkClipImage_CheckedChanged);
			this.groupBox3.Controls.Add(this.rbtnRelativePath);
			this.groupBox3.Controls.Add(this.chkCreateWorldFile);
			this.groupBox3.Controls.Add(this.rbtnNoPath);
			this.groupBox3.Controls.Add(this.rbtnFullPath);
			componentResourceManager.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			componentResourceManager.ApplyResources(this.rbtnRelativePath, "rbtnRelativePath");
			this.rbtnRelativePath.Checked = true;
			this.rbtnRelativePath.Name = "rbtnRelativePath";
			this.rbtnRelativePath.TabStop = true;
			this.rbtnRelativePath.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkCreateWorldFile, "chkCreateWorldFile");
			this.chkCreateWorldFile.Checked = true;
			this.chkCreateWorldFile.CheckState = CheckState.Checked;
			this.chkCreateWorldFile.Name = "chkCreateWorldFile";
			this.chkCreateWorldFile.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnNoPath, "rbtnNoPath");
			this.rbtnNoPath.Name = "rbtnNoPath";
			this.rbtnNoPath.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnFullPath, "rbtnFullPath");
			this.rbtnFullPath.Name = "rbtnFullPath";
			this.rbtnFullPath.UseVisualStyleBackColor = true;
			this.groupBox2.Controls.Add(this.chkShowPercentBar);
			this.groupBox2.Controls.Add(this.lblWaitSeconds);
			this.groupBox2.Controls.Add(this.numWaitSeconds);
			this.groupBox2.Controls.Add(this.lblServiceProvider);
			this.groupBox2.Controls.Add(this.cboServiceProvider);
			this.groupBox2.Controls.Add(this.lblImageType);
			this.groupBox2.Controls.Add(this.cboImageType);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.lblMargin);
			this.groupBox2.Controls.Add(this.numMargin);
			this.groupBox2.Controls.Add(this.lblImageRes);
			this.groupBox2.Controls.Add(this.cboImageRes);
			this.groupBox2.Controls.Add(this.rbtnImageCaptureGrayScale);
			this.groupBox2.Controls.Add(this.rbtnImageCaptureColor);
			componentResourceManager.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			componentResourceManager.ApplyResources(this.chkShowPercentBar, "chkShowPercentBar");
			this.chkShowPercentBar.Checked = true;
			this.chkShowPercentBar.CheckState = CheckState.Checked;
			this.chkShowPercentBar.Name = "chkShowPercentBar";
			this.chkShowPercentBar.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.lblWaitSeconds, "lblWaitSeconds");
			this.lblWaitSeconds.Name = "lblWaitSeconds";
			this.numWaitSeconds.AllowNegative = false;
			this.numWaitSeconds.AllowZero = true;
			this.numWaitSeconds.DecimalPlaces = 2;
			this.numWaitSeconds.DecimalValue = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numWaitSeconds.DoubleValue = 5.0;
			this.numWaitSeconds.Format = "0.00";
			this.numWaitSeconds.IntValue = 5;
			componentResourceManager.ApplyResources(this.numWaitSeconds, "numWaitSeconds");
			this.numWaitSeconds.MaxValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				0
			});
			this.numWaitSeconds.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.numWaitSeconds.Name = "numWaitSeconds";
			this.numWaitSeconds.ValidNumber = false;
			componentResourceManager.ApplyResources(this.lblServiceProvider, "lblServiceProvider");
			this.lblServiceProvider.Name = "lblServiceProvider";
			this.cboServiceProvider.FormattingEnabled = true;
			this.cboServiceProvider.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("cboServiceProvider.Items"),
				componentResourceManager.GetString("cboServiceProvider.Items1"),
				componentResourceManager.GetString("cboServiceProvider.Items2"),
				componentResourceManager.GetString("cboServiceProvider.Items3"),
				componentResourceManager.GetString("cboServiceProvider.Items4")
			});
			componentResourceManager.ApplyResources(this.cboServiceProvider, "cboServiceProvider");
			this.cboServiceProvider.Name = "cboServiceProvider";
			this.cboServiceProvider.SelectedIndexChanged += new EventHandler(this.cboServiceProvider_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.lblImageType, "lblImageType");
			this.lblImageType.Name = "lblImageType";
			this.cboImageType.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboImageType, "cboImageType");
			this.cboImageType.Name = "cboImageType";
			componentResourceManager.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			componentResourceManager.ApplyResources(this.lblMargin, "lblMargin");
			this.lblMargin.Name = "lblMargin";
			componentResourceManager.ApplyResources(this.numMargin, "numMargin");
			this.numMargin.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numMargin.Name = "numMargin";
			this.numMargin.Value = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			componentResourceManager.ApplyResources(this.lblImageRes, "lblImageRes");
			this.lblImageRes.Name = "lblImageRes";
			this.cboImageRes.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboImageRes, "cboImageRes");
			this.cboImageRes.Name = "cboImageRes";
			componentResourceManager.ApplyResources(this.rbtnImageCaptureGrayScale, "rbtnImageCaptureGrayScale");
			this.rbtnImageCaptureGrayScale.Name = "rbtnImageCaptureGrayScale";
			this.rbtnImageCaptureGrayScale.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnImageCaptureColor, "rbtnImageCaptureColor");
			this.rbtnImageCaptureColor.Checked = true;
			this.rbtnImageCaptureColor.Name = "rbtnImageCaptureColor";
			this.rbtnImageCaptureColor.TabStop = true;
			this.rbtnImageCaptureColor.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.btnAccept, "btnAccept");
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
			componentResourceManager.ApplyResources(this.lblConvToMeterFac, "lblConvToMeterFac");
			this.lblConvToMeterFac.Name = "lblConvToMeterFac";
			componentResourceManager.ApplyResources(this.lblInsertionUnits, "lblInsertionUnits");
			this.lblInsertionUnits.Name = "lblInsertionUnits";
			this.cboUnits.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboUnits, "cboUnits");
			this.cboUnits.Name = "cboUnits";
			this.cboUnits.SelectedIndexChanged += new EventHandler(this.cboUnits_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.lblScreenScaleFactor, "lblScreenScaleFactor");
			this.lblScreenScaleFactor.Name = "lblScreenScaleFactor";
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			componentResourceManager.ApplyResources(this.notifyIcon, "notifyIcon1");
			this.grpImageTransform.Controls.Add(this.rbtnRotateImage);
			this.grpImageTransform.Controls.Add(this.rbtnSkewImage);
			componentResourceManager.ApplyResources(this.grpImageTransform, "grpImageTransform");
			this.grpImageTransform.Name = "grpImageTransform";
			this.grpImageTransform.TabStop = false;
			componentResourceManager.ApplyResources(this.rbtnRotateImage, "rbtnRotateImage");
			this.rbtnRotateImage.Checked = true;
			this.rbtnRotateImage.Name = "rbtnRotateImage";
			this.rbtnRotateImage.TabStop = true;
			this.rbtnRotateImage.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnSkewImage, "rbtnSkewImage");
			this.rbtnSkewImage.Name = "rbtnSkewImage";
			this.rbtnSkewImage.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkBindImage, "chkBindImage");
			this.chkBindImage.Name = "chkBindImage";
			this.chkBindImage.UseVisualStyleBackColor = true;
			this.txbScreenScaleFactor.AllowNegative = true;
			this.txbScreenScaleFactor.AllowZero = true;
			this.txbScreenScaleFactor.DecimalPlaces = 2;
			this.txbScreenScaleFactor.DecimalValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.txbScreenScaleFactor.DoubleValue = 100.0;
			this.txbScreenScaleFactor.Format = "0.00";
			this.txbScreenScaleFactor.IntValue = 100;
			componentResourceManager.ApplyResources(this.txbScreenScaleFactor, "txbScreenScaleFactor");
			this.txbScreenScaleFactor.MaxValue = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.txbScreenScaleFactor.MinValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.txbScreenScaleFactor.Name = "txbScreenScaleFactor";
			this.txbScreenScaleFactor.ValidNumber = false;
			this.txbConvToMeterFac.AllowNegative = false;
			this.txbConvToMeterFac.AllowZero = false;
			this.txbConvToMeterFac.DecimalPlaces = 6;
			this.txbConvToMeterFac.DecimalValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.txbConvToMeterFac.DoubleValue = 1.0;
			this.txbConvToMeterFac.Format = "0.000000";
			this.txbConvToMeterFac.IntValue = 1;
			componentResourceManager.ApplyResources(this.txbConvToMeterFac, "txbConvToMeterFac");
			this.txbConvToMeterFac.MaxValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				0
			});
			this.txbConvToMeterFac.MinValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				-2147483648
			});
			this.txbConvToMeterFac.Name = "txbConvToMeterFac";
			this.txbConvToMeterFac.ValidNumber = false;
			componentResourceManager.ApplyResources(this.chkEnhanceImage, "chkEnhanceImage");
			this.chkEnhanceImage.Name = "chkEnhanceImage";
			this.chkEnhanceImage.UseVisualStyleBackColor = true;
			this.btnPreviewImage.BackColor = System.Drawing.Color.DodgerBlue;
			componentResourceManager.ApplyResources(this.btnPreviewImage, "btnPreviewImage");
			this.btnPreviewImage.ForeColor = System.Drawing.Color.White;
			this.btnPreviewImage.Name = "btnPreviewImage";
			this.btnPreviewImage.UseVisualStyleBackColor = false;
			this.btnPreviewImage.Click += new EventHandler(this.btnPreviewImage_Click);
			base.AcceptButton = this.btnAccept;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.Controls.Add(this.btnPreviewImage);
			base.Controls.Add(this.chkEnhanceImage);
			base.Controls.Add(this.chkBindImage);
			base.Controls.Add(this.grpImageTransform);
			base.Controls.Add(this.txbScreenScaleFactor);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lblScreenScaleFactor);
			base.Controls.Add(this.txbConvToMeterFac);
			base.Controls.Add(this.lblConvToMeterFac);
			base.Controls.Add(this.lblInsertionUnits);
			base.Controls.Add(this.cboUnits);
			base.Controls.Add(this.grpImageClipping);
			base.Controls.Add(this.btnHelp);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnAccept);
			base.Controls.Add(this.groupBox2);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmImportImageGEOptions";
			base.ShowInTaskbar = false;
			this.grpImageClipping.ResumeLayout(false);
			this.grpImageClipping.PerformLayout();
			this.grpCurvSmoothness.ResumeLayout(false);
			this.grpCurvSmoothness.PerformLayout();
			((ISupportInitialize)this.numDeflectionAngle).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.numMargin).EndInit();
			this.grpImageTransform.ResumeLayout(false);
			this.grpImageTransform.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
