/*
 * Windows Forms dialog that collects the settings for capturing a georeferenced map image: where
 * the file goes and how its path is stored, colour mode, resolution, margin, clipping and curve
 * smoothing, plus a few flags. The constructor builds the controls, applies localized texts and
 * then restores the last saved choices from AppConfig.cfg. The user must first run the
 * georeference form passed in, which supplies geoParams, because Accept refuses to finish without
 * them. Accept then asks for an output file, packs every choice into one parenthesized string
 * exposed as LispString, saves the settings and closes with OK, so callers should read LispString
 * and Geoparams only after an OK result.
 */
using System;
using AMS.Profile;
using System.ComponentModel;
using System.Windows.Forms;


namespace SOLRERO
{
    public class frmGrabMapImage : Form
    {
        /// <summary>
        /// Call order matters: SetLocalization adds the resolution items before LoadConfigSettings
        /// sets cboImageRes.SelectedIndex, and setting an index on an empty combo box throws, which
        /// the catch in LoadConfigSettings would swallow, leaving every later setting at its
        /// designer default. dwgFolder stays null when dwgPath is null or empty, and the Accept
        /// handler treats that as an unsaved drawing.
        /// </summary>
        public  frmGrabMapImage(string dwgPath, ref frmGeoRefDWG geoRefForm)
        {

            InitializeComponent();
            SetLocalization();
            LoadConfigSettings();
            this.geoParams = null;
            this.geoRefForm = geoRefForm;
            string path = dwgPath;
            if (!string.IsNullOrEmpty(path))
            {
                this.dwgFolder = System.IO.Path.GetDirectoryName(path);
            }
            this.imageFormat = ImageFileFormat.BMP;

        }


        /// <summary>
        /// Translated texts replace the designer texts only when Interface._messageDoc is set,
        /// while the resolution items and path radio texts are set either way. The five resolution
        /// items are added in a fixed order, so positions 0 to 4 are exactly the index written into
        /// LispString and stored as ImageResolution.
        /// </summary>
        void SetLocalization()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(701);
                this.btnAccept.Text = Functions.GetTranslatedMessage(5);
                this.btnCancel.Text = Functions.GetTranslatedMessage(6);
                this.btnHelp.Text = Functions.GetTranslatedMessage(8);
                this.chkClipImage.Text = Functions.GetTranslatedMessage(156);
                this.chkHideImageFrame.Text = Functions.GetTranslatedMessage(157);
                this.groupBox2.Text = Functions.GetTranslatedMessage(131);
                this.groupBox3.Text = Functions.GetTranslatedMessage(130);
                this.groupBox4.Text = Functions.GetTranslatedMessage(159);
                this.grpClipImage.Text = Functions.GetTranslatedMessage(160);
                this.label12.Text = Functions.GetTranslatedMessage(161);
                this.label4.Text = Functions.GetTranslatedMessage(162);
                this.rbtnImageCaptureColor.Text = Functions.GetTranslatedMessage(146);
                this.rbtnImageCaptureGrayScale.Text = Functions.GetTranslatedMessage(145);
                this.lblImageRes.Text = Functions.GetTranslatedMessage(686, "Image resolution:");
                this.lblMargin.Text = Functions.GetTranslatedMessage(687, "Margin around image:");
                this.btnGeolocatePoly.Text = Functions.GetTranslatedMessage(700,"Geolocate selected polyline...");
                this.chkSaveGeoParamsToDWG.Text = Functions.GetTranslatedMessage(703,"Save georeference parameters in current drawing");
                this.rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Full path");
                this.rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "No path");
                this.rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Relative path");
                this.chkBindImage.Text = Functions.GetTranslatedMessage(581);
                this.chkEnhanceImage.Text = Functions.GetTranslatedMessage(1992, "Use AI to enhance image.");

            }
            
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(682, "Normal"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(683, "Medium"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(684, "High"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(860, "Higher"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(855, "Maximum"));
             cboImageRes.SelectedIndex = 0;

            rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Full path");
            rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "No path");
            rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Relative path");

            btnAccept.Focus();


        }

        /// <summary>
        /// Null until a geolocation in the georeference form ends with OK.
        /// </summary>
        public double[] Geoparams { get => this.geoParams;}

        /// <summary>
        /// Filled only by the Accept handler, so it keeps its previous value when the dialog is
        /// cancelled or the file choice is abandoned.
        /// </summary>
        public string LispString { get => this.lispString;
            set => this.lispString = value; }



        /// <summary>
        /// Loops on the save dialog until a file that is not locked yields a stored path for the
        /// chosen path mode, then serializes the settings. Returning early from the file dialog or
        /// the unsaved-drawing prompt leaves the form open and LispString untouched.
        /// </summary>
        void btnAccept_Click(object sender, EventArgs e)
        {
            if (this.geoParams == null)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(699, "Please geolocate polyline before closing this form"), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                string str = "";
                bool flag = false;
                string str2 = "";
                while (!flag)
                {
                    // The enum value is used directly as the dialog's 1-based FilterIndex, and the
                    // chosen index is cast back into imageFormat after the dialog closes, so the
                    // enum order must follow the filter order BMP, JPEG, TIFF, GIF, PNG.
                    SaveFileDialog saveFileDialog = new SaveFileDialog()
                    {
                        Title = Functions.GetTranslatedMessage(364, "Save image file"),
                        FileName = "",
                        Filter = Functions.GetTranslatedMessage(365, "BMP file") + "|*.bmp|" + Functions.GetTranslatedMessage(366, "JPEG file") + "|*.jpg|" + Functions.GetTranslatedMessage(367, "TIFF file") + "|*.tif|" + Functions.GetTranslatedMessage(-1, "GIF") + "|*.gif|" + Functions.GetTranslatedMessage(-1, "PNG") + "|*.png||",
                        FilterIndex = (int)this.imageFormat
                    };
                    // With the no-path or relative-path option the dialog opens in the drawing's
                    // folder, where a bare name or a relative path resolves; with full path it
                    // opens in the dialog's default folder.
                    if (this.rbtnNoPath.Checked)
                    {
                        if (!string.IsNullOrEmpty(this.dwgFolder))
                        {
                            saveFileDialog.InitialDirectory = this.dwgFolder;
                        }
                    }
                    else if (this.rbtnRelativePath.Checked)
                    {
                        if (!string.IsNullOrEmpty(this.dwgFolder))
                        {
                            saveFileDialog.InitialDirectory = this.dwgFolder;
                        }
                    }
                    // A new dialog is created on each pass of the loop, so a rejected choice
                    // simply reopens it.
                    if (saveFileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                    str = saveFileDialog.FileName;
                    this.imageFormat = (ImageFileFormat)saveFileDialog.FilterIndex;
                    // A locked file only shows a message; flag stays false and the loop asks
                    // again.
                    if (Functions.IsFileLocked(str))
                    {
                        MessageBox.Show(Functions.GetTranslatedMessage(804, "Selected file is already already being used by an application or process. Please select another file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // str keeps the full path in every case, while str2 is the form stored for
                        // the image: the file name only, the full path, or a relative path.
                        if (this.rbtnNoPath.Checked)
                        {
                            str2 = System.IO.Path.GetFileName(str);
                            flag = true;
                            continue;
                        }
                        if (this.rbtnFullPath.Checked)
                        {
                            str2 = str;
                            flag = true;
                            continue;
                        }
                        if (this.rbtnRelativePath.Checked)
                        {
                            // With no drawing folder there is nothing to be relative to, so OK
                            // falls back to the full path and Cancel abandons Accept.
                            if (string.IsNullOrEmpty(this.dwgFolder))
                            {
                                if (MessageBox.Show(Functions.GetTranslatedMessage(798, "Current drawing must be saved before attaching an image with a relative path. The image will be assigned a full path."), "CAD-Earth", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                                {
                                    return;
                                }
                                str2 = str;
                                flag = true;
                                continue;
                            }
                            // The result is accepted when it is the bare file name (same folder as
                            // the drawing), starts with "..", or has no colon; for example "x.bmp"
                            // or "..\\maps\\x.bmp" pass.
                            string relativePath = Functions.GetRelativePath(str, this.dwgFolder);
                            // A file that can't be reached relatively comes back as an absolute
                            // file: URI, the only form that holds a colon.
                            if (relativePath.Equals(System.IO.Path.GetFileName(str), StringComparison.OrdinalIgnoreCase) || relativePath.Substring(0, 2).Equals("..") || !relativePath.Contains(":"))
                            {
                                str2 = relativePath;
                                flag = true;
                                continue;
                            }
                            // After this message flag is still false, so the loop reopens the file
                            // dialog.
                            MessageBox.Show(Functions.GetTranslatedMessage(799, "Relative path can't be extracted from current drawing file path."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                // Fields are positional and separated by single spaces: full path, stored path,
                // colour flag, resolution index, extension, margin, clip flag, hide-frame flag,
                // maximum segment length, deflection angle, save-georeference flag, bind flag,
                // enhance flag. Example: ("C:/m/x.jpg" "x.jpg" 1 0 "JPG" 5 1 1 20 15 0 0 0).
                // Inserting or reordering a field shifts every later position for its reader.
                this.LispString = "(";
                LispString = LispString + "\"" + str.Replace('\\', '/') + "\"";
                LispString = LispString + " " + "\"" + str2.Replace('\\', '/') + "\"";
                this.LispString = this.LispString + (this.rbtnImageCaptureColor.Checked ? " 1" : " 0");
                this.LispString = this.LispString + " " + this.cboImageRes.SelectedIndex.ToString();
                // Drops the leading dot and uppercases, so ".jpg" becomes "JPG".
                string str1 = System.IO.Path.GetExtension(str).Substring(1).ToUpper();    
                this.LispString = this.LispString + " " + "\"" + str1 + "\"";
                this.LispString = this.LispString + " " + this.numMargin.Value.ToString();
                this.LispString = this.LispString + (this.chkClipImage.Checked ? " 1" : " 0");
                this.LispString = this.LispString + (this.chkHideImageFrame.Checked ? " 1" : " 0");
                // Formatted with the en-US culture so the value always uses a decimal point and
                // cannot be mistaken for a field separator.
                this.LispString = this.LispString + " " + this.ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS);
                this.LispString = this.LispString + " " + this.numDeflectionAngle.Value.ToString();
                this.LispString = this.LispString + (this.chkSaveGeoParamsToDWG.Checked ? " 1" : " 0");
                this.LispString = this.LispString + (this.chkBindImage.Checked ? " 1" : " 0");
                this.LispString = this.LispString + (this.chkEnhanceImage.Checked ? " 1" : " 0");

                LispString += ")";

                // Settings are saved only on a completed Accept; Cancel closes through btnCancel's
                // DialogResult without saving.
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.SaveConfigSettings();
                base.Close();
            }
        }

        /// <summary>
        /// Writes every option under the GEGrabImage section of AppConfig.cfg in the application
        /// folder; any failure is swallowed, so the dialog still closes with OK.
        /// </summary>
        void SaveConfigSettings()
        {
            try
            {
                Profile _profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                _profile.SetValue("GEGrabImage", "ImageCaptureFullColor", rbtnImageCaptureColor.Checked);
                _profile.SetValue("GEGrabImage", "ImageCaptureGrayScale", rbtnImageCaptureGrayScale.Checked);
                _profile.SetValue("GEGrabImage", "ImageClip", chkClipImage.Checked);
                _profile.SetValue("GEGrabImage", "ImageHideFrame", chkHideImageFrame.Checked);
                _profile.SetValue("GEGrabImage", "ImageClipCurveMaxSegLength",  ntxbMaxSegLength.DoubleValue);
                _profile.SetValue("GEGrabImage", "ImageClipMaxDefAngle", numDeflectionAngle.Value);
                _profile.SetValue("GEGrabImage", "ImageResolution", cboImageRes.SelectedIndex);
                _profile.SetValue("GEGrabImage", "ImageMarginPercent", numMargin.Value);
                _profile.SetValue("GEGrabImage", "ImageSaveGeoparamsInDWG",chkSaveGeoParamsToDWG.Checked);
                _profile.SetValue("GEGrabImage", "ImageFullPath", rbtnFullPath.Checked);
                _profile.SetValue("GEGrabImage", "ImageNoPath", rbtnNoPath.Checked);
                _profile.SetValue("GEGrabImage", "ImageRelativePath", rbtnRelativePath.Checked);
                _profile.SetValue("GEGrabImage", "ImageFormatIndex", (int) imageFormat);
                _profile.SetValue("GEGrabImage", "BindImage", chkBindImage.Checked);
                _profile.SetValue("GEGrabImage", "EnhanceImage", chkEnhanceImage.Checked);
            }
            catch  { }
        }

        /// <summary>
        /// Reads keys in the order shown; the first key that is missing or fails to parse throws,
        /// and the catch leaves that control and every later one at its designer default. Numbers
        /// are parsed with the en-US culture to match how they are formatted.
        /// </summary>
        void LoadConfigSettings()
        {
            try
            {
                Profile _profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                rbtnImageCaptureColor.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "ImageCaptureFullColor"));
                rbtnImageCaptureGrayScale.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "ImageCaptureGrayScale"));
                chkClipImage.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "ImageClip"));
                chkHideImageFrame.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "ImageHideFrame"));
                ntxbMaxSegLength.DoubleValue = double.Parse((string)_profile.GetValue("GEGrabImage", "ImageClipCurveMaxSegLength"),Interface._cInfoEnUS);
                numDeflectionAngle.Value = System.Decimal.Parse((string)_profile.GetValue("GEGrabImage", "ImageClipMaxDefAngle"), Interface._cInfoEnUS);
                cboImageRes.SelectedIndex = int.Parse((string)_profile.GetValue("GEGrabImage", "ImageResolution"), Interface._cInfoEnUS);
                numMargin.Value = System.Decimal.Parse((string)_profile.GetValue("GEGrabImage", "ImageMarginPercent"), Interface._cInfoEnUS);
                chkSaveGeoParamsToDWG.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "ImageSaveGeoparamsInDWG"));
                // Checking one radio button of the group clears its siblings, so with exactly one
                // stored value true the restored selection matches what was saved.
                rbtnRelativePath.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "ImageRelativePath"));
                rbtnFullPath.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "ImageFullPath"));
                rbtnNoPath.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "ImageNoPath"));
                imageFormat = (ImageFileFormat) int.Parse((string)_profile.GetValue("GEGrabImage", "ImageFormatIndex"));
                chkBindImage.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "BindImage"));
                chkEnhanceImage.Checked = bool.Parse((string)_profile.GetValue("GEGrabImage", "EnhanceImage"));
            }
            catch { }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens topic 320 of the application's help file.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, 320.ToString());
        }

        /// <summary>
        /// Shows the shared georeference form modally; only an OK result replaces geoParams, so
        /// cancelling keeps any earlier geolocation.
        /// </summary>
        private void btnGeolocatePoly_Click(object sender, EventArgs e)
        {
            geoRefForm.ShowDialog(this); 
            if (geoRefForm.DialogResult == DialogResult.OK)
            {
              geoParams =   geoRefForm.GeoRefParams;
            }
        }

        /// <summary>
        /// Writing parameters to a file needs a completed geolocation, the same precondition as
        /// Accept.
        /// </summary>
        private void btnSaveGeoRefParams_Click(object sender, EventArgs e)
        { 
            if (geoParams != null)
            {
                Functions.SaveGeoRefParams(geoParams, this);
            }
            else
                MessageBox.Show(this, Functions.GetTranslatedMessage(704, "Please geolocate polyline before saving georeference paramaters to file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

        }


        #region  vars
        /// <summary>
        /// Set only by btnGeolocatePoly_Click; null means Accept and saving parameters are refused.
        /// </summary>
        double[] geoParams;
        frmGeoRefDWG geoRefForm;
        /// <summary>
        /// Null for an unsaved drawing; decides the dialog's start folder and whether a relative
        /// path can be built.
        /// </summary>
        string dwgFolder;
        /// <summary>
        /// Kept between passes of the Accept loop so the save dialog reopens on the last chosen
        /// format.
        /// </summary>
        ImageFileFormat imageFormat;
        string lispString;
        IContainer components;
        #endregion




        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  InitializeComponent

        /// <summary>
        /// Designer-built layout. The defaults set here, such as relative path, full colour,
        /// clipping with hidden frame, margin 5, deflection angle 15 and segment length 20, apply
        /// only when LoadConfigSettings cannot restore a value. chkEnhanceImage is hidden, yet its
        /// checked state is still written into LispString and the settings file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrabMapImage));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkHideImageFrame = new System.Windows.Forms.CheckBox();
            this.grpClipImage = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.chkClipImage = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnRelativePath = new System.Windows.Forms.RadioButton();
            this.rbtnNoPath = new System.Windows.Forms.RadioButton();
            this.rbtnFullPath = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnImageCaptureGrayScale = new System.Windows.Forms.RadioButton();
            this.rbtnImageCaptureColor = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMargin = new System.Windows.Forms.Label();
            this.cboImageRes = new System.Windows.Forms.ComboBox();
            this.numMargin = new System.Windows.Forms.NumericUpDown();
            this.lblImageRes = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnGeolocatePoly = new System.Windows.Forms.Button();
            this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
            this.chkSaveGeoParamsToDWG = new System.Windows.Forms.CheckBox();
            this.chkBindImage = new System.Windows.Forms.CheckBox();
            this.chkEnhanceImage = new System.Windows.Forms.CheckBox();
            this.groupBox4.SuspendLayout();
            this.grpClipImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkHideImageFrame);
            this.groupBox4.Controls.Add(this.grpClipImage);
            this.groupBox4.Controls.Add(this.chkClipImage);
            this.groupBox4.Location = new System.Drawing.Point(26, 242);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 171);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Image clipping";
            // 
            // chkHideImageFrame
            // 
            this.chkHideImageFrame.AutoSize = true;
            this.chkHideImageFrame.Checked = true;
            this.chkHideImageFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideImageFrame.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHideImageFrame.Location = new System.Drawing.Point(67, 42);
            this.chkHideImageFrame.Name = "chkHideImageFrame";
            this.chkHideImageFrame.Size = new System.Drawing.Size(108, 17);
            this.chkHideImageFrame.TabIndex = 1;
            this.chkHideImageFrame.Text = "Hide image frame";
            this.chkHideImageFrame.UseVisualStyleBackColor = true;
            // 
            // grpClipImage
            // 
            this.grpClipImage.Controls.Add(this.label12);
            this.grpClipImage.Controls.Add(this.ntxbMaxSegLength);
            this.grpClipImage.Controls.Add(this.label4);
            this.grpClipImage.Controls.Add(this.numDeflectionAngle);
            this.grpClipImage.Location = new System.Drawing.Point(4, 74);
            this.grpClipImage.Name = "grpClipImage";
            this.grpClipImage.Size = new System.Drawing.Size(285, 85);
            this.grpClipImage.TabIndex = 2;
            this.grpClipImage.TabStop = false;
            this.grpClipImage.Text = "Curve smoothness";
            // 
            // label12
            // 
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(166, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "Maximum segment length:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ntxbMaxSegLength
            // 
            this.ntxbMaxSegLength.AllowNegative = true;
            this.ntxbMaxSegLength.AllowZero = true;
            this.ntxbMaxSegLength.DecimalPlaces = 2;
            this.ntxbMaxSegLength.DecimalValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ntxbMaxSegLength.DoubleValue = 20D;
            this.ntxbMaxSegLength.Format = "0.00";
            this.ntxbMaxSegLength.IntValue = 20;
            this.ntxbMaxSegLength.Location = new System.Drawing.Point(193, 19);
            this.ntxbMaxSegLength.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbMaxSegLength.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ntxbMaxSegLength.Name = "ntxbMaxSegLength";
            this.ntxbMaxSegLength.Size = new System.Drawing.Size(47, 20);
            this.ntxbMaxSegLength.TabIndex = 0;
            this.ntxbMaxSegLength.Text = "20.00";
            this.ntxbMaxSegLength.ValidNumber = false;
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(9, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Maximum deflection angle:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numDeflectionAngle
            // 
            this.numDeflectionAngle.Location = new System.Drawing.Point(194, 55);
            this.numDeflectionAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numDeflectionAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDeflectionAngle.Name = "numDeflectionAngle";
            this.numDeflectionAngle.Size = new System.Drawing.Size(46, 20);
            this.numDeflectionAngle.TabIndex = 1;
            this.numDeflectionAngle.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // chkClipImage
            // 
            this.chkClipImage.AutoSize = true;
            this.chkClipImage.Checked = true;
            this.chkClipImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClipImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkClipImage.Location = new System.Drawing.Point(67, 19);
            this.chkClipImage.Name = "chkClipImage";
            this.chkClipImage.Size = new System.Drawing.Size(74, 17);
            this.chkClipImage.TabIndex = 0;
            this.chkClipImage.Text = "Clip image";
            this.chkClipImage.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnRelativePath);
            this.groupBox3.Controls.Add(this.rbtnNoPath);
            this.groupBox3.Controls.Add(this.rbtnFullPath);
            this.groupBox3.Location = new System.Drawing.Point(28, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(294, 95);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Image file path type";
            // 
            // rbtnRelativePath
            // 
            this.rbtnRelativePath.AutoSize = true;
            this.rbtnRelativePath.Checked = true;
            this.rbtnRelativePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnRelativePath.Location = new System.Drawing.Point(103, 18);
            this.rbtnRelativePath.Name = "rbtnRelativePath";
            this.rbtnRelativePath.Size = new System.Drawing.Size(88, 17);
            this.rbtnRelativePath.TabIndex = 6;
            this.rbtnRelativePath.TabStop = true;
            this.rbtnRelativePath.Text = "Relative path";
            this.rbtnRelativePath.UseVisualStyleBackColor = true;
            // 
            // rbtnNoPath
            // 
            this.rbtnNoPath.AutoSize = true;
            this.rbtnNoPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnNoPath.Location = new System.Drawing.Point(103, 64);
            this.rbtnNoPath.Name = "rbtnNoPath";
            this.rbtnNoPath.Size = new System.Drawing.Size(63, 17);
            this.rbtnNoPath.TabIndex = 5;
            this.rbtnNoPath.Text = "No path";
            this.rbtnNoPath.UseVisualStyleBackColor = true;
            // 
            // rbtnFullPath
            // 
            this.rbtnFullPath.AutoSize = true;
            this.rbtnFullPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnFullPath.Location = new System.Drawing.Point(103, 41);
            this.rbtnFullPath.Name = "rbtnFullPath";
            this.rbtnFullPath.Size = new System.Drawing.Size(65, 17);
            this.rbtnFullPath.TabIndex = 4;
            this.rbtnFullPath.Text = "Full path";
            this.rbtnFullPath.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnImageCaptureGrayScale);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureColor);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblMargin);
            this.groupBox2.Controls.Add(this.cboImageRes);
            this.groupBox2.Controls.Add(this.numMargin);
            this.groupBox2.Controls.Add(this.lblImageRes);
            this.groupBox2.Location = new System.Drawing.Point(28, 107);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 129);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Image capture";
            // 
            // rbtnImageCaptureGrayScale
            // 
            this.rbtnImageCaptureGrayScale.AutoSize = true;
            this.rbtnImageCaptureGrayScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnImageCaptureGrayScale.Location = new System.Drawing.Point(141, 32);
            this.rbtnImageCaptureGrayScale.Name = "rbtnImageCaptureGrayScale";
            this.rbtnImageCaptureGrayScale.Size = new System.Drawing.Size(72, 17);
            this.rbtnImageCaptureGrayScale.TabIndex = 1;
            this.rbtnImageCaptureGrayScale.TabStop = true;
            this.rbtnImageCaptureGrayScale.Text = "Grayscale";
            this.rbtnImageCaptureGrayScale.UseVisualStyleBackColor = true;
            // 
            // rbtnImageCaptureColor
            // 
            this.rbtnImageCaptureColor.AutoSize = true;
            this.rbtnImageCaptureColor.Checked = true;
            this.rbtnImageCaptureColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnImageCaptureColor.Location = new System.Drawing.Point(37, 32);
            this.rbtnImageCaptureColor.Name = "rbtnImageCaptureColor";
            this.rbtnImageCaptureColor.Size = new System.Drawing.Size(67, 17);
            this.rbtnImageCaptureColor.TabIndex = 0;
            this.rbtnImageCaptureColor.TabStop = true;
            this.rbtnImageCaptureColor.Text = "Full color";
            this.rbtnImageCaptureColor.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(250, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "%";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMargin
            // 
            this.lblMargin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMargin.Location = new System.Drawing.Point(7, 88);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(163, 18);
            this.lblMargin.TabIndex = 0;
            this.lblMargin.Text = "Margin around image:";
            this.lblMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboImageRes
            // 
            this.cboImageRes.FormattingEnabled = true;
            this.cboImageRes.Location = new System.Drawing.Point(177, 60);
            this.cboImageRes.Name = "cboImageRes";
            this.cboImageRes.Size = new System.Drawing.Size(111, 21);
            this.cboImageRes.TabIndex = 3;
            // 
            // numMargin
            // 
            this.numMargin.Location = new System.Drawing.Point(176, 90);
            this.numMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargin.Name = "numMargin";
            this.numMargin.Size = new System.Drawing.Size(69, 20);
            this.numMargin.TabIndex = 4;
            this.numMargin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblImageRes
            // 
            this.lblImageRes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblImageRes.Location = new System.Drawing.Point(3, 60);
            this.lblImageRes.Name = "lblImageRes";
            this.lblImageRes.Size = new System.Drawing.Size(167, 18);
            this.lblImageRes.TabIndex = 0;
            this.lblImageRes.Text = "Image resolution:";
            this.lblImageRes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(219, 566);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(67, 26);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "Help...";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(140, 566);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(56, 566);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(67, 26);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnGeolocatePoly
            // 
            this.btnGeolocatePoly.Location = new System.Drawing.Point(26, 419);
            this.btnGeolocatePoly.Name = "btnGeolocatePoly";
            this.btnGeolocatePoly.Size = new System.Drawing.Size(297, 36);
            this.btnGeolocatePoly.TabIndex = 3;
            this.btnGeolocatePoly.Text = "Geolocate selected polyline...";
            this.btnGeolocatePoly.UseVisualStyleBackColor = true;
            this.btnGeolocatePoly.Click += new System.EventHandler(this.btnGeolocatePoly_Click);
            // 
            // btnSaveGeoRefParams
            // 
            this.btnSaveGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveGeoRefParams.Location = new System.Drawing.Point(26, 457);
            this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
            this.btnSaveGeoRefParams.Size = new System.Drawing.Size(296, 36);
            this.btnSaveGeoRefParams.TabIndex = 4;
            this.btnSaveGeoRefParams.Text = "Save georeference parameters to file...";
            this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
            this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
            // 
            // chkSaveGeoParamsToDWG
            // 
            this.chkSaveGeoParamsToDWG.AutoSize = true;
            this.chkSaveGeoParamsToDWG.Location = new System.Drawing.Point(26, 499);
            this.chkSaveGeoParamsToDWG.Name = "chkSaveGeoParamsToDWG";
            this.chkSaveGeoParamsToDWG.Size = new System.Drawing.Size(259, 17);
            this.chkSaveGeoParamsToDWG.TabIndex = 5;
            this.chkSaveGeoParamsToDWG.Text = "Save georeference parameters in current drawing";
            this.chkSaveGeoParamsToDWG.UseVisualStyleBackColor = true;
            // 
            // chkBindImage
            // 
            this.chkBindImage.AutoSize = true;
            this.chkBindImage.Location = new System.Drawing.Point(26, 521);
            this.chkBindImage.Name = "chkBindImage";
            this.chkBindImage.Size = new System.Drawing.Size(152, 17);
            this.chkBindImage.TabIndex = 9;
            this.chkBindImage.Text = "Save image within drawing";
            this.chkBindImage.UseVisualStyleBackColor = true;
            // 
            // chkEnhanceImage
            // 
            this.chkEnhanceImage.AutoSize = true;
            this.chkEnhanceImage.Location = new System.Drawing.Point(26, 543);
            this.chkEnhanceImage.Name = "chkEnhanceImage";
            this.chkEnhanceImage.Size = new System.Drawing.Size(141, 17);
            this.chkEnhanceImage.TabIndex = 10;
            this.chkEnhanceImage.Text = "Use AI to improve image";
            this.chkEnhanceImage.UseVisualStyleBackColor = true;
            this.chkEnhanceImage.Visible = false;
            // 
            // frmGrabMapImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 594);
            this.Controls.Add(this.chkEnhanceImage);
            this.Controls.Add(this.chkBindImage);
            this.Controls.Add(this.chkSaveGeoParamsToDWG);
            this.Controls.Add(this.btnSaveGeoRefParams);
            this.Controls.Add(this.btnGeolocatePoly);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrabMapImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grab map/image";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpClipImage.ResumeLayout(false);
            this.grpClipImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls; the handlers above read their states when building LispString
        /// and when saving settings.
        /// </summary>
        private GroupBox groupBox4;
        private CheckBox chkHideImageFrame;
        private GroupBox grpClipImage;
        private Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private Label label4;
        private NumericUpDown numDeflectionAngle;
        private CheckBox chkClipImage;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private RadioButton rbtnImageCaptureGrayScale;
        private RadioButton rbtnImageCaptureColor;
        private Button btnHelp;
        private Button btnCancel;
        private Button btnAccept;
        private Label lblImageRes;
        private ComboBox cboImageRes;
        private Label label3;
        private Label lblMargin;
        private NumericUpDown numMargin;
        private Button btnGeolocatePoly;
        private Button btnSaveGeoRefParams;
        private CheckBox chkSaveGeoParamsToDWG;
        private RadioButton rbtnRelativePath;
        private RadioButton rbtnNoPath;
        private RadioButton rbtnFullPath;
        private CheckBox chkBindImage;
        private CheckBox chkEnhanceImage;
    }
}
