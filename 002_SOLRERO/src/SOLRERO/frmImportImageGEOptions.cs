/*
 * A Windows Forms dialog that gathers the options for capturing and storing an aerial image of a
 * drawing area and returns them as one parenthesised command string. The constructor fills the
 * combo boxes, then LoadSettings restores the last saved choices from settings.xml; that order
 * matters because LoadSettings selects items by index. When OK is pressed, btOK_Click asks for a
 * target file until it passes the chosen path-style rule, builds LispString, and saves the
 * settings. The preview button opens a second dialog with the polygon data passed in and copies
 * its source and mode back.
 */
#pragma warning disable 1591

using System;
using System.IO;
using System.Windows.Forms;

namespace SOLRERO
{
    public class frmImportImageGEOptions : System.Windows.Forms.Form
    {
        private const string SettingsSection = "ImportImageGEOptions";

        /// <summary>
        /// Folder of the drawing file; it stays null when the drawing path is empty, which
        /// btOK_Click treats as an unsaved drawing.
        /// </summary>
        private string _dwgFolder;
        /// <summary>
        /// Remembered as the SaveFileDialog FilterIndex (1-based), so it is cast to and from that
        /// index to preselect the last chosen file type.
        /// </summary>
        private ImageFileFormat _imageFormat;
        /// <summary>
        /// The polygon colour, coordinates and georeference parameters are only held here to be
        /// passed to frmPreviewPolygonImage.
        /// </summary>
        private int _polygonColorIndex;
        private double[] _polygonCoords;
        private double[] _geoRefParams;
        /// <summary>
        /// Empty until OK succeeds; callers should read it only after the dialog returns
        /// DialogResult.OK.
        /// </summary>
        private string _lispString;

        public frmImportImageGEOptions(string dwgPath, bool insertImage, double screenScale, int polygonColorIndex, double[] polygonCoords, double[] geoRefParams)
        {
            InitializeComponent();
            _polygonCoords = polygonCoords;
            _polygonColorIndex = polygonColorIndex;
            _geoRefParams = geoRefParams;
            // Starts empty so a cancelled dialog leaves an empty string rather than null.
            LispString = "";
            Functions.InitHelp();
            // Gives the source combo a selection before anything else reads its index;
            // LoadSettings may replace it later.
            cbServiceProvider.SelectedIndex = 0;
            // Must run before LoadSettings because it fills cbPaperSize and cbImageMode, whose
            // saved indices LoadSettings then selects.
            TranslateForm();
            // Inserting an image shows the pixel-size and unit controls; otherwise they are hidden
            // and the preview button is shown instead.
            if (insertImage)
            {
                cbPixelUnits.Visible = true;
                tbQuality.Visible = true;
                lbPixelSizeFromDwg.Visible = true;
                lbPixelSize.Visible = true;
                this.Text = Functions.GetTranslatedMessage(792, "Insert image");
            }
            else
            {
                lbPixelSize.Visible = false;
                cbPixelUnits.Visible = false;
                lbPixelSizeFromDwg.Visible = false;
                tbQuality.Visible = false;
                btPreview.Visible = true;
            }
            // The incoming scale is shown as a percentage, e.g. a screenScale of 1.25 becomes 125.
            tbMapScale.DoubleValue = screenScale * 100d;
            if (!string.IsNullOrEmpty(dwgPath))
            {
                _dwgFolder = Path.GetDirectoryName(dwgPath);
            }
            _imageFormat = ImageFileFormat.Jpg;
            // Each factor is the unit's length in meters, so Meters is 1 and Feet is 0.3048. The
            // items must be added before LoadSettings, which selects them by index and rewrites
            // the last one.
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(633, "Inches"), 0.0254));
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(634, "Feet"), 0.3048));
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(635, "US survey feet"), 0.304800609601219));
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(636, "Yards"), 0.9144));
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(637, "Miles"), 1609.344));
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(638, "Millimeters"), 0.001));
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(639, "Centimeters"), 0.01));
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(640, "Meters"), 1d));
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(641, "Kilometers"), 1000d));
            // Custom must stay the last item: LoadSettings finds it by position (Count - 1) and
            // overwrites its factor 1 with a default or the saved pixel size.
            cbPixelUnits.Items.Add(new UnitItem(Functions.GetTranslatedMessage(642, "Custom"), 1d));
            LoadSettings();
            // Called directly because cbServiceProvider_SelectedIndexChanged skips the update
            // while btPreview.Visible is false.
            UpdatePreviewButton();
            btOK.Focus();
        }

        public string LispString
        {
            get { return _lispString; }
            set { _lispString = value; }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Source index 4 requires checkGEECVersion to return nonzero. On 0 the message is
            // shown and the dialog stays open without asking for a file.
            if (cbServiceProvider.SelectedIndex == 4)
            {
                if (Interface.checkGEECVersion() == 0)
                {
                    Interface.DownloadGEMsg(Functions.GetTranslatedMessage(1997, "This image source needs a newer version of the viewer."), -1);
                    return;
                }
            }

            string fileName = "";
            bool accepted = false;
            string imagePath = "";
            // Repeats the save dialog until the file passes the lock check and the path-style
            // rule. Cancelling the save dialog or the unsaved-drawing warning leaves the whole
            // handler without setting DialogResult or saving settings.
            while (!accepted)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = Functions.GetTranslatedMessage(364, "Save image as");
                dlg.FileName = "";
                dlg.Filter = Functions.GetTranslatedMessage(365, "JPEG image") + "|*.jpg|"
                    + Functions.GetTranslatedMessage(366, "PNG image") + "|*.png|"
                    + Functions.GetTranslatedMessage(367, "TIFF image") + "|*.tif|"
                    + Functions.GetTranslatedMessage(-1, "BMP image") + "|*.bmp|"
                    + Functions.GetTranslatedMessage(-1, "GIF image") + "|*.gif";
                // Reselects the file type chosen last time; the chosen index is read back after
                // the dialog closes.
                dlg.FilterIndex = (int)_imageFormat;
                // The drawing folder is only offered as the start folder for the file-name-only
                // and relative-path styles.
                if ((rbPixel.Checked || rbWithGE.Checked) && !string.IsNullOrEmpty(_dwgFolder))
                {
                    dlg.InitialDirectory = _dwgFolder;
                }
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                fileName = dlg.FileName;
                _imageFormat = (ImageFileFormat)dlg.FilterIndex;

                // A locked file is refused and the loop asks again instead of failing later on
                // write.
                if (Functions.IsFileLocked(fileName))
                {
                    MessageBox.Show(Functions.GetTranslatedMessage(799, "The file is in use. Choose another file."), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    continue;
                }

                // The radio buttons pick the path style that is sent as the second string: only
                // the file name, the full path, or a path relative to the drawing folder.
                if (rbPixel.Checked)
                {
                    imagePath = Path.GetFileName(fileName);
                    accepted = true;
                }
                else if (rbPaper.Checked)
                {
                    imagePath = fileName;
                    accepted = true;
                }
                else if (rbWithGE.Checked)
                {
                    // With no saved drawing there is no folder to be relative to, so the user may
                    // accept the full path or cancel the whole OK.
                    if (string.IsNullOrEmpty(_dwgFolder))
                    {
                        if (MessageBox.Show(Functions.GetTranslatedMessage(798, "The drawing has not been saved, the full path will be used."), "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        {
                            return;
                        }
                        imagePath = fileName;
                        accepted = true;
                    }
                    else
                    {
                        string relativePath = Functions.GetRelativePath(fileName, _dwgFolder);
                        // Accepted when the relative result equals the bare file name (same
                        // folder), starts with "..", or leads into a subfolder such as
                        // "maps\img.jpg". A file that can't be reached relatively comes back as an
                        // absolute file: URI, the only form that holds a colon; it warns and the
                        // loop asks for another file.
                        if (!relativePath.Equals(Path.GetFileName(fileName), StringComparison.OrdinalIgnoreCase) && !relativePath.Substring(0, 2).Equals("..") && relativePath.Contains(":"))
                        {
                            MessageBox.Show(Functions.GetTranslatedMessage(799, "A relative path cannot be built for this file. Choose another folder."), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            imagePath = relativePath;
                            accepted = true;
                        }
                    }
                }
            }

            // Builds a space-separated list whose meaning is positional, so the order of items
            // here must match what reads the string. Paths use forward slashes and booleans are
            // written as T or nil, e.g. ("C:/maps/site.png" "site.png" T "PNG" 0 0 2 ...).
            LispString = "(";
            LispString = LispString + "\"" + fileName.Replace('\\', '/') + "\"";
            LispString = LispString + " \"" + imagePath.Replace('\\', '/') + "\"";
            LispString = LispString + (cbPaperProjection.Checked ? " T" : " nil");
            // Takes the extension without its dot in upper case, so "site.png" gives "PNG".
            string extension = Path.GetExtension(fileName).Substring(1).ToUpper();
            LispString = LispString + " \"" + extension + "\"";
            // Paper size, image mode and source are sent as their combo indices, so reordering
            // those items changes the values sent.
            LispString = LispString + " " + cbPaperSize.SelectedIndex.ToString();
            LispString = LispString + " " + cbImageMode.SelectedIndex.ToString();
            LispString = LispString + " " + cbServiceProvider.SelectedIndex.ToString();
            LispString = LispString + " " + nudCustomDist.Value.ToString();
            LispString = LispString + (cbProxy.Checked ? " T" : " nil");
            // Formatted with the en-US culture so the decimal separator is a point whatever the
            // user's locale.
            LispString = LispString + " " + tbPassw.DoubleValue.ToString(Interface._cInfoEnUS);
            LispString = LispString + " " + cbProxyPort.Value.ToString();
            LispString = LispString + (cb57clipOriginal.Checked ? " T" : " nil");
            LispString = LispString + (cb57GE105.Checked ? " T" : " nil");
            // The pixel size, scale and height go in as the text currently in their boxes, not as
            // parsed numbers.
            LispString = LispString + " " + tbQuality.Text;
            LispString = LispString + " " + tbMapScale.Text;
            LispString = LispString + (rbOnOriginalLayer.Checked ? " T" : " nil");
            LispString = LispString + (cb57Area.Checked ? " T" : " nil");
            LispString = LispString + " " + tbHeight.Text;
            LispString = LispString + (cb57JpgFormat.Checked ? " T" : " nil");
            LispString = LispString + (cbCreateSigpac.Checked ? " T" : " nil");
            LispString = LispString + ")";
            // DialogResult is set before the settings are saved and the form is closed, so the
            // caller sees OK even if saving fails.
            DialogResult = DialogResult.OK;
            SaveSettings();
            Close();
        }

        private void cbProxy_CheckedChanged(object sender, EventArgs e)
        {
            // The proxy group's controls can be edited only while the proxy box is checked.
            gbProxy.Enabled = cbProxy.Checked;
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file registered in Functions._helpProv at the topic named after this
            // dialog.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "ImportImageGEOptions");
        }

        /// <summary>
        /// Writes every option to the dialog's section of settings.xml in the application folder.
        /// It is called only on a successful OK, and any write error is swallowed so closing the
        /// dialog never fails because of it.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml profile = new AMS.Profile.Xml(Functions.GetAppPath() + "settings.xml");
                profile.SetValue(SettingsSection, "Paper", rbPaper.Checked);
                profile.SetValue(SettingsSection, "Pixel", rbPixel.Checked);
                profile.SetValue(SettingsSection, "WithGE", rbWithGE.Checked);
                profile.SetValue(SettingsSection, "PaperProjection", cbPaperProjection.Checked);
                profile.SetValue(SettingsSection, "OriginalProjection", cbOriginalProjection.Checked);
                profile.SetValue(SettingsSection, "Proxy", cbProxy.Checked);
                profile.SetValue(SettingsSection, "ClipOriginal", cb57clipOriginal.Checked);
                profile.SetValue(SettingsSection, "Passw", tbPassw.DoubleValue);
                profile.SetValue(SettingsSection, "ProxyPort", cbProxyPort.Value);
                profile.SetValue(SettingsSection, "GE105", cb57GE105.Checked);
                profile.SetValue(SettingsSection, "PaperSize", cbPaperSize.SelectedIndex);
                profile.SetValue(SettingsSection, "CustomDist", nudCustomDist.Value);
                profile.SetValue(SettingsSection, "ImageMode", cbImageMode.SelectedIndex);
                profile.SetValue(SettingsSection, "ServiceProvider", cbServiceProvider.SelectedIndex);
                // Stored as the integer filter index that LoadSettings casts back to
                // ImageFileFormat.
                profile.SetValue(SettingsSection, "ImageFormat", (int)_imageFormat);
                // A SelectedIndex of -1 is stored when no unit is selected; LoadSettings skips
                // negative indices.
                profile.SetValue(SettingsSection, "PixelUnits", cbPixelUnits.SelectedIndex);
                profile.SetValue(SettingsSection, "PixelSize", tbQuality.DoubleValue);
                profile.SetValue(SettingsSection, "Height", tbHeight.DoubleValue);
                profile.SetValue(SettingsSection, "Area", cb57Area.Checked);
                profile.SetValue(SettingsSection, "OnOriginalLayer", rbOnOriginalLayer.Checked);
                profile.SetValue(SettingsSection, "OnLayer0", rbOnLayer0.Checked);
                profile.SetValue(SettingsSection, "JpgFormat", cb57JpgFormat.Checked);
                profile.SetValue(SettingsSection, "CreateSigpac", cbCreateSigpac.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// First sets language-based defaults, then reads the saved values in a fixed order. The
        /// catch stops at the first missing or unparsable value, so a fresh or partial settings
        /// file leaves every later control at its default.
        /// </summary>
        private void LoadSettings()
        {
            // For "ESP" the default unit is Meters (index 7) with a Custom factor of 1; otherwise
            // Feet (index 1) with 0.3048. Selecting the unit fires
            // cbPixelUnits_SelectedIndexChanged, which copies the factor into tbQuality.
            if (Interface.GetLang() == "ESP")
            {
                ((UnitItem)cbPixelUnits.Items[cbPixelUnits.Items.Count - 1]).Factor = 1d;
                cbPixelUnits.SelectedIndex = 7;
            }
            else
            {
                ((UnitItem)cbPixelUnits.Items[cbPixelUnits.Items.Count - 1]).Factor = 0.3048;
                cbPixelUnits.SelectedIndex = 1;
            }
            try
            {
                AMS.Profile.Profile profile = new AMS.Profile.Xml(Functions.GetAppPath() + "settings.xml");
                // Each radio group is saved with exactly one value true, so setting them in turn
                // leaves the saved choice checked.
                rbWithGE.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "WithGE"));
                rbPaper.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "Paper"));
                rbPixel.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "Pixel"));
                cbPaperProjection.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "PaperProjection"));
                cbOriginalProjection.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "OriginalProjection"));
                cbProxy.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "Proxy"));
                cb57clipOriginal.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "ClipOriginal"));
                // Numbers are parsed with the en-US culture to match the invariant form written by
                // the profile.
                tbPassw.DoubleValue = double.Parse((string)profile.GetValue(SettingsSection, "Passw"), Interface._cInfoEnUS);
                cbProxyPort.Value = decimal.Parse((string)profile.GetValue(SettingsSection, "ProxyPort"), Interface._cInfoEnUS);
                cbPaperSize.SelectedIndex = int.Parse((string)profile.GetValue(SettingsSection, "PaperSize"), Interface._cInfoEnUS);
                nudCustomDist.Value = decimal.Parse((string)profile.GetValue(SettingsSection, "CustomDist"), Interface._cInfoEnUS);
                cbImageMode.SelectedIndex = int.Parse((string)profile.GetValue(SettingsSection, "ImageMode"), Interface._cInfoEnUS);
                cbServiceProvider.SelectedIndex = int.Parse((string)profile.GetValue(SettingsSection, "ServiceProvider"), Interface._cInfoEnUS);
                // The saved pixel size becomes the Custom unit's factor before the unit is
                // selected, so a saved Custom choice gets its own value back when the selection
                // handler overwrites tbQuality.
                tbQuality.DoubleValue = double.Parse((string)profile.GetValue(SettingsSection, "PixelSize"), Interface._cInfoEnUS);
                ((UnitItem)cbPixelUnits.Items[cbPixelUnits.Items.Count - 1]).Factor = tbQuality.DoubleValue;
                int unitIndex = int.Parse((string)profile.GetValue(SettingsSection, "PixelUnits"));
                // A saved -1 (no selection) keeps the language default chosen above.
                if (unitIndex >= 0)
                {
                    cbPixelUnits.SelectedIndex = unitIndex;
                }
                _imageFormat = (ImageFileFormat)int.Parse((string)profile.GetValue(SettingsSection, "ImageFormat"));
                tbHeight.DoubleValue = double.Parse((string)profile.GetValue(SettingsSection, "Height"), Interface._cInfoEnUS);
                cb57Area.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "Area"));
                rbOnOriginalLayer.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "OnOriginalLayer"));
                rbOnLayer0.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "OnLayer0"));
                cb57JpgFormat.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "JpgFormat"));
                cbCreateSigpac.Checked = bool.Parse((string)profile.GetValue(SettingsSection, "CreateSigpac"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Dialog captions change only when a message document is loaded; the paper-size and
        /// image-mode items are always added, using the fallback text when no translation exists.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(691, "Image options");
                btOK.Text = Functions.GetTranslatedMessage(5, "");
                btCancel.Text = Functions.GetTranslatedMessage(6, "");
                btHelp.Text = Functions.GetTranslatedMessage(8, "");
                cbProxy.Text = Functions.GetTranslatedMessage(156, "");
                cb57clipOriginal.Text = Functions.GetTranslatedMessage(157, "");
                gbScale.Text = Functions.GetTranslatedMessage(131, "");
                gbImage.Text = Functions.GetTranslatedMessage(130, "");
                gbServer.Text = Functions.GetTranslatedMessage(159, "");
                gbProxy.Text = Functions.GetTranslatedMessage(160, "");
                lbPassw.Text = Functions.GetTranslatedMessage(161, "");
                lbUser.Text = Functions.GetTranslatedMessage(162, "");
                cbPaperProjection.Text = Functions.GetTranslatedMessage(146, "");
                cbOriginalProjection.Text = Functions.GetTranslatedMessage(145, "");
                rbPaper.Text = Functions.GetTranslatedMessage(800, "Full path");
                rbPixel.Text = Functions.GetTranslatedMessage(802, "File name only");
                rbWithGE.Text = Functions.GetTranslatedMessage(801, "Relative path");
                cb57GE105.Text = Functions.GetTranslatedMessage(571, "");
                lbPaperSize.Text = Functions.GetTranslatedMessage(686, "Size");
                tbWidthFromDWG.Text = Functions.GetTranslatedMessage(687, "Value");
                lbImageMode.Text = Functions.GetTranslatedMessage(689, "Image mode");
                lbServiceProvider.Text = Functions.GetTranslatedMessage(705, "Image source");
                lbImageInserted.Text = Functions.GetTranslatedMessage(851, "Scale");
                cb57JpgFormat.Text = Functions.GetTranslatedMessage(581, "");
            }
            // The position of each item is the index sent in LispString and stored in settings, so
            // new items belong at the end.
            cbPaperSize.Items.Add(Functions.GetTranslatedMessage(682, "Option 1"));
            cbPaperSize.Items.Add(Functions.GetTranslatedMessage(683, "Option 2"));
            cbPaperSize.Items.Add(Functions.GetTranslatedMessage(684, "Option 3"));
            cbPaperSize.Items.Add(Functions.GetTranslatedMessage(860, "Option 4"));
            cbPaperSize.Items.Add(Functions.GetTranslatedMessage(855, "Option 5"));
            // Gives both combos a valid index before LoadSettings runs.
            cbPaperSize.SelectedIndex = 0;
            cbImageMode.Items.Add(Functions.GetTranslatedMessage(692, "Mode 1"));
            cbImageMode.Items.Add(Functions.GetTranslatedMessage(693, "Mode 2"));
            cbImageMode.Items.Add(Functions.GetTranslatedMessage(694, "Mode 3"));
            cbImageMode.SelectedIndex = 0;
            lbPixelSize.Text = Functions.GetTranslatedMessage(789, "Pixel size");
            lbPixelSizeFromDwg.Text = Functions.GetTranslatedMessage(644, "Units");
            lbAltitude.Text = Functions.GetTranslatedMessage(856, "Value");
            cb57Area.Text = Functions.GetTranslatedMessage(857, "");
            rbOnOriginalLayer.Text = Functions.GetTranslatedMessage(858, "Original layer");
            rbOnLayer0.Text = Functions.GetTranslatedMessage(859, "Layer 0");
            gbLayer.Text = Functions.GetTranslatedMessage(861, "Layer");
            btPreview.Text = Functions.GetTranslatedMessage(1991, "Preview") + "...";
            cbCreateSigpac.Text = Functions.GetTranslatedMessage(1992, "");
        }

        private void cbServiceProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The preview button is only refreshed while it is visible, which is not the case when
            // inserting an image.
            if (!btPreview.Visible)
            {
                return;
            }
            UpdatePreviewButton();
        }

        private void UpdatePreviewButton()
        {
            // Source index 4 has no preview: the button is greyed and disabled; any other source
            // turns it back on in its normal colour.
            if (cbServiceProvider.SelectedIndex == 4)
            {
                btPreview.Enabled = false;
                btPreview.BackColor = System.Drawing.Color.Gray;
                return;
            }
            btPreview.Enabled = true;
            btPreview.BackColor = System.Drawing.Color.DodgerBlue;
        }

        private void cbPixelUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the unit's factor into the pixel-size box; editing is allowed only when the
            // item's name equals the translated "Custom" text, so every other unit shows its fixed
            // factor.
            UnitItem unit = (UnitItem)cbPixelUnits.SelectedItem;
            tbQuality.DoubleValue = unit.Factor;
            tbQuality.Enabled = unit.Name == Functions.GetTranslatedMessage(642, "Custom");
        }

        private void btPreview_Click(object sender, EventArgs e)
        {
            // The combo indices are cast straight to the ServiceProvider and ImageMode enums, so
            // item order and enum order must agree.
            int serviceProvider = cbServiceProvider.SelectedIndex;
            ImageMode imageMode = (ImageMode)cbImageMode.SelectedIndex;
            frmPreviewPolygonImage preview = new frmPreviewPolygonImage((ServiceProvider)serviceProvider, imageMode, _polygonColorIndex, _polygonCoords, _geoRefParams);
            preview.ShowDialog();
            // The preview's source and mode are taken back only if the user confirmed there;
            // cancelling leaves the current choices.
            if (preview.DialogResult == DialogResult.OK)
            {
                cbServiceProvider.SelectedIndex = (int)preview.GetServiceProvider();
                cbImageMode.SelectedIndex = (int)preview.GetImageMode();
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, which owns notifyIcon1, before the base
            // form's own cleanup.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportImageGEOptions));
            this.gbServer = new System.Windows.Forms.GroupBox();
            this.cb57clipOriginal = new System.Windows.Forms.CheckBox();
            this.gbProxy = new System.Windows.Forms.GroupBox();
            this.lbPassw = new System.Windows.Forms.Label();
            this.tbPassw = new NumericTextBox();
            this.lbUser = new System.Windows.Forms.Label();
            this.cbProxyPort = new System.Windows.Forms.NumericUpDown();
            this.cbProxy = new System.Windows.Forms.CheckBox();
            this.gbImage = new System.Windows.Forms.GroupBox();
            this.rbWithGE = new System.Windows.Forms.RadioButton();
            this.cb57GE105 = new System.Windows.Forms.CheckBox();
            this.rbPixel = new System.Windows.Forms.RadioButton();
            this.rbPaper = new System.Windows.Forms.RadioButton();
            this.gbScale = new System.Windows.Forms.GroupBox();
            this.cb57Area = new System.Windows.Forms.CheckBox();
            this.lbAltitude = new System.Windows.Forms.Label();
            this.tbHeight = new NumericTextBox();
            this.lbServiceProvider = new System.Windows.Forms.Label();
            this.cbServiceProvider = new System.Windows.Forms.ComboBox();
            this.lbImageMode = new System.Windows.Forms.Label();
            this.cbImageMode = new System.Windows.Forms.ComboBox();
            this.tbHeightFromDwg = new System.Windows.Forms.Label();
            this.tbWidthFromDWG = new System.Windows.Forms.Label();
            this.nudCustomDist = new System.Windows.Forms.NumericUpDown();
            this.lbPaperSize = new System.Windows.Forms.Label();
            this.cbPaperSize = new System.Windows.Forms.ComboBox();
            this.cbOriginalProjection = new System.Windows.Forms.RadioButton();
            this.cbPaperProjection = new System.Windows.Forms.RadioButton();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.lbPixelSizeFromDwg = new System.Windows.Forms.Label();
            this.lbPixelSize = new System.Windows.Forms.Label();
            this.cbPixelUnits = new System.Windows.Forms.ComboBox();
            this.lbImageInserted = new System.Windows.Forms.Label();
            this.lbQuality = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.gbLayer = new System.Windows.Forms.GroupBox();
            this.rbOnLayer0 = new System.Windows.Forms.RadioButton();
            this.rbOnOriginalLayer = new System.Windows.Forms.RadioButton();
            this.cb57JpgFormat = new System.Windows.Forms.CheckBox();
            this.tbMapScale = new NumericTextBox();
            this.tbQuality = new NumericTextBox();
            this.cbCreateSigpac = new System.Windows.Forms.CheckBox();
            this.btPreview = new System.Windows.Forms.Button();
            this.gbServer.SuspendLayout();
            this.gbProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbProxyPort)).BeginInit();
            this.gbImage.SuspendLayout();
            this.gbScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCustomDist)).BeginInit();
            this.gbLayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbServer
            // 
            this.gbServer.Controls.Add(this.cb57clipOriginal);
            this.gbServer.Controls.Add(this.gbProxy);
            this.gbServer.Controls.Add(this.cbProxy);
            resources.ApplyResources(this.gbServer, "gbServer");
            this.gbServer.Name = "gbServer";
            this.gbServer.TabStop = false;
            // 
            // cb57clipOriginal
            // 
            resources.ApplyResources(this.cb57clipOriginal, "cb57clipOriginal");
            this.cb57clipOriginal.Checked = true;
            this.cb57clipOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb57clipOriginal.Name = "cb57clipOriginal";
            this.cb57clipOriginal.UseVisualStyleBackColor = true;
            // 
            // gbProxy
            // 
            this.gbProxy.Controls.Add(this.lbPassw);
            this.gbProxy.Controls.Add(this.tbPassw);
            this.gbProxy.Controls.Add(this.lbUser);
            this.gbProxy.Controls.Add(this.cbProxyPort);
            resources.ApplyResources(this.gbProxy, "gbProxy");
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.TabStop = false;
            // 
            // lbPassw
            // 
            resources.ApplyResources(this.lbPassw, "lbPassw");
            this.lbPassw.Name = "lbPassw";
            // 
            // tbPassw
            // 
            this.tbPassw.AllowNegative = true;
            this.tbPassw.AllowZero = true;
            this.tbPassw.DecimalPlaces = 2;
            this.tbPassw.DecimalValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.tbPassw.DoubleValue = 20D;
            this.tbPassw.Format = "";
            this.tbPassw.IntValue = 20;
            resources.ApplyResources(this.tbPassw, "tbPassw");
            this.tbPassw.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.tbPassw.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tbPassw.Name = "tbPassw";
            this.tbPassw.ValidNumber = false;
            // 
            // lbUser
            // 
            resources.ApplyResources(this.lbUser, "lbUser");
            this.lbUser.Name = "lbUser";
            // 
            // cbProxyPort
            // 
            resources.ApplyResources(this.cbProxyPort, "cbProxyPort");
            this.cbProxyPort.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.cbProxyPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cbProxyPort.Name = "cbProxyPort";
            this.cbProxyPort.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // cbProxy
            // 
            resources.ApplyResources(this.cbProxy, "cbProxy");
            this.cbProxy.Checked = true;
            this.cbProxy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbProxy.Name = "cbProxy";
            this.cbProxy.UseVisualStyleBackColor = true;
            this.cbProxy.CheckedChanged += new System.EventHandler(this.cbProxy_CheckedChanged);
            // 
            // gbImage
            // 
            this.gbImage.Controls.Add(this.rbWithGE);
            this.gbImage.Controls.Add(this.cb57GE105);
            this.gbImage.Controls.Add(this.rbPixel);
            this.gbImage.Controls.Add(this.rbPaper);
            resources.ApplyResources(this.gbImage, "gbImage");
            this.gbImage.Name = "gbImage";
            this.gbImage.TabStop = false;
            // 
            // rbWithGE
            // 
            resources.ApplyResources(this.rbWithGE, "rbWithGE");
            this.rbWithGE.Checked = true;
            this.rbWithGE.Name = "rbWithGE";
            this.rbWithGE.TabStop = true;
            this.rbWithGE.UseVisualStyleBackColor = true;
            // 
            // cb57GE105
            // 
            resources.ApplyResources(this.cb57GE105, "cb57GE105");
            this.cb57GE105.Checked = true;
            this.cb57GE105.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb57GE105.Name = "cb57GE105";
            this.cb57GE105.UseVisualStyleBackColor = true;
            // 
            // rbPixel
            // 
            resources.ApplyResources(this.rbPixel, "rbPixel");
            this.rbPixel.Name = "rbPixel";
            this.rbPixel.UseVisualStyleBackColor = true;
            // 
            // rbPaper
            // 
            resources.ApplyResources(this.rbPaper, "rbPaper");
            this.rbPaper.Name = "rbPaper";
            this.rbPaper.UseVisualStyleBackColor = true;
            // 
            // gbScale
            // 
            this.gbScale.Controls.Add(this.cb57Area);
            this.gbScale.Controls.Add(this.lbAltitude);
            this.gbScale.Controls.Add(this.tbHeight);
            this.gbScale.Controls.Add(this.lbServiceProvider);
            this.gbScale.Controls.Add(this.cbServiceProvider);
            this.gbScale.Controls.Add(this.lbImageMode);
            this.gbScale.Controls.Add(this.cbImageMode);
            this.gbScale.Controls.Add(this.tbHeightFromDwg);
            this.gbScale.Controls.Add(this.tbWidthFromDWG);
            this.gbScale.Controls.Add(this.nudCustomDist);
            this.gbScale.Controls.Add(this.lbPaperSize);
            this.gbScale.Controls.Add(this.cbPaperSize);
            this.gbScale.Controls.Add(this.cbOriginalProjection);
            this.gbScale.Controls.Add(this.cbPaperProjection);
            resources.ApplyResources(this.gbScale, "gbScale");
            this.gbScale.Name = "gbScale";
            this.gbScale.TabStop = false;
            // 
            // cb57Area
            // 
            resources.ApplyResources(this.cb57Area, "cb57Area");
            this.cb57Area.Checked = true;
            this.cb57Area.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb57Area.Name = "cb57Area";
            this.cb57Area.UseVisualStyleBackColor = true;
            // 
            // lbAltitude
            // 
            resources.ApplyResources(this.lbAltitude, "lbAltitude");
            this.lbAltitude.Name = "lbAltitude";
            // 
            // tbHeight
            // 
            this.tbHeight.AllowNegative = false;
            this.tbHeight.AllowZero = true;
            this.tbHeight.DecimalPlaces = 2;
            this.tbHeight.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tbHeight.DoubleValue = 5D;
            this.tbHeight.Format = "";
            this.tbHeight.IntValue = 5;
            resources.ApplyResources(this.tbHeight, "tbHeight");
            this.tbHeight.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.tbHeight.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.ValidNumber = false;
            // 
            // lbServiceProvider
            // 
            resources.ApplyResources(this.lbServiceProvider, "lbServiceProvider");
            this.lbServiceProvider.Name = "lbServiceProvider";
            // 
            // cbServiceProvider
            // 
            resources.ApplyResources(this.cbServiceProvider, "cbServiceProvider");
            this.cbServiceProvider.FormattingEnabled = true;
            this.cbServiceProvider.Items.AddRange(new object[] {
            resources.GetString("cbServiceProvider.Items"),
            resources.GetString("cbServiceProvider.Items1"),
            resources.GetString("cbServiceProvider.Items2"),
            resources.GetString("cbServiceProvider.Items3"),
            resources.GetString("cbServiceProvider.Items4")});
            this.cbServiceProvider.Name = "cbServiceProvider";
            this.cbServiceProvider.SelectedIndexChanged += new System.EventHandler(this.cbServiceProvider_SelectedIndexChanged);
            // 
            // lbImageMode
            // 
            resources.ApplyResources(this.lbImageMode, "lbImageMode");
            this.lbImageMode.Name = "lbImageMode";
            // 
            // cbImageMode
            // 
            this.cbImageMode.FormattingEnabled = true;
            resources.ApplyResources(this.cbImageMode, "cbImageMode");
            this.cbImageMode.Name = "cbImageMode";
            // 
            // tbHeightFromDwg
            // 
            resources.ApplyResources(this.tbHeightFromDwg, "tbHeightFromDwg");
            this.tbHeightFromDwg.Name = "tbHeightFromDwg";
            // 
            // tbWidthFromDWG
            // 
            resources.ApplyResources(this.tbWidthFromDWG, "tbWidthFromDWG");
            this.tbWidthFromDWG.Name = "tbWidthFromDWG";
            // 
            // nudCustomDist
            // 
            resources.ApplyResources(this.nudCustomDist, "nudCustomDist");
            this.nudCustomDist.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudCustomDist.Name = "nudCustomDist";
            this.nudCustomDist.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbPaperSize
            // 
            resources.ApplyResources(this.lbPaperSize, "lbPaperSize");
            this.lbPaperSize.Name = "lbPaperSize";
            // 
            // cbPaperSize
            // 
            this.cbPaperSize.FormattingEnabled = true;
            resources.ApplyResources(this.cbPaperSize, "cbPaperSize");
            this.cbPaperSize.Name = "cbPaperSize";
            // 
            // cbOriginalProjection
            // 
            resources.ApplyResources(this.cbOriginalProjection, "cbOriginalProjection");
            this.cbOriginalProjection.Name = "cbOriginalProjection";
            this.cbOriginalProjection.UseVisualStyleBackColor = true;
            // 
            // cbPaperProjection
            // 
            resources.ApplyResources(this.cbPaperProjection, "cbPaperProjection");
            this.cbPaperProjection.Checked = true;
            this.cbPaperProjection.Name = "cbPaperProjection";
            this.cbPaperProjection.TabStop = true;
            this.cbPaperProjection.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btHelp
            // 
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // lbPixelSizeFromDwg
            // 
            resources.ApplyResources(this.lbPixelSizeFromDwg, "lbPixelSizeFromDwg");
            this.lbPixelSizeFromDwg.Name = "lbPixelSizeFromDwg";
            // 
            // lbPixelSize
            // 
            resources.ApplyResources(this.lbPixelSize, "lbPixelSize");
            this.lbPixelSize.Name = "lbPixelSize";
            // 
            // cbPixelUnits
            // 
            this.cbPixelUnits.FormattingEnabled = true;
            resources.ApplyResources(this.cbPixelUnits, "cbPixelUnits");
            this.cbPixelUnits.Name = "cbPixelUnits";
            this.cbPixelUnits.SelectedIndexChanged += new System.EventHandler(this.cbPixelUnits_SelectedIndexChanged);
            // 
            // lbImageInserted
            // 
            resources.ApplyResources(this.lbImageInserted, "lbImageInserted");
            this.lbImageInserted.Name = "lbImageInserted";
            // 
            // lbQuality
            // 
            resources.ApplyResources(this.lbQuality, "lbQuality");
            this.lbQuality.Name = "lbQuality";
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            // 
            // gbLayer
            // 
            this.gbLayer.Controls.Add(this.rbOnLayer0);
            this.gbLayer.Controls.Add(this.rbOnOriginalLayer);
            resources.ApplyResources(this.gbLayer, "gbLayer");
            this.gbLayer.Name = "gbLayer";
            this.gbLayer.TabStop = false;
            // 
            // rbOnLayer0
            // 
            resources.ApplyResources(this.rbOnLayer0, "rbOnLayer0");
            this.rbOnLayer0.Checked = true;
            this.rbOnLayer0.Name = "rbOnLayer0";
            this.rbOnLayer0.TabStop = true;
            this.rbOnLayer0.UseVisualStyleBackColor = true;
            // 
            // rbOnOriginalLayer
            // 
            resources.ApplyResources(this.rbOnOriginalLayer, "rbOnOriginalLayer");
            this.rbOnOriginalLayer.Name = "rbOnOriginalLayer";
            this.rbOnOriginalLayer.UseVisualStyleBackColor = true;
            // 
            // cb57JpgFormat
            // 
            resources.ApplyResources(this.cb57JpgFormat, "cb57JpgFormat");
            this.cb57JpgFormat.Name = "cb57JpgFormat";
            this.cb57JpgFormat.UseVisualStyleBackColor = true;
            // 
            // tbMapScale
            // 
            this.tbMapScale.AllowNegative = true;
            this.tbMapScale.AllowZero = true;
            this.tbMapScale.DecimalPlaces = 2;
            this.tbMapScale.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tbMapScale.DoubleValue = 100D;
            this.tbMapScale.Format = "";
            this.tbMapScale.IntValue = 100;
            resources.ApplyResources(this.tbMapScale, "tbMapScale");
            this.tbMapScale.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.tbMapScale.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tbMapScale.Name = "tbMapScale";
            this.tbMapScale.ValidNumber = false;
            // 
            // tbQuality
            // 
            this.tbQuality.AllowNegative = false;
            this.tbQuality.AllowZero = false;
            this.tbQuality.DecimalPlaces = 6;
            this.tbQuality.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbQuality.DoubleValue = 1D;
            this.tbQuality.Format = "";
            this.tbQuality.IntValue = 1;
            resources.ApplyResources(this.tbQuality, "tbQuality");
            this.tbQuality.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.tbQuality.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.tbQuality.Name = "tbQuality";
            this.tbQuality.ValidNumber = false;
            // 
            // cbCreateSigpac
            // 
            resources.ApplyResources(this.cbCreateSigpac, "cbCreateSigpac");
            this.cbCreateSigpac.Name = "cbCreateSigpac";
            this.cbCreateSigpac.UseVisualStyleBackColor = true;
            // 
            // btPreview
            // 
            this.btPreview.BackColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.btPreview, "btPreview");
            this.btPreview.ForeColor = System.Drawing.Color.White;
            this.btPreview.Name = "btPreview";
            this.btPreview.UseVisualStyleBackColor = false;
            this.btPreview.Click += new System.EventHandler(this.btPreview_Click);
            // 
            // frmImportImageGEOptions
            // 
            this.AcceptButton = this.btOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.Controls.Add(this.btPreview);
            this.Controls.Add(this.cbCreateSigpac);
            this.Controls.Add(this.cb57JpgFormat);
            this.Controls.Add(this.gbLayer);
            this.Controls.Add(this.tbMapScale);
            this.Controls.Add(this.lbQuality);
            this.Controls.Add(this.lbImageInserted);
            this.Controls.Add(this.tbQuality);
            this.Controls.Add(this.lbPixelSizeFromDwg);
            this.Controls.Add(this.lbPixelSize);
            this.Controls.Add(this.cbPixelUnits);
            this.Controls.Add(this.gbServer);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.gbImage);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gbScale);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportImageGEOptions";
            this.ShowInTaskbar = false;
            this.gbServer.ResumeLayout(false);
            this.gbServer.PerformLayout();
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbProxyPort)).EndInit();
            this.gbImage.ResumeLayout(false);
            this.gbImage.PerformLayout();
            this.gbScale.ResumeLayout(false);
            this.gbScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCustomDist)).EndInit();
            this.gbLayer.ResumeLayout(false);
            this.gbLayer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls; the radio and check defaults set in InitializeComponent apply
        /// until LoadSettings finds saved values.
        /// </summary>
        private System.Windows.Forms.GroupBox gbServer;
        private System.Windows.Forms.GroupBox gbProxy;
        private System.Windows.Forms.Label lbPassw;
        private NumericTextBox tbPassw;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.NumericUpDown cbProxyPort;
        private System.Windows.Forms.CheckBox cbProxy;
        private System.Windows.Forms.GroupBox gbImage;
        private System.Windows.Forms.RadioButton rbPixel;
        private System.Windows.Forms.RadioButton rbPaper;
        private System.Windows.Forms.GroupBox gbScale;
        private System.Windows.Forms.RadioButton cbOriginalProjection;
        private System.Windows.Forms.RadioButton cbPaperProjection;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.CheckBox cb57clipOriginal;
        private System.Windows.Forms.CheckBox cb57GE105;
        private System.Windows.Forms.Label tbHeightFromDwg;
        private System.Windows.Forms.Label tbWidthFromDWG;
        private System.Windows.Forms.NumericUpDown nudCustomDist;
        private System.Windows.Forms.Label lbPaperSize;
        private System.Windows.Forms.ComboBox cbPaperSize;
        private System.Windows.Forms.Label lbServiceProvider;
        private System.Windows.Forms.ComboBox cbServiceProvider;
        private System.Windows.Forms.Label lbImageMode;
        private System.Windows.Forms.ComboBox cbImageMode;
        private NumericTextBox tbQuality;
        private System.Windows.Forms.Label lbPixelSizeFromDwg;
        private System.Windows.Forms.Label lbPixelSize;
        private System.Windows.Forms.ComboBox cbPixelUnits;
        private System.Windows.Forms.RadioButton rbWithGE;
        private System.Windows.Forms.Label lbImageInserted;
        private System.Windows.Forms.Label lbQuality;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private NumericTextBox tbMapScale;
        private System.Windows.Forms.GroupBox gbLayer;
        private System.Windows.Forms.RadioButton rbOnLayer0;
        private System.Windows.Forms.RadioButton rbOnOriginalLayer;
        private System.Windows.Forms.CheckBox cb57Area;
        private System.Windows.Forms.Label lbAltitude;
        private NumericTextBox tbHeight;
        private System.Windows.Forms.CheckBox cb57JpgFormat;
        private System.Windows.Forms.CheckBox cbCreateSigpac;
        private System.Windows.Forms.Button btPreview;
    }
}
