/*
 * Collects export options in a two-tab modal dialog, restores earlier choices from profile.xml in
 * the application folder, and writes them back only when OK is pressed. The constructor builds the
 * controls, translates their captions, loads the saved values, and then applies fallbacks, in that
 * order. Each of the four color settings is a pair: a label whose Tag holds a ColorType, and a
 * picture box whose BackColor holds the RGB. SetLabelsColor keeps each pair in step, and both
 * CreateLispString and SaveDefualtValues read from them. On OK, CreateLispString fills LispString,
 * which the caller reads after ShowDialog returns.
 */
namespace SOLRERO
{
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// Modal options form. Cancel_Button is wired as the CancelButton with DialogResult.Cancel, so
    /// cancelling closes the form without saving and leaves LispString empty.
    /// </summary>
    public class frmExportObjectsToGEOptions : Form
    {
        /// <summary>
        /// Names the subfolder under Resources\Images\Icons where the preview image is looked up.
        /// It is passed to the icon picker and saved under IconKey.
        /// </summary>
        private string _iconKey;
        /// <summary>
        /// Icon path or link, emitted quoted in the option string and saved under IconPath. It
        /// stays null until the profile supplies it, the picker returns one, or LoadInitialState
        /// sets the fallback.
        /// </summary>
        private string _mapLinkPath;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button Help_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TabPage Objects_Tab;
        private System.Windows.Forms.GroupBox gbPointProps;
        private System.Windows.Forms.Label lblPointName;
        private System.Windows.Forms.TextBox txtPointName;
        private System.Windows.Forms.Label lblPointDescription;
        private System.Windows.Forms.TextBox txtPointDescription;
        private System.Windows.Forms.RadioButton rbtnUseCustomName;
        private System.Windows.Forms.RadioButton rbtnUseObjectName;
        private System.Windows.Forms.Label lblPointColor;
        private System.Windows.Forms.Label lblPointColorCaption;
        private System.Windows.Forms.Button selectPointColor;
        private System.Windows.Forms.PictureBox pbPointColor;
        private System.Windows.Forms.Label lblPointUnits;
        private System.Windows.Forms.Label lblPointTransparency;
        private System.Windows.Forms.NumericUpDown nudPointTransparency;
        private System.Windows.Forms.Label lblPointScale;
        private System.Windows.Forms.NumericUpDown nudPointScale;
        private System.Windows.Forms.GroupBox gbIconProps;
        private System.Windows.Forms.Label lblIconDescription;
        private System.Windows.Forms.PictureBox peIcon;
        private System.Windows.Forms.Button selectIcon;
        private System.Windows.Forms.Label lblIconColor;
        private System.Windows.Forms.Label lblIconColorCaption;
        private System.Windows.Forms.Button selectIconColor;
        private System.Windows.Forms.PictureBox pbIconColor;
        private System.Windows.Forms.GroupBox gbIconHotSpot;
        private System.Windows.Forms.Label lblHotSpot;
        private System.Windows.Forms.Label lblHotSpotX;
        /// <summary>
        /// Hot-spot coordinates are read through DoubleValue and formatted with the en-US culture,
        /// so the decimal separator is always a dot.
        /// </summary>
        private NumericTextBox ntbHotSpotX;
        private System.Windows.Forms.Label lblHotSpotY;
        private NumericTextBox ntbHotSpotY;
        private System.Windows.Forms.Label lblIconUnits;
        private System.Windows.Forms.Label lblIconTransparency;
        private System.Windows.Forms.NumericUpDown nudIconTransparency;
        private System.Windows.Forms.Label lblIconSize;
        private System.Windows.Forms.NumericUpDown nudIconSize;
        private System.Windows.Forms.TabPage Folder_Tab;
        private System.Windows.Forms.GroupBox gbFolderView;
        private System.Windows.Forms.Label lblRange;
        /// <summary>
        /// Although named like a NumericUpDown, this is a NumericTextBox. Its value is read and
        /// written through DoubleValue.
        /// </summary>
        private NumericTextBox nudVisibiltyRangeFeet;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.NumericUpDown nudHeading;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// The Enabled state of this group decides whether the fill and extrude flags reach the
        /// option string. The other checkboxes in it are written regardless.
        /// </summary>
        private System.Windows.Forms.GroupBox gbRegionProps;
        private System.Windows.Forms.CheckBox cbIncludeTextStyles;
        private System.Windows.Forms.CheckBox cbOverrideView;
        private System.Windows.Forms.CheckBox cb2d;
        private System.Windows.Forms.CheckBox cbIncludeXDATA;
        private System.Windows.Forms.CheckBox cbExtrudeFeatures;
        private System.Windows.Forms.CheckBox cbFillFeatures;
        private System.Windows.Forms.GroupBox gbLineProps;
        private System.Windows.Forms.Label lblLineColor;
        private System.Windows.Forms.Button selectLineColor;
        private System.Windows.Forms.PictureBox pbLineColor;
        private System.Windows.Forms.Label lblLineColorCaption;
        private System.Windows.Forms.Label lblLineUnits;
        private System.Windows.Forms.Label lblLineWidth;
        private System.Windows.Forms.Label lblLineTransparency;
        private System.Windows.Forms.NumericUpDown nudLineWidth;
        private System.Windows.Forms.NumericUpDown nudLineTransparency;
        private System.Windows.Forms.GroupBox gbLine2Props;
        private System.Windows.Forms.Label lblLine2Color;
        private System.Windows.Forms.Label lblLine2ColorCaption;
        private System.Windows.Forms.Button selectLine2Color;
        private System.Windows.Forms.PictureBox pbLine2Color;
        private System.Windows.Forms.CheckBox cbTransparent;
        private System.Windows.Forms.Label lblLine2Units;
        private System.Windows.Forms.Label lblLine2Transparency;
        private System.Windows.Forms.CheckBox cbLine2Transp;
        private System.Windows.Forms.NumericUpDown nudLine2Transparency;
        private System.Windows.Forms.TabControl tcOptions;
        private System.Windows.Forms.CheckBox cbExplodeBlockReferences;
        private System.Windows.Forms.CheckBox cbDiscontiguousInvisiblePoints;
        /// <summary>
        /// Stays empty until OK is pressed. CreateLispString rebuilds it from scratch each time.
        /// </summary>
        private string _lispString = "";

        /// <summary>
        /// Order matters here. Captions are translated first so that profile values loaded next can
        /// overwrite translated defaults such as txtName. LoadInitialState runs last so it can see
        /// whether the profile supplied an icon path.
        /// </summary>
        public frmExportObjectsToGEOptions()
        {
            this.InitializeComponent();
            this.LoadLanguage();
            Functions.InitHelp();
            this.LoadDefualtValues();
            this.LoadInitialState();
        }

        /// <summary>
        /// Read by the caller after the dialog closes. It is empty unless OK was pressed.
        /// </summary>
        public string LispString
        {
            get
            {
                return this._lispString;
            }
        }

        /// <summary>
        /// Applies a fallback icon when none was loaded and shows its preview. It then shows the
        /// color-source display for all four color pairs, keeping the sources the profile supplied.
        /// </summary>
        private void LoadInitialState()
        {
            // This is reached with an empty path on first run, or when the profile reads failed
            // before IconPath was reached.
            if (string.IsNullOrEmpty(_mapLinkPath))
            {
                _iconKey = "placemark-red";
                _mapLinkPath = Functions.GetAppPath() + @"\Resources\Images\Icons\red-dot.png";
            }

            // A colon as the second character marks a drive-qualified local path such as
            // C:\x\a.png. Any other link leaves the preview as it is.
            if (_mapLinkPath.Substring(1, 1) == ":")
            {
                //It is a file
                string tempFilename = Path.GetFileName(_mapLinkPath);

                // The preview is not read from _mapLinkPath directly. It is read from the app's
                // own Icons folder, inside the _iconKey subfolder, using only the file name. For
                // example, key placemark-red with ...\red-dot.png resolves to
                // AppPath\Resources\Images\Icons\placemark-red\red-dot.png.
                string original = Functions.GetAppPath() + @"\Resources\Images\Icons\" + _iconKey + @"\" + tempFilename;
                if (File.Exists(original))
                {
                    // Any failure while opening or decoding the image is swallowed, and the
                    // preview and description keep their previous contents.
                    try
                    {
                        System.IO.FileStream fs = new FileStream(original, FileMode.Open, FileAccess.Read);
                        peIcon.Image = new Bitmap(fs);
                        // The caption is the file name followed by width x height, for example
                        // "red-dot.png 32x32" for a 32-pixel square image.
                        lblIconDescription.Text = tempFilename + " " + peIcon.Image.Size.Width.ToString() + "x" + peIcon.Image.Size.Height.ToString();
                        fs.Close();
                    }
                    catch
                    {
                    }
                }
            }

            // Line, second line and icon fall back to ByObject, and the point color to Defined,
            // when the profile supplied no color source.
            ColorType ln = lblLineColor.Tag is ColorType ? (ColorType)lblLineColor.Tag : ColorType.ByObject;
            ColorType ln2 = lblLine2Color.Tag is ColorType ? (ColorType)lblLine2Color.Tag : ColorType.ByObject;
            ColorType ln3 = lblIconColor.Tag is ColorType ? (ColorType)lblIconColor.Tag : ColorType.ByObject;
            ColorType ln4 = lblPointColor.Tag is ColorType ? (ColorType)lblPointColor.Tag : ColorType.Defined;

            // Color sources the profile supplied are kept. The RGB values already in the picture
            // boxes are kept too.
            SetLabelsColor(lblLineColor, pbLineColor, ln);
            SetLabelsColor(lblLine2Color, pbLine2Color, ln2);
            SetLabelsColor(lblIconColor, pbIconColor, ln3);
            SetLabelsColor(lblPointColor, pbPointColor, ln4);
        }

        /// <summary>
        /// Sets the caption, the swatch visibility and the label's Tag together. The Tag is what
        /// CreateLispString and SaveDefualtValues unbox as an int, so every color label must pass
        /// through here before OK is pressed. The constructor ensures this.
        /// </summary>
        private void SetLabelsColor(Label lblLab, PictureBox pbBox, ColorType lct)
        {
            // ByObject and ByLayer hide the swatch. Any other value, including an unrecognised
            // integer cast from the profile, is shown as Defined with the swatch visible.
            if (lct == ColorType.ByObject)
            {
                lblLab.Text = Functions.GetTranslatedMessage(303, "By Object");
                pbBox.Visible = false;
            }
            else if (lct == ColorType.ByLayer)
            {
                lblLab.Text = Functions.GetTranslatedMessage(302, "By Layer");
                pbBox.Visible = false;
            }
            else
            {
                lblLab.Text = Functions.GetTranslatedMessage(248, "Defined");
                pbBox.Visible = true;
            }
            lblLab.Tag = lct;
        }

        /// <summary>
        /// The option string is built before the form closes, so LispString is ready when
        /// ShowDialog returns. The profile is saved only on this path.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            this.CreateLispString();
            this.DialogResult = DialogResult.OK;
            this.SaveDefualtValues();
            this.Close();
        }

        /// <summary>
        /// Builds the option string that the calling script parses. Fields end in "$", but runs of
        /// single-digit flags are written with no separator and joined to the next number. For
        /// example, flags 1,1,0 followed by the color-source value n give "110n$", so the reader
        /// must take flag digits by position. Adding, removing or reordering any append changes the
        /// layout the consumer expects.
        /// </summary>
        private void CreateLispString()
        {
            // The string is reset first so that pressing OK more than once never appends to an
            // earlier result.
            this._lispString = "";
            this._lispString = this._lispString + ((this.cb2d.Checked) ? "1" : "0");
            this._lispString = this._lispString + ((this.cbOverrideView.Checked) ? "1" : "0");
            this._lispString = this._lispString + ((this.cbTransparent.Checked) ? "1" : "0");
            // Color source as the integer value of the ColorType stored in the label's Tag.
            this._lispString = this._lispString + (int)lblLineColor.Tag + "$";
            // Transparency percent is scaled to a 0 to 255 byte, and the cast truncates. For
            // example, 100 gives 255, 50 gives 127.5 and becomes 127, and 0 gives 0. The RGB is
            // written even when the source is not Defined.
            this._lispString = this._lispString + pbLineColor.BackColor.R.ToString() + "$" + pbLineColor.BackColor.G.ToString() + "$" + pbLineColor.BackColor.B.ToString() + "$" + (byte)(nudLineTransparency.Value / 100 * 255) + "$";
            // The second-line transparency flag is a single digit and shares its field with the
            // second-line color source that follows.
            this._lispString = this._lispString + ((this.cbLine2Transp.Checked) ? "1" : "0");
            this._lispString = this._lispString + (int)lblLine2Color.Tag + "$";
            this._lispString = this._lispString + pbLine2Color.BackColor.R.ToString() + "$" + pbLine2Color.BackColor.G.ToString() + "$" + pbLine2Color.BackColor.B.ToString() + "$" + (byte)(nudLine2Transparency.Value / 100 * 255) + "$";
            // Icon size is formatted with the en-US culture, so it always uses a dot as the
            // decimal separator.
            this._lispString = this._lispString + nudIconSize.Value.ToString(Interface._cInfoEnUS) + "$";
            this._lispString = this._lispString + pbIconColor.BackColor.R.ToString() + "$" + pbIconColor.BackColor.G.ToString() + "$" + pbIconColor.BackColor.B.ToString() + "$" + (byte)(nudIconTransparency.Value / 100 * 255) + "$";
            // Y is written before X, and the consumer relies on this order.
            this._lispString = this._lispString + ntbHotSpotY.DoubleValue.ToString(Interface._cInfoEnUS) + "$";
            this._lispString = this._lispString + ntbHotSpotX.DoubleValue.ToString(Interface._cInfoEnUS) + "$";
            // Backslashes become forward slashes and the path is wrapped in double quotes. For
            // example, C:\Icons\a.png becomes "C:/Icons/a.png".
            this._lispString = this._lispString + @"""" + _mapLinkPath.Replace('\\', '/') + @"""$";
            // Free text is quoted as typed, with no escaping.
            this._lispString = this._lispString + @"""" + txtDescription.Text + @"""$";
            // Heading is a whole number of degrees, limited by the control to the range 1 to 360.
            this._lispString = this._lispString + nudHeading.Value.ToString() + "$";
            this._lispString = this._lispString + nudLineWidth.Value.ToString() + "$";
            // Visibility range is formatted with the en-US culture.
            this._lispString = this._lispString + nudVisibiltyRangeFeet.DoubleValue.ToString(Interface._cInfoEnUS) + "$";
            this._lispString = this._lispString + @"""" + txtName.Text + @"""$";
            // Fill and extrude are forced to 0 while the region group is disabled, whatever their
            // checkboxes show.
            this._lispString = this._lispString + (gbRegionProps.Enabled ? (cbFillFeatures.Checked ? "1" : "0") : "0");
            this._lispString = this._lispString + (gbRegionProps.Enabled ? (cbExtrudeFeatures.Checked ? "1" : "0") : "0");
            // XDATA and text-style flags follow directly, so these four digits form one run ahead
            // of the icon color source.
            this._lispString = this._lispString + (cbIncludeXDATA.Checked ? "1" : "0");
            this._lispString = this._lispString + (cbIncludeTextStyles.Checked ? "1" : "0");

            // The icon color source comes here, after the region flags, and not beside the icon
            // RGB written earlier.
            this._lispString = this._lispString + (int)lblIconColor.Tag + "$";
            this._lispString = this._lispString + nudPointScale.Value.ToString(Interface._cInfoEnUS) + "$";
            this._lispString = this._lispString + pbPointColor.BackColor.R.ToString() + "$" + pbPointColor.BackColor.G.ToString() + "$" + pbPointColor.BackColor.B.ToString() + "$" + (byte)(nudPointTransparency.Value / 100 * 255) + "$";

            // The point color source follows the point RGB and runs into the custom-name flag
            // digit.
            this._lispString = this._lispString + (int)lblPointColor.Tag + "$";
            // A 1 means the custom point name below should be used. A 0 means the object name is
            // chosen instead.
            this._lispString = this._lispString + (rbtnUseCustomName.Checked ? "1" : "0");
            this._lispString = this._lispString + @"""" + txtPointName.Text + @"""$";
            this._lispString = this._lispString + @"""" + txtPointDescription.Text + @"""$";
            this._lispString = this._lispString + (cbExplodeBlockReferences.Checked ? "1" : "0");
            this._lispString = this._lispString + (cbDiscontiguousInvisiblePoints.Checked ? "1" : "0");
            // The closing "$" ends the final run of two flag digits.
            this._lispString = this._lispString + "$";
        }

        private void Help_Button_Click(object sender, EventArgs e)
        {
            // Opens the help file named by Functions._helpProv at topic id "0".
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "0");
        }

        /// <summary>
        /// Lets the user pick an icon. The picker is seeded with the current key and link, and only
        /// an OK result replaces the preview, key, link and caption.
        /// </summary>
        private void selectIcon_Click(object sender, EventArgs e)
        {
            frmPlaceMarkIconPicker frm = new frmPlaceMarkIconPicker(_iconKey, _mapLinkPath);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                peIcon.Image = frm.IconImage;
                _iconKey = frm.IconKey;
                _mapLinkPath = frm.IconLink;
                lblIconDescription.Text = frm.IconDescription;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Shared by all four color buttons. An OK result updates the label and Tag through
        /// SetLabelsColor. The swatch color changes only for Defined, so ByObject or ByLayer keeps
        /// the old RGB, and that RGB is still written and saved.
        /// </summary>
        private void SelectColor(Label lblLab, PictureBox pbBox)
        {
            frmSelectObjectColor frm = new frmSelectObjectColor();
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                SetLabelsColor(lblLab, pbBox, frm.ObjectColorType);
                if (frm.ObjectColorType == ColorType.Defined)
                {
                    pbBox.Visible = true;
                    pbBox.BackColor = frm.DefinedColor;
                }
                else
                {
                    pbBox.Visible = false;
                }
            }
            frm.Dispose();
        }

        private void selectLineColor_Click(object sender, EventArgs e)
        {
            SelectColor(lblLineColor, pbLineColor);
        }

        private void selectLine2Color_Click(object sender, EventArgs e)
        {
            SelectColor(lblLine2Color, pbLine2Color);
        }

        private void selectIconColor_Click(object sender, EventArgs e)
        {
            SelectColor(lblIconColor, pbIconColor);
        }

        private void selectPointColor_Click(object sender, EventArgs e)
        {
            SelectColor(lblPointColor, pbPointColor);
        }

        /// <summary>
        /// The custom name box is editable only while the custom-name option is chosen. The
        /// designer starts with the object-name option checked.
        /// </summary>
        private void rbtnUseCustomName_CheckedChanged(object sender, EventArgs e)
        {
            txtPointName.Enabled = rbtnUseCustomName.Checked;
        }

        /// <summary>
        /// Restores the last accepted settings from the profile section. Every read sits in one try
        /// block, so the first missing or unparsable value stops all later reads silently. Controls
        /// already set keep their loaded values, and the rest keep the designer defaults.
        /// </summary>
        private void LoadDefualtValues()
        {
            try
            {
                AMS.Profile.Profile p = new AMS.Profile.Xml(Functions.GetAppPath() + @"\profile.xml");

                // A missing string value is assigned as-is. Only the later parse calls can stop
                // the load.
                txtName.Text = (string)p.GetValue("Export2Google", "objName");
                txtDescription.Text = (string)p.GetValue("Export2Google", "objDesc");

                cb2d.Checked = bool.Parse((string)p.GetValue("Export2Google", "Export2D"));

                cbOverrideView.Checked = bool.Parse((string)p.GetValue("Export2Google", "OverrideView"));

                cbFillFeatures.Checked = bool.Parse((string)p.GetValue("Export2Google", "FillFeature"));

                cbIncludeXDATA.Checked = bool.Parse((string)p.GetValue("Export2Google", "IncludeXDATA"));

                cbExtrudeFeatures.Checked = bool.Parse((string)p.GetValue("Export2Google", "ExtrudeFeature"));

                cbIncludeTextStyles.Checked = bool.Parse((string)p.GetValue("Export2Google", "IncludeTextStyles"));

                // Decimals and doubles are parsed with the en-US culture. Assigning a value
                // outside a NumericUpDown's Minimum or Maximum throws, which ends the load at that
                // point.
                nudLineWidth.Value = decimal.Parse((string)p.GetValue("Export2Google", "LineWidth"), Interface._cInfoEnUS);

                nudLineTransparency.Value = decimal.Parse((string)p.GetValue("Export2Google", "LineColorTrans"), Interface._cInfoEnUS);

                // The stored integer is cast straight to ColorType, and SetLabelsColor treats
                // unknown values as Defined.
                SetLabelsColor(lblLineColor, pbLineColor, (ColorType)int.Parse((string)p.GetValue("Export2Google", "LineColorSource")));

                // FromArgb with three components gives an opaque color. A component outside 0 to
                // 255 throws and stops the load.
                pbLineColor.BackColor = System.Drawing.Color.FromArgb(
                int.Parse((string)p.GetValue("Export2Google", "LineColorR")),
                int.Parse((string)p.GetValue("Export2Google", "LineColorG")),
                int.Parse((string)p.GetValue("Export2Google", "LineColorB")));

                nudLine2Transparency.Value = decimal.Parse((string)p.GetValue("Export2Google", "Line2ColorTrans"), Interface._cInfoEnUS);

                SetLabelsColor(lblLine2Color, pbLine2Color, (ColorType)int.Parse((string)p.GetValue("Export2Google", "Line2ColorSource")));

                pbLine2Color.BackColor = System.Drawing.Color.FromArgb(
                int.Parse((string)p.GetValue("Export2Google", "Line2ColorR")),
                int.Parse((string)p.GetValue("Export2Google", "Line2ColorG")),
                int.Parse((string)p.GetValue("Export2Google", "Line2ColorB")));

                cbLine2Transp.Checked = bool.Parse((string)p.GetValue("Export2Google", "LineTransparent"));

                cbTransparent.Checked = bool.Parse((string)p.GetValue("Export2Google", "Transparent"));

                nudVisibiltyRangeFeet.DoubleValue = double.Parse((string)p.GetValue("Export2Google", "VisbilityRangefeet"), Interface._cInfoEnUS);

                nudHeading.Value = decimal.Parse((string)p.GetValue("Export2Google", "Heading"), Interface._cInfoEnUS);

                nudIconSize.Value = decimal.Parse((string)p.GetValue("Export2Google", "IconSize"), Interface._cInfoEnUS);

                nudIconTransparency.Value = decimal.Parse((string)p.GetValue("Export2Google", "IconColorTrans"), Interface._cInfoEnUS);

                ntbHotSpotY.DoubleValue = double.Parse((string)p.GetValue("Export2Google", "HotSpotY"), Interface._cInfoEnUS);

                ntbHotSpotX.DoubleValue = double.Parse((string)p.GetValue("Export2Google", "HotSpotX"), Interface._cInfoEnUS);

                SetLabelsColor(lblIconColor, pbIconColor, (ColorType)int.Parse((string)p.GetValue("Export2Google", "IconColorSource")));

                pbIconColor.BackColor = System.Drawing.Color.FromArgb(
                int.Parse((string)p.GetValue("Export2Google", "IconColorR")),
                int.Parse((string)p.GetValue("Export2Google", "IconColorG")),
                int.Parse((string)p.GetValue("Export2Google", "IconColorB")));

                // The icon key and path are restored before the preview lookup below, which
                // combines them exactly as LoadInitialState does.
                _iconKey = (string)p.GetValue("Export2Google", "IconKey");

                _mapLinkPath = (string)p.GetValue("Export2Google", "IconPath");

                // The preview is taken from the key's subfolder in the app's Icons folder, using
                // only the file name.
                string tempFilename = Path.GetFileName(_mapLinkPath);

                string original = Functions.GetAppPath() + @"\Resources\Images\Icons\" + _iconKey + @"\" + tempFilename;

                if (File.Exists(original))
                {
                    try
                    {
                        System.IO.FileStream fs = new FileStream(original, FileMode.Open, FileAccess.Read);
                        peIcon.Image = new Bitmap(fs);
                        lblIconDescription.Text = tempFilename + " " + peIcon.Image.Size.Width.ToString() + "x" + peIcon.Image.Size.Height.ToString();
                        fs.Close();
                    }
                    catch
                    {
                    }
                }

                nudPointScale.Value = decimal.Parse((string)p.GetValue("Export2Google", "PointScale"), Interface._cInfoEnUS);

                nudPointTransparency.Value = decimal.Parse((string)p.GetValue("Export2Google", "PointColorTrans"), Interface._cInfoEnUS);

                SetLabelsColor(lblPointColor, pbPointColor, (ColorType)int.Parse((string)p.GetValue("Export2Google", "PointColorSource")));

                pbPointColor.BackColor = System.Drawing.Color.FromArgb(
                int.Parse((string)p.GetValue("Export2Google", "PointColorR")),
                int.Parse((string)p.GetValue("Export2Google", "PointColorG")),
                int.Parse((string)p.GetValue("Export2Google", "PointColorB")));

                // Both radio buttons are restored. Setting UseCustomName to true clears the
                // sibling option and fires CheckedChanged, which enables the custom name box.
                rbtnUseObjectName.Checked = bool.Parse((string)p.GetValue("Export2Google", "UseObjectName"));

                rbtnUseCustomName.Checked = bool.Parse((string)p.GetValue("Export2Google", "UseCustomName"));

                txtPointName.Text = (string)p.GetValue("Export2Google", "PointName");

                txtPointDescription.Text = (string)p.GetValue("Export2Google", "PointDescription");

                cbDiscontiguousInvisiblePoints.Checked = bool.Parse((string)p.GetValue("Export2Google", "DiscontiguousInvisiblePoints"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the settings under the same section and key names that LoadDefualtValues reads.
        /// Any renamed key must change in both places, or that value will stop loading. A failure
        /// is swallowed and the remaining writes are skipped.
        /// </summary>
        private void SaveDefualtValues()
        {
            try
            {
                // Each call opens the same profile.xml in the application folder that
                // LoadDefualtValues reads.
                AMS.Profile.Xml p = new AMS.Profile.Xml(Functions.GetAppPath() + @"\profile.xml");

                p.SetValue("Export2Google", "objName", txtName.Text);

                p.SetValue("Export2Google", "objDesc", txtDescription.Text);

                p.SetValue("Export2Google", "Export2D", cb2d.Checked);

                p.SetValue("Export2Google", "OverrideView", cbOverrideView.Checked);

                p.SetValue("Export2Google", "FillFeature", cbFillFeatures.Checked);

                p.SetValue("Export2Google", "IncludeXDATA", cbIncludeXDATA.Checked);

                p.SetValue("Export2Google", "ExtrudeFeature", cbExtrudeFeatures.Checked);

                p.SetValue("Export2Google", "IncludeTextStyles", cbIncludeTextStyles.Checked);

                p.SetValue("Export2Google", "LineWidth", nudLineWidth.Value);

                p.SetValue("Export2Google", "LineColorTrans", nudLineTransparency.Value);

                // The Tag is unboxed as an int. SetLabelsColor has set it for every color label by
                // the time OK can be pressed.
                p.SetValue("Export2Google", "LineColorSource", (int)lblLineColor.Tag);

                // RGB is saved separately from the color source, so a Defined color survives
                // switching to ByObject and back.
                p.SetValue("Export2Google", "LineColorR", pbLineColor.BackColor.R);
                p.SetValue("Export2Google", "LineColorG", pbLineColor.BackColor.G);
                p.SetValue("Export2Google", "LineColorB", pbLineColor.BackColor.B);

                p.SetValue("Export2Google", "Line2ColorTrans", nudLine2Transparency.Value);

                p.SetValue("Export2Google", "Line2ColorSource", (int)lblLine2Color.Tag);

                p.SetValue("Export2Google", "Line2ColorR", pbLine2Color.BackColor.R);
                p.SetValue("Export2Google", "Line2ColorG", pbLine2Color.BackColor.G);
                p.SetValue("Export2Google", "Line2ColorB", pbLine2Color.BackColor.B);

                p.SetValue("Export2Google", "LineTransparent", cbLine2Transp.Checked);

                p.SetValue("Export2Google", "Transparent", cbTransparent.Checked);

                // The double is saved here and parsed back with the en-US culture on load.
                p.SetValue("Export2Google", "VisbilityRangefeet", nudVisibiltyRangeFeet.DoubleValue);

                p.SetValue("Export2Google", "Heading", nudHeading.Value);

                p.SetValue("Export2Google", "IconSize", nudIconSize.Value);

                p.SetValue("Export2Google", "IconColorTrans", nudIconTransparency.Value);

                p.SetValue("Export2Google", "HotSpotY", ntbHotSpotY.DoubleValue);

                p.SetValue("Export2Google", "HotSpotX", ntbHotSpotX.DoubleValue);

                p.SetValue("Export2Google", "IconColorSource", (int)lblIconColor.Tag);

                p.SetValue("Export2Google", "IconColorR", pbIconColor.BackColor.R);
                p.SetValue("Export2Google", "IconColorG", pbIconColor.BackColor.G);
                p.SetValue("Export2Google", "IconColorB", pbIconColor.BackColor.B);

                // The key and path are saved together, because the preview lookup on the next load
                // needs both.
                p.SetValue("Export2Google", "IconKey", _iconKey);

                p.SetValue("Export2Google", "IconPath", _mapLinkPath);

                p.SetValue("Export2Google", "PointScale", nudPointScale.Value);

                p.SetValue("Export2Google", "PointColorTrans", nudPointTransparency.Value);

                p.SetValue("Export2Google", "PointColorSource", (int)lblPointColor.Tag);
                p.SetValue("Export2Google", "PointColorR", pbPointColor.BackColor.R);
                p.SetValue("Export2Google", "PointColorG", pbPointColor.BackColor.G);
                p.SetValue("Export2Google", "PointColorB", pbPointColor.BackColor.B);

                // Both radio states are saved, and on load the second assignment decides which
                // option ends up checked.
                p.SetValue("Export2Google", "UseObjectName", rbtnUseObjectName.Checked);

                p.SetValue("Export2Google", "UseCustomName", rbtnUseCustomName.Checked);

                p.SetValue("Export2Google", "PointName", txtPointName.Text);

                p.SetValue("Export2Google", "PointDescription", txtPointDescription.Text);

                p.SetValue("Export2Google", "DiscontiguousInvisiblePoints", cbDiscontiguousInvisiblePoints.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Translates captions only when the message document has been loaded. Each call passes the
        /// current text as the fallback, so untranslated controls keep their designer captions.
        /// Several controls share one message id, such as every transparency label.
        /// </summary>
        private void LoadLanguage()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(530, this.Text);
                this.OK_Button.Text = Functions.GetTranslatedMessage(5, this.OK_Button.Text);
                this.Cancel_Button.Text = Functions.GetTranslatedMessage(6, this.Cancel_Button.Text);
                this.selectLine2Color.Text = Functions.GetTranslatedMessage(126, this.selectLine2Color.Text);
                this.selectLineColor.Text = Functions.GetTranslatedMessage(126, this.selectLineColor.Text);
                this.selectIconColor.Text = Functions.GetTranslatedMessage(126, this.selectIconColor.Text);
                this.selectPointColor.Text = Functions.GetTranslatedMessage(126, this.selectPointColor.Text);
                this.Help_Button.Text = Functions.GetTranslatedMessage(8, this.Help_Button.Text);
                this.selectIcon.Text = Functions.GetTranslatedMessage(531, this.selectIcon.Text);
                this.checkBox1.Text = Functions.GetTranslatedMessage(532, this.checkBox1.Text);
                this.checkBox2.Text = Functions.GetTranslatedMessage(533, this.checkBox2.Text);
                this.cb2d.Text = Functions.GetTranslatedMessage(532, this.cb2d.Text);
                this.cbTransparent.Text = Functions.GetTranslatedMessage(170, this.cbTransparent.Text);
                this.cbLine2Transp.Text = Functions.GetTranslatedMessage(534, this.cbLine2Transp.Text);
                this.cbExtrudeFeatures.Text = Functions.GetTranslatedMessage(535, this.cbExtrudeFeatures.Text);
                this.cbIncludeXDATA.Text = Functions.GetTranslatedMessage(536, this.cbIncludeXDATA.Text);
                this.cbFillFeatures.Text = Functions.GetTranslatedMessage(537, this.cbFillFeatures.Text);
                this.cbIncludeTextStyles.Text = Functions.GetTranslatedMessage(538, this.cbIncludeTextStyles.Text);
                this.cbOverrideView.Text = Functions.GetTranslatedMessage(533, this.cbOverrideView.Text);
                this.gbIconProps.Text = Functions.GetTranslatedMessage(539, this.gbIconProps.Text);
                this.gbLineProps.Text = Functions.GetTranslatedMessage(182, this.gbLineProps.Text);
                this.gbFolderView.Text = Functions.GetTranslatedMessage(160, this.gbFolderView.Text);
                this.gbPointProps.Text = Functions.GetTranslatedMessage(540, this.gbPointProps.Text);
                this.gbLine2Props.Text = Functions.GetTranslatedMessage(541, this.gbLine2Props.Text);
                this.gbRegionProps.Text = Functions.GetTranslatedMessage(542, this.gbRegionProps.Text);
                this.lblLine2Transparency.Text = Functions.GetTranslatedMessage(543, this.lblLine2Transparency.Text);
                this.lblLineWidth.Text = Functions.GetTranslatedMessage(544, this.lblLineWidth.Text);
                this.lblRange.Text = Functions.GetTranslatedMessage(161, this.lblRange.Text);
                this.lblName.Text = Functions.GetTranslatedMessage(545, this.lblName.Text);
                this.lblLineColorCaption.Text = Functions.GetTranslatedMessage(29, this.lblLineColorCaption.Text);
                this.lblLine2ColorCaption.Text = Functions.GetTranslatedMessage(29, this.lblLine2ColorCaption.Text);
                this.lblIconTransparency.Text = Functions.GetTranslatedMessage(543, this.lblIconTransparency.Text);
                this.lblIconSize.Text = Functions.GetTranslatedMessage(546, this.lblIconSize.Text);
                this.lblHotSpot.Text = Functions.GetTranslatedMessage(178, this.lblHotSpot.Text);
                this.lblHotSpotX.Text = Functions.GetTranslatedMessage(136, this.lblHotSpotX.Text);
                this.lblHotSpotY.Text = Functions.GetTranslatedMessage(137, this.lblHotSpotY.Text);
                this.lblPointName.Text = Functions.GetTranslatedMessage(547, this.lblPointName.Text);
                this.lblIconColorCaption.Text = Functions.GetTranslatedMessage(29, this.lblIconColorCaption.Text);
                this.lblPointColorCaption.Text = Functions.GetTranslatedMessage(29, this.lblPointColorCaption.Text);
                this.lblPointDescription.Text = Functions.GetTranslatedMessage(548, this.lblPointDescription.Text);
                this.lblDescription.Text = Functions.GetTranslatedMessage(548, this.lblDescription.Text);
                this.lblPointTransparency.Text = Functions.GetTranslatedMessage(543, this.lblPointTransparency.Text);
                this.lblPointScale.Text = Functions.GetTranslatedMessage(546, this.lblPointScale.Text);
                this.lblHeading.Text = Functions.GetTranslatedMessage(162, this.lblHeading.Text);
                this.lblLineTransparency.Text = Functions.GetTranslatedMessage(543, this.lblLineTransparency.Text);
                // These captions are temporary. LoadInitialState later sets all four color labels
                // again through SetLabelsColor.
                this.lblLine2Color.Text = Functions.GetTranslatedMessage(303, this.lblLine2Color.Text);
                this.lblLineColor.Text = Functions.GetTranslatedMessage(303, this.lblLineColor.Text);
                this.lblIconColor.Text = Functions.GetTranslatedMessage(303, this.lblIconColor.Text);
                this.lblPointColor.Text = Functions.GetTranslatedMessage(248, this.lblPointColor.Text);
                this.rbtnUseObjectName.Text = Functions.GetTranslatedMessage(549, this.rbtnUseObjectName.Text);
                this.rbtnUseCustomName.Text = Functions.GetTranslatedMessage(550, this.rbtnUseCustomName.Text);
                this.Folder_Tab.Text = Functions.GetTranslatedMessage(551, this.Folder_Tab.Text);
                this.Objects_Tab.Text = Functions.GetTranslatedMessage(539, this.Objects_Tab.Text);
                // Gives the name box a translated default, which LoadDefualtValues overwrites when
                // the profile supplies a name.
                this.txtName.Text = Functions.GetTranslatedMessage(552, this.txtName.Text);
                this.cbDiscontiguousInvisiblePoints.Text = Functions.GetTranslatedMessage(787, this.cbDiscontiguousInvisiblePoints.Text);
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls from the form's resources. It also sets the starting
        /// values seen when no profile value is loaded: transparency 100, icon size and point scale
        /// 1, heading 15 within 1 to 360, visibility range 20, line width 1, and most checkboxes
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportObjectsToGEOptions));
            this.Help_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Objects_Tab = new System.Windows.Forms.TabPage();
            this.gbPointProps = new System.Windows.Forms.GroupBox();
            this.lblPointName = new System.Windows.Forms.Label();
            this.txtPointName = new System.Windows.Forms.TextBox();
            this.lblPointDescription = new System.Windows.Forms.Label();
            this.txtPointDescription = new System.Windows.Forms.TextBox();
            this.rbtnUseCustomName = new System.Windows.Forms.RadioButton();
            this.rbtnUseObjectName = new System.Windows.Forms.RadioButton();
            this.lblPointColor = new System.Windows.Forms.Label();
            this.lblPointColorCaption = new System.Windows.Forms.Label();
            this.selectPointColor = new System.Windows.Forms.Button();
            this.pbPointColor = new System.Windows.Forms.PictureBox();
            this.lblPointUnits = new System.Windows.Forms.Label();
            this.lblPointTransparency = new System.Windows.Forms.Label();
            this.nudPointTransparency = new System.Windows.Forms.NumericUpDown();
            this.lblPointScale = new System.Windows.Forms.Label();
            this.nudPointScale = new System.Windows.Forms.NumericUpDown();
            this.gbIconProps = new System.Windows.Forms.GroupBox();
            this.lblIconDescription = new System.Windows.Forms.Label();
            this.peIcon = new System.Windows.Forms.PictureBox();
            this.selectIcon = new System.Windows.Forms.Button();
            this.lblIconColor = new System.Windows.Forms.Label();
            this.lblIconColorCaption = new System.Windows.Forms.Label();
            this.selectIconColor = new System.Windows.Forms.Button();
            this.pbIconColor = new System.Windows.Forms.PictureBox();
            this.gbIconHotSpot = new System.Windows.Forms.GroupBox();
            this.lblHotSpot = new System.Windows.Forms.Label();
            this.lblHotSpotX = new System.Windows.Forms.Label();
            this.ntbHotSpotX = new NumericTextBox();
            this.lblHotSpotY = new System.Windows.Forms.Label();
            this.ntbHotSpotY = new NumericTextBox();
            this.lblIconUnits = new System.Windows.Forms.Label();
            this.lblIconTransparency = new System.Windows.Forms.Label();
            this.nudIconTransparency = new System.Windows.Forms.NumericUpDown();
            this.lblIconSize = new System.Windows.Forms.Label();
            this.nudIconSize = new System.Windows.Forms.NumericUpDown();
            this.Folder_Tab = new System.Windows.Forms.TabPage();
            this.gbFolderView = new System.Windows.Forms.GroupBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.nudVisibiltyRangeFeet = new NumericTextBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.nudHeading = new System.Windows.Forms.NumericUpDown();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.gbRegionProps = new System.Windows.Forms.GroupBox();
            this.cbExplodeBlockReferences = new System.Windows.Forms.CheckBox();
            this.cbIncludeTextStyles = new System.Windows.Forms.CheckBox();
            this.cbOverrideView = new System.Windows.Forms.CheckBox();
            this.cb2d = new System.Windows.Forms.CheckBox();
            this.cbIncludeXDATA = new System.Windows.Forms.CheckBox();
            this.cbExtrudeFeatures = new System.Windows.Forms.CheckBox();
            this.cbFillFeatures = new System.Windows.Forms.CheckBox();
            this.gbLineProps = new System.Windows.Forms.GroupBox();
            this.lblLineColor = new System.Windows.Forms.Label();
            this.selectLineColor = new System.Windows.Forms.Button();
            this.pbLineColor = new System.Windows.Forms.PictureBox();
            this.lblLineColorCaption = new System.Windows.Forms.Label();
            this.lblLineUnits = new System.Windows.Forms.Label();
            this.lblLineWidth = new System.Windows.Forms.Label();
            this.lblLineTransparency = new System.Windows.Forms.Label();
            this.nudLineWidth = new System.Windows.Forms.NumericUpDown();
            this.nudLineTransparency = new System.Windows.Forms.NumericUpDown();
            this.gbLine2Props = new System.Windows.Forms.GroupBox();
            this.lblLine2Color = new System.Windows.Forms.Label();
            this.lblLine2ColorCaption = new System.Windows.Forms.Label();
            this.selectLine2Color = new System.Windows.Forms.Button();
            this.pbLine2Color = new System.Windows.Forms.PictureBox();
            this.cbTransparent = new System.Windows.Forms.CheckBox();
            this.lblLine2Units = new System.Windows.Forms.Label();
            this.lblLine2Transparency = new System.Windows.Forms.Label();
            this.cbLine2Transp = new System.Windows.Forms.CheckBox();
            this.nudLine2Transparency = new System.Windows.Forms.NumericUpDown();
            this.tcOptions = new System.Windows.Forms.TabControl();
            this.cbDiscontiguousInvisiblePoints = new System.Windows.Forms.CheckBox();
            this.Objects_Tab.SuspendLayout();
            this.gbPointProps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointScale)).BeginInit();
            this.gbIconProps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIconColor)).BeginInit();
            this.gbIconHotSpot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIconTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIconSize)).BeginInit();
            this.Folder_Tab.SuspendLayout();
            this.gbFolderView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeading)).BeginInit();
            this.gbRegionProps.SuspendLayout();
            this.gbLineProps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineTransparency)).BeginInit();
            this.gbLine2Props.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine2Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine2Transparency)).BeginInit();
            this.tcOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // Help_Button
            // 
            resources.ApplyResources(this.Help_Button, "Help_Button");
            this.Help_Button.Name = "Help_Button";
            this.Help_Button.UseVisualStyleBackColor = true;
            this.Help_Button.Click += new System.EventHandler(this.Help_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            resources.ApplyResources(this.OK_Button, "OK_Button");
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // Objects_Tab
            // 
            this.Objects_Tab.Controls.Add(this.gbPointProps);
            this.Objects_Tab.Controls.Add(this.gbIconProps);
            resources.ApplyResources(this.Objects_Tab, "Objects_Tab");
            this.Objects_Tab.Name = "Objects_Tab";
            this.Objects_Tab.UseVisualStyleBackColor = true;
            // 
            // gbPointProps
            // 
            this.gbPointProps.Controls.Add(this.lblPointName);
            this.gbPointProps.Controls.Add(this.txtPointName);
            this.gbPointProps.Controls.Add(this.lblPointDescription);
            this.gbPointProps.Controls.Add(this.txtPointDescription);
            this.gbPointProps.Controls.Add(this.rbtnUseCustomName);
            this.gbPointProps.Controls.Add(this.rbtnUseObjectName);
            this.gbPointProps.Controls.Add(this.lblPointColor);
            this.gbPointProps.Controls.Add(this.lblPointColorCaption);
            this.gbPointProps.Controls.Add(this.selectPointColor);
            this.gbPointProps.Controls.Add(this.pbPointColor);
            this.gbPointProps.Controls.Add(this.lblPointUnits);
            this.gbPointProps.Controls.Add(this.lblPointTransparency);
            this.gbPointProps.Controls.Add(this.nudPointTransparency);
            this.gbPointProps.Controls.Add(this.lblPointScale);
            this.gbPointProps.Controls.Add(this.nudPointScale);
            resources.ApplyResources(this.gbPointProps, "gbPointProps");
            this.gbPointProps.Name = "gbPointProps";
            this.gbPointProps.TabStop = false;
            // 
            // lblPointName
            // 
            resources.ApplyResources(this.lblPointName, "lblPointName");
            this.lblPointName.Name = "lblPointName";
            // 
            // txtPointName
            // 
            resources.ApplyResources(this.txtPointName, "txtPointName");
            this.txtPointName.Name = "txtPointName";
            // 
            // lblPointDescription
            // 
            resources.ApplyResources(this.lblPointDescription, "lblPointDescription");
            this.lblPointDescription.Name = "lblPointDescription";
            // 
            // txtPointDescription
            // 
            resources.ApplyResources(this.txtPointDescription, "txtPointDescription");
            this.txtPointDescription.Name = "txtPointDescription";
            // 
            // rbtnUseCustomName
            // 
            resources.ApplyResources(this.rbtnUseCustomName, "rbtnUseCustomName");
            this.rbtnUseCustomName.Name = "rbtnUseCustomName";
            this.rbtnUseCustomName.UseVisualStyleBackColor = true;
            this.rbtnUseCustomName.CheckedChanged += new System.EventHandler(this.rbtnUseCustomName_CheckedChanged);
            // 
            // rbtnUseObjectName
            // 
            resources.ApplyResources(this.rbtnUseObjectName, "rbtnUseObjectName");
            this.rbtnUseObjectName.Checked = true;
            this.rbtnUseObjectName.Name = "rbtnUseObjectName";
            this.rbtnUseObjectName.TabStop = true;
            this.rbtnUseObjectName.UseVisualStyleBackColor = true;
            // 
            // lblPointColor
            // 
            resources.ApplyResources(this.lblPointColor, "lblPointColor");
            this.lblPointColor.Name = "lblPointColor";
            // 
            // lblPointColorCaption
            // 
            resources.ApplyResources(this.lblPointColorCaption, "lblPointColorCaption");
            this.lblPointColorCaption.Name = "lblPointColorCaption";
            // 
            // selectPointColor
            // 
            resources.ApplyResources(this.selectPointColor, "selectPointColor");
            this.selectPointColor.Name = "selectPointColor";
            this.selectPointColor.UseVisualStyleBackColor = true;
            this.selectPointColor.Click += new System.EventHandler(this.selectPointColor_Click);
            // 
            // pbPointColor
            // 
            this.pbPointColor.BackColor = System.Drawing.Color.White;
            this.pbPointColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbPointColor, "pbPointColor");
            this.pbPointColor.Name = "pbPointColor";
            this.pbPointColor.TabStop = false;
            // 
            // lblPointUnits
            // 
            resources.ApplyResources(this.lblPointUnits, "lblPointUnits");
            this.lblPointUnits.Name = "lblPointUnits";
            // 
            // lblPointTransparency
            // 
            resources.ApplyResources(this.lblPointTransparency, "lblPointTransparency");
            this.lblPointTransparency.Name = "lblPointTransparency";
            // 
            // nudPointTransparency
            // 
            resources.ApplyResources(this.nudPointTransparency, "nudPointTransparency");
            this.nudPointTransparency.Name = "nudPointTransparency";
            this.nudPointTransparency.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lblPointScale
            // 
            resources.ApplyResources(this.lblPointScale, "lblPointScale");
            this.lblPointScale.Name = "lblPointScale";
            // 
            // nudPointScale
            // 
            this.nudPointScale.DecimalPlaces = 2;
            resources.ApplyResources(this.nudPointScale, "nudPointScale");
            this.nudPointScale.Name = "nudPointScale";
            this.nudPointScale.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbIconProps
            // 
            this.gbIconProps.Controls.Add(this.lblIconDescription);
            this.gbIconProps.Controls.Add(this.peIcon);
            this.gbIconProps.Controls.Add(this.selectIcon);
            this.gbIconProps.Controls.Add(this.lblIconColor);
            this.gbIconProps.Controls.Add(this.lblIconColorCaption);
            this.gbIconProps.Controls.Add(this.selectIconColor);
            this.gbIconProps.Controls.Add(this.pbIconColor);
            this.gbIconProps.Controls.Add(this.gbIconHotSpot);
            this.gbIconProps.Controls.Add(this.lblIconUnits);
            this.gbIconProps.Controls.Add(this.lblIconTransparency);
            this.gbIconProps.Controls.Add(this.nudIconTransparency);
            this.gbIconProps.Controls.Add(this.lblIconSize);
            this.gbIconProps.Controls.Add(this.nudIconSize);
            resources.ApplyResources(this.gbIconProps, "gbIconProps");
            this.gbIconProps.Name = "gbIconProps";
            this.gbIconProps.TabStop = false;
            // 
            // lblIconDescription
            // 
            resources.ApplyResources(this.lblIconDescription, "lblIconDescription");
            this.lblIconDescription.Name = "lblIconDescription";
            // 
            // peIcon
            // 
            resources.ApplyResources(this.peIcon, "peIcon");
            this.peIcon.Name = "peIcon";
            this.peIcon.TabStop = false;
            // 
            // selectIcon
            // 
            resources.ApplyResources(this.selectIcon, "selectIcon");
            this.selectIcon.Name = "selectIcon";
            this.selectIcon.UseVisualStyleBackColor = true;
            this.selectIcon.Click += new System.EventHandler(this.selectIcon_Click);
            // 
            // lblIconColor
            // 
            resources.ApplyResources(this.lblIconColor, "lblIconColor");
            this.lblIconColor.Name = "lblIconColor";
            // 
            // lblIconColorCaption
            // 
            resources.ApplyResources(this.lblIconColorCaption, "lblIconColorCaption");
            this.lblIconColorCaption.Name = "lblIconColorCaption";
            // 
            // selectIconColor
            // 
            resources.ApplyResources(this.selectIconColor, "selectIconColor");
            this.selectIconColor.Name = "selectIconColor";
            this.selectIconColor.UseVisualStyleBackColor = true;
            this.selectIconColor.Click += new System.EventHandler(this.selectIconColor_Click);
            // 
            // pbIconColor
            // 
            this.pbIconColor.BackColor = System.Drawing.Color.White;
            this.pbIconColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbIconColor, "pbIconColor");
            this.pbIconColor.Name = "pbIconColor";
            this.pbIconColor.TabStop = false;
            // 
            // gbIconHotSpot
            // 
            this.gbIconHotSpot.Controls.Add(this.lblHotSpot);
            this.gbIconHotSpot.Controls.Add(this.lblHotSpotX);
            this.gbIconHotSpot.Controls.Add(this.ntbHotSpotX);
            this.gbIconHotSpot.Controls.Add(this.lblHotSpotY);
            this.gbIconHotSpot.Controls.Add(this.ntbHotSpotY);
            resources.ApplyResources(this.gbIconHotSpot, "gbIconHotSpot");
            this.gbIconHotSpot.Name = "gbIconHotSpot";
            this.gbIconHotSpot.TabStop = false;
            // 
            // lblHotSpot
            // 
            resources.ApplyResources(this.lblHotSpot, "lblHotSpot");
            this.lblHotSpot.Name = "lblHotSpot";
            // 
            // lblHotSpotX
            // 
            resources.ApplyResources(this.lblHotSpotX, "lblHotSpotX");
            this.lblHotSpotX.Name = "lblHotSpotX";
            // 
            // ntbHotSpotX
            // 
            this.ntbHotSpotX.AllowNegative = true;
            this.ntbHotSpotX.AllowZero = true;
            this.ntbHotSpotX.DecimalPlaces = 3;
            this.ntbHotSpotX.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntbHotSpotX.DoubleValue = 0D;
            this.ntbHotSpotX.Format = "N3";
            this.ntbHotSpotX.IntValue = 0;
            resources.ApplyResources(this.ntbHotSpotX, "ntbHotSpotX");
            this.ntbHotSpotX.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntbHotSpotX.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntbHotSpotX.Name = "ntbHotSpotX";
            this.ntbHotSpotX.ValidNumber = false;
            // 
            // lblHotSpotY
            // 
            resources.ApplyResources(this.lblHotSpotY, "lblHotSpotY");
            this.lblHotSpotY.Name = "lblHotSpotY";
            // 
            // ntbHotSpotY
            // 
            this.ntbHotSpotY.AllowNegative = true;
            this.ntbHotSpotY.AllowZero = true;
            this.ntbHotSpotY.DecimalPlaces = 3;
            this.ntbHotSpotY.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntbHotSpotY.DoubleValue = 0D;
            this.ntbHotSpotY.Format = "N3";
            this.ntbHotSpotY.IntValue = 0;
            resources.ApplyResources(this.ntbHotSpotY, "ntbHotSpotY");
            this.ntbHotSpotY.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntbHotSpotY.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntbHotSpotY.Name = "ntbHotSpotY";
            this.ntbHotSpotY.ValidNumber = false;
            // 
            // lblIconUnits
            // 
            resources.ApplyResources(this.lblIconUnits, "lblIconUnits");
            this.lblIconUnits.Name = "lblIconUnits";
            // 
            // lblIconTransparency
            // 
            resources.ApplyResources(this.lblIconTransparency, "lblIconTransparency");
            this.lblIconTransparency.Name = "lblIconTransparency";
            // 
            // nudIconTransparency
            // 
            resources.ApplyResources(this.nudIconTransparency, "nudIconTransparency");
            this.nudIconTransparency.Name = "nudIconTransparency";
            this.nudIconTransparency.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lblIconSize
            // 
            resources.ApplyResources(this.lblIconSize, "lblIconSize");
            this.lblIconSize.Name = "lblIconSize";
            // 
            // nudIconSize
            // 
            this.nudIconSize.DecimalPlaces = 2;
            resources.ApplyResources(this.nudIconSize, "nudIconSize");
            this.nudIconSize.Name = "nudIconSize";
            this.nudIconSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Folder_Tab
            // 
            this.Folder_Tab.Controls.Add(this.cbDiscontiguousInvisiblePoints);
            this.Folder_Tab.Controls.Add(this.gbFolderView);
            this.Folder_Tab.Controls.Add(this.lblName);
            this.Folder_Tab.Controls.Add(this.txtName);
            this.Folder_Tab.Controls.Add(this.txtDescription);
            this.Folder_Tab.Controls.Add(this.lblDescription);
            this.Folder_Tab.Controls.Add(this.gbRegionProps);
            this.Folder_Tab.Controls.Add(this.gbLineProps);
            this.Folder_Tab.Controls.Add(this.gbLine2Props);
            resources.ApplyResources(this.Folder_Tab, "Folder_Tab");
            this.Folder_Tab.Name = "Folder_Tab";
            this.Folder_Tab.UseVisualStyleBackColor = true;
            // 
            // gbFolderView
            // 
            this.gbFolderView.Controls.Add(this.lblRange);
            this.gbFolderView.Controls.Add(this.nudVisibiltyRangeFeet);
            this.gbFolderView.Controls.Add(this.lblHeading);
            this.gbFolderView.Controls.Add(this.nudHeading);
            resources.ApplyResources(this.gbFolderView, "gbFolderView");
            this.gbFolderView.Name = "gbFolderView";
            this.gbFolderView.TabStop = false;
            // 
            // lblRange
            // 
            resources.ApplyResources(this.lblRange, "lblRange");
            this.lblRange.Name = "lblRange";
            // 
            // nudVisibiltyRangeFeet
            // 
            this.nudVisibiltyRangeFeet.AllowNegative = true;
            this.nudVisibiltyRangeFeet.AllowZero = true;
            this.nudVisibiltyRangeFeet.DecimalPlaces = 2;
            this.nudVisibiltyRangeFeet.DecimalValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudVisibiltyRangeFeet.DoubleValue = 20D;
            this.nudVisibiltyRangeFeet.Format = "N2";
            this.nudVisibiltyRangeFeet.IntValue = 20;
            resources.ApplyResources(this.nudVisibiltyRangeFeet, "nudVisibiltyRangeFeet");
            this.nudVisibiltyRangeFeet.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.nudVisibiltyRangeFeet.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudVisibiltyRangeFeet.Name = "nudVisibiltyRangeFeet";
            this.nudVisibiltyRangeFeet.ValidNumber = false;
            // 
            // lblHeading
            // 
            resources.ApplyResources(this.lblHeading, "lblHeading");
            this.lblHeading.Name = "lblHeading";
            // 
            // nudHeading
            // 
            resources.ApplyResources(this.nudHeading, "nudHeading");
            this.nudHeading.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.nudHeading.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudHeading.Name = "nudHeading";
            this.nudHeading.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // gbRegionProps
            // 
            this.gbRegionProps.Controls.Add(this.cbExplodeBlockReferences);
            this.gbRegionProps.Controls.Add(this.cbIncludeTextStyles);
            this.gbRegionProps.Controls.Add(this.cbOverrideView);
            this.gbRegionProps.Controls.Add(this.cb2d);
            this.gbRegionProps.Controls.Add(this.cbIncludeXDATA);
            this.gbRegionProps.Controls.Add(this.cbExtrudeFeatures);
            this.gbRegionProps.Controls.Add(this.cbFillFeatures);
            resources.ApplyResources(this.gbRegionProps, "gbRegionProps");
            this.gbRegionProps.Name = "gbRegionProps";
            this.gbRegionProps.TabStop = false;
            // 
            // cbExplodeBlockReferences
            // 
            resources.ApplyResources(this.cbExplodeBlockReferences, "cbExplodeBlockReferences");
            this.cbExplodeBlockReferences.Checked = true;
            this.cbExplodeBlockReferences.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExplodeBlockReferences.Name = "cbExplodeBlockReferences";
            this.cbExplodeBlockReferences.UseVisualStyleBackColor = true;
            // 
            // cbIncludeTextStyles
            // 
            resources.ApplyResources(this.cbIncludeTextStyles, "cbIncludeTextStyles");
            this.cbIncludeTextStyles.Checked = true;
            this.cbIncludeTextStyles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIncludeTextStyles.Name = "cbIncludeTextStyles";
            this.cbIncludeTextStyles.UseVisualStyleBackColor = true;
            // 
            // cbOverrideView
            // 
            resources.ApplyResources(this.cbOverrideView, "cbOverrideView");
            this.cbOverrideView.Checked = true;
            this.cbOverrideView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOverrideView.Name = "cbOverrideView";
            this.cbOverrideView.UseVisualStyleBackColor = true;
            // 
            // cb2d
            // 
            resources.ApplyResources(this.cb2d, "cb2d");
            this.cb2d.Checked = true;
            this.cb2d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb2d.Name = "cb2d";
            this.cb2d.UseVisualStyleBackColor = true;
            // 
            // cbIncludeXDATA
            // 
            resources.ApplyResources(this.cbIncludeXDATA, "cbIncludeXDATA");
            this.cbIncludeXDATA.Checked = true;
            this.cbIncludeXDATA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIncludeXDATA.Name = "cbIncludeXDATA";
            this.cbIncludeXDATA.UseVisualStyleBackColor = true;
            // 
            // cbExtrudeFeatures
            // 
            resources.ApplyResources(this.cbExtrudeFeatures, "cbExtrudeFeatures");
            this.cbExtrudeFeatures.Checked = true;
            this.cbExtrudeFeatures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExtrudeFeatures.Name = "cbExtrudeFeatures";
            this.cbExtrudeFeatures.UseVisualStyleBackColor = true;
            // 
            // cbFillFeatures
            // 
            resources.ApplyResources(this.cbFillFeatures, "cbFillFeatures");
            this.cbFillFeatures.Checked = true;
            this.cbFillFeatures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFillFeatures.Name = "cbFillFeatures";
            this.cbFillFeatures.UseVisualStyleBackColor = true;
            // 
            // gbLineProps
            // 
            this.gbLineProps.Controls.Add(this.lblLineColor);
            this.gbLineProps.Controls.Add(this.selectLineColor);
            this.gbLineProps.Controls.Add(this.pbLineColor);
            this.gbLineProps.Controls.Add(this.lblLineColorCaption);
            this.gbLineProps.Controls.Add(this.lblLineUnits);
            this.gbLineProps.Controls.Add(this.lblLineWidth);
            this.gbLineProps.Controls.Add(this.lblLineTransparency);
            this.gbLineProps.Controls.Add(this.nudLineWidth);
            this.gbLineProps.Controls.Add(this.nudLineTransparency);
            resources.ApplyResources(this.gbLineProps, "gbLineProps");
            this.gbLineProps.Name = "gbLineProps";
            this.gbLineProps.TabStop = false;
            // 
            // lblLineColor
            // 
            resources.ApplyResources(this.lblLineColor, "lblLineColor");
            this.lblLineColor.Name = "lblLineColor";
            // 
            // selectLineColor
            // 
            resources.ApplyResources(this.selectLineColor, "selectLineColor");
            this.selectLineColor.Name = "selectLineColor";
            this.selectLineColor.UseVisualStyleBackColor = true;
            this.selectLineColor.Click += new System.EventHandler(this.selectLineColor_Click);
            // 
            // pbLineColor
            // 
            this.pbLineColor.BackColor = System.Drawing.Color.White;
            this.pbLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbLineColor, "pbLineColor");
            this.pbLineColor.Name = "pbLineColor";
            this.pbLineColor.TabStop = false;
            // 
            // lblLineColorCaption
            // 
            resources.ApplyResources(this.lblLineColorCaption, "lblLineColorCaption");
            this.lblLineColorCaption.Name = "lblLineColorCaption";
            // 
            // lblLineUnits
            // 
            resources.ApplyResources(this.lblLineUnits, "lblLineUnits");
            this.lblLineUnits.Name = "lblLineUnits";
            // 
            // lblLineWidth
            // 
            resources.ApplyResources(this.lblLineWidth, "lblLineWidth");
            this.lblLineWidth.Name = "lblLineWidth";
            // 
            // lblLineTransparency
            // 
            resources.ApplyResources(this.lblLineTransparency, "lblLineTransparency");
            this.lblLineTransparency.Name = "lblLineTransparency";
            // 
            // nudLineWidth
            // 
            this.nudLineWidth.DecimalPlaces = 1;
            this.nudLineWidth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            resources.ApplyResources(this.nudLineWidth, "nudLineWidth");
            this.nudLineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudLineWidth.Name = "nudLineWidth";
            this.nudLineWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudLineTransparency
            // 
            resources.ApplyResources(this.nudLineTransparency, "nudLineTransparency");
            this.nudLineTransparency.Name = "nudLineTransparency";
            this.nudLineTransparency.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // gbLine2Props
            // 
            this.gbLine2Props.Controls.Add(this.lblLine2Color);
            this.gbLine2Props.Controls.Add(this.lblLine2ColorCaption);
            this.gbLine2Props.Controls.Add(this.selectLine2Color);
            this.gbLine2Props.Controls.Add(this.pbLine2Color);
            this.gbLine2Props.Controls.Add(this.cbTransparent);
            this.gbLine2Props.Controls.Add(this.lblLine2Units);
            this.gbLine2Props.Controls.Add(this.lblLine2Transparency);
            this.gbLine2Props.Controls.Add(this.cbLine2Transp);
            this.gbLine2Props.Controls.Add(this.nudLine2Transparency);
            resources.ApplyResources(this.gbLine2Props, "gbLine2Props");
            this.gbLine2Props.Name = "gbLine2Props";
            this.gbLine2Props.TabStop = false;
            // 
            // lblLine2Color
            // 
            resources.ApplyResources(this.lblLine2Color, "lblLine2Color");
            this.lblLine2Color.Name = "lblLine2Color";
            // 
            // lblLine2ColorCaption
            // 
            resources.ApplyResources(this.lblLine2ColorCaption, "lblLine2ColorCaption");
            this.lblLine2ColorCaption.Name = "lblLine2ColorCaption";
            // 
            // selectLine2Color
            // 
            resources.ApplyResources(this.selectLine2Color, "selectLine2Color");
            this.selectLine2Color.Name = "selectLine2Color";
            this.selectLine2Color.UseVisualStyleBackColor = true;
            this.selectLine2Color.Click += new System.EventHandler(this.selectLine2Color_Click);
            // 
            // pbLine2Color
            // 
            this.pbLine2Color.BackColor = System.Drawing.Color.White;
            this.pbLine2Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbLine2Color, "pbLine2Color");
            this.pbLine2Color.Name = "pbLine2Color";
            this.pbLine2Color.TabStop = false;
            // 
            // cbTransparent
            // 
            resources.ApplyResources(this.cbTransparent, "cbTransparent");
            this.cbTransparent.Checked = true;
            this.cbTransparent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTransparent.Name = "cbTransparent";
            this.cbTransparent.UseVisualStyleBackColor = true;
            // 
            // lblLine2Units
            // 
            resources.ApplyResources(this.lblLine2Units, "lblLine2Units");
            this.lblLine2Units.Name = "lblLine2Units";
            // 
            // lblLine2Transparency
            // 
            resources.ApplyResources(this.lblLine2Transparency, "lblLine2Transparency");
            this.lblLine2Transparency.Name = "lblLine2Transparency";
            // 
            // cbLine2Transp
            // 
            resources.ApplyResources(this.cbLine2Transp, "cbLine2Transp");
            this.cbLine2Transp.Name = "cbLine2Transp";
            this.cbLine2Transp.UseVisualStyleBackColor = true;
            // 
            // nudLine2Transparency
            // 
            resources.ApplyResources(this.nudLine2Transparency, "nudLine2Transparency");
            this.nudLine2Transparency.Name = "nudLine2Transparency";
            this.nudLine2Transparency.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // tcOptions
            // 
            this.tcOptions.Controls.Add(this.Folder_Tab);
            this.tcOptions.Controls.Add(this.Objects_Tab);
            resources.ApplyResources(this.tcOptions, "tcOptions");
            this.tcOptions.Name = "tcOptions";
            this.tcOptions.SelectedIndex = 0;
            // 
            // cbDiscontiguousInvisiblePoints
            // 
            resources.ApplyResources(this.cbDiscontiguousInvisiblePoints, "cbDiscontiguousInvisiblePoints");
            this.cbDiscontiguousInvisiblePoints.Checked = true;
            this.cbDiscontiguousInvisiblePoints.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDiscontiguousInvisiblePoints.Name = "cbDiscontiguousInvisiblePoints";
            this.cbDiscontiguousInvisiblePoints.UseVisualStyleBackColor = true;
            // 
            // frmExportObjectsToGEOptions
            // 
            this.AcceptButton = this.OK_Button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.Controls.Add(this.tcOptions);
            this.Controls.Add(this.Help_Button);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportObjectsToGEOptions";
            this.ShowInTaskbar = false;
            this.Objects_Tab.ResumeLayout(false);
            this.gbPointProps.ResumeLayout(false);
            this.gbPointProps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointScale)).EndInit();
            this.gbIconProps.ResumeLayout(false);
            this.gbIconProps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIconColor)).EndInit();
            this.gbIconHotSpot.ResumeLayout(false);
            this.gbIconHotSpot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIconTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIconSize)).EndInit();
            this.Folder_Tab.ResumeLayout(false);
            this.Folder_Tab.PerformLayout();
            this.gbFolderView.ResumeLayout(false);
            this.gbFolderView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeading)).EndInit();
            this.gbRegionProps.ResumeLayout(false);
            this.gbRegionProps.PerformLayout();
            this.gbLineProps.ResumeLayout(false);
            this.gbLineProps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineTransparency)).EndInit();
            this.gbLine2Props.ResumeLayout(false);
            this.gbLine2Props.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLine2Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLine2Transparency)).EndInit();
            this.tcOptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
