/*
 * Shows a two-tab modal options dialog for an object export. It restores the last settings from
 * AppConfig.cfg when opened, and on Accept turns the current choices into one parenthesized,
 * space-separated string exposed through LispString. The constructor builds the controls, applies
 * translated captions, loads saved values and then fills in the icon and any color modes not yet
 * set. Each of the four color choices keeps its mode as a ColorType in a label's Tag and its RGB
 * in the paired picture box's BackColor. Accept builds the string, writes the same values back to
 * the file and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SOLRERO
{
  /// <summary>
  /// A fixed-size dialog with no taskbar entry. Enter triggers btnAccept. Esc triggers btnCancel,
  /// whose DialogResult of Cancel closes the form without building the string or saving anything.
  /// </summary>
  public class frmExportObjectsToGEOptions : Form
  {
    private IContainer components;

    private Button btnHelp;

    private Button btnCancel;

    private Button btnAccept;

    private CheckBox checkBox2;

    private CheckBox checkBox3;

    private TabPage tabPage3;

    private GroupBox groupBox9;

    private Label label22;

    private TextBox txbPMName;

    private Label label26;

    private TextBox txbPMDescription;

    private RadioButton rbtnSetSamePMName;

    private RadioButton rbtnSetPMNameAsPtHandle;

    private Label lblTagColor;

    private Label label25;

    private Button btnDefineTagColor;

    private PictureBox pboxTagColor;

    private Label label29;

    private Label label30;

    private NumericUpDown numTagOpacity;

    private Label label31;

    private NumericUpDown numTagScale;

    private GroupBox groupBox2;

    private Label lblIconDescription;

    private PictureBox picbPMIcon;

    private Button btnSelectPointIcon;

    private Label lblPointColor;

    private Label label23;

    private Button btnDefinePointColor;

    private PictureBox pboxPointColor;

    private GroupBox groupBox4;

    private Label label19;

    private Label label20;

    private NumericTextBox ntxbPointInsY;

    private Label label21;

    private NumericTextBox ntxbPointInsX;

    private Label label14;

    private Label label17;

    private NumericUpDown numPointOpacity;

    private Label label18;

    private NumericUpDown numPointScale;

    private TabPage tabPage1;

    private GroupBox groupBox7;

    private Label label12;

    private NumericTextBox ntxbMaxSegLength;

    private Label label4;

    private NumericUpDown numDeflectionAngle;

    private Label label13;

    private TextBox txbName;

    private TextBox txbDescription;

    private Label label3;

    /// <summary>
    /// While this group box is disabled, BuildLispString writes 0 for lines and arcs whatever their
    /// check boxes show. Circles, points and the other boxes inside it are read directly.
    /// </summary>
    private GroupBox grpIncludeLinesArcs;

    private CheckBox chkIncludePoints;

    private CheckBox chkOpenPolygon;

    private CheckBox chkClosedPolygon;

    private CheckBox chkIncludeCircles;

    private CheckBox chkIncludeArcs;

    private CheckBox chkIncludeLines;

    private GroupBox groupBox3;

    private Label lblLineColor;

    private Button btnDefineLineColor;

    private PictureBox pboxLineColor;

    private Label label15;

    private Label label6;

    private Label label11;

    private Label label7;

    private NumericUpDown numLineWidth;

    private NumericUpDown numLineOpacity;

    private GroupBox grpFill;

    private Label lblFillColor;

    private Label label16;

    private Button btnDefineFillColor;

    private PictureBox pboxFillColor;

    private CheckBox chkDrawOutline;

    private Label label5;

    private Label label1;

    private CheckBox chkFillPolygon;

    private NumericUpDown numFillOpacity;

    private TabControl tabControl1;

    /// <summary>
    /// Folder name under Icons\Placemarks in the application path where the chosen icon is looked
    /// up. It is handed to and returned from the icon picker and saved as PlacemarkIconKey.
    /// </summary>
    private string iconKey;

    /// <summary>
    /// Path of the chosen placemark icon. Only its file name is used when the image is reloaded,
    /// and BuildLispString writes it with backslashes turned into forward slashes.
    /// </summary>
    private string iconLink;

    private CheckBox chkIncludeText;

    /// <summary>
    /// Filled only by BuildLispString on Accept, so on a new dialog that was cancelled, LispString
    /// returns this empty string.
    /// </summary>
    private string lispString = "";

    private CheckBox chkGroupByLayerName;

    /// <summary>
    /// Returns the last string built on Accept, not one reflecting the current state of the
    /// controls, so it is meant to be read after the dialog returns OK.
    /// </summary>
    public string LispString
    {
      get
      {
        return this.lispString;
      }
    }

    /// <summary>
    /// Order matters here. TranslateUI writes a translated default into txbName, and LoadSettings
    /// runs after it so a saved name replaces that default. InitIconAndColors runs last and fills
    /// in the icon and color modes that were not loaded.
    /// </summary>
    public frmExportObjectsToGEOptions()
    {
      this.InitializeComponent();
      this.TranslateUI();
      Functions.InitHelp();
      this.LoadSettings();
      this.InitIconAndColors();
    }

    private void InitIconAndColors()
    {
      // A missing or empty link, for example when LoadSettings failed before reaching
      // PlacemarkIconLink, falls back to the default icon in the Points folder.
      if (string.IsNullOrEmpty(this.iconLink))
      {
        this.iconKey = "Points";
        this.iconLink = Functions.GetAppPath() + "\\Icons\\PlaceMarks\\Points\\pdmode32.png";
      }
      // Checks for a drive-letter path such as C:\... For those, the image is reloaded from the
      // application's own icon folder using iconKey and just the file name, so the directory part
      // of the saved path does not matter.
      if (this.iconLink.Substring(1, 1) == ":")
      {
        string fileName = System.IO.Path.GetFileName(this.iconLink);
        string iconPath = Functions.GetAppPath() + "\\Icons\\Placemarks\\" + this.iconKey + "\\" + fileName;
        // If the file is missing or fails to load, the picture box and description keep what they
        // held before, and no error is shown.
        if (File.Exists(iconPath))
        {
          try
          {
            FileStream fileStream = new FileStream(iconPath, FileMode.Open, FileAccess.Read);
            this.picbPMIcon.Image = new Bitmap(fileStream);
            // The description is the file name plus the pixel size, e.g. an image a.png of 24 by
            // 24 pixels shows "a.png, 24x24".
            this.lblIconDescription.Text = fileName + ", " + this.picbPMIcon.Image.Size.Width.ToString() + "x" + this.picbPMIcon.Image.Size.Height.ToString();
            fileStream.Close();
          }
          catch
          {
          }
        }
      }
      // A null Tag means LoadSettings stopped before this color was restored. Line, fill and point
      // colors then fall back to ByObject, while the tag color falls back to Defined. Running
      // SetColorLabel here gives every Tag a ColorType before BuildLispString and SaveSettings
      // cast it to int.
      this.SetColorLabel(this.lblLineColor, this.pboxLineColor, (ColorType)(this.lblLineColor.Tag ?? ColorType.ByObject));
      this.SetColorLabel(this.lblFillColor, this.pboxFillColor, (ColorType)(this.lblFillColor.Tag ?? ColorType.ByObject));
      this.SetColorLabel(this.lblPointColor, this.pboxPointColor, (ColorType)(this.lblPointColor.Tag ?? ColorType.ByObject));
      this.SetColorLabel(this.lblTagColor, this.pboxTagColor, (ColorType)(this.lblTagColor.Tag ?? ColorType.Defined));
    }

    /// <summary>
    /// Keeps label text, swatch visibility and the stored mode in step. ByObject and Default hide
    /// the swatch, while Defined and any other value show it. The mode lives only in label.Tag,
    /// which is where the export and save code read it from.
    /// </summary>
    private void SetColorLabel(Label label, PictureBox pictureBox, ColorType colorType)
    {
      switch (colorType)
      {
        case ColorType.ByObject:
          label.Text = Functions.GetTranslatedMessage(303, "Use object color");
          pictureBox.Visible = false;
          break;
        case ColorType.Default:
          label.Text = Functions.GetTranslatedMessage(302, "Use default color");
          pictureBox.Visible = false;
          break;
        default:
          label.Text = Functions.GetTranslatedMessage(248, "Use defined color");
          pictureBox.Visible = true;
          break;
      }
      label.Tag = colorType;
    }

    /// <summary>
    /// The string is built first so LispString is ready when the caller sees OK. SaveSettings
    /// swallows its own errors, so a failed save never stops the dialog from closing.
    /// </summary>
    private void btnAccept_Click(object sender, EventArgs e)
    {
      this.BuildLispString();
      base.DialogResult = DialogResult.OK;
      this.SaveSettings();
      base.Close();
    }

    /// <summary>
    /// Backslashes are doubled before quotes are escaped. The other order would double the
    /// backslash just put in front of each quote. Example: the text 5"\x becomes 5\"\\x. A null
    /// input becomes an empty string.
    /// </summary>
    private static string EscapeLispText(string text)
    {
      return (text ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
    }

    /// <summary>
    /// Emits one parenthesized list with a space after every value, so the closing parenthesis
    /// follows a trailing space. Values carry no names and are known only by position, so adding,
    /// removing or reordering an append shifts every later value. Each color is a nested list of
    /// red, green, blue and alpha.
    /// </summary>
    private void BuildLispString()
    {
      this.lispString = "(";
      this.lispString += (this.chkClosedPolygon.Checked ? "1 " : "0 ");
      this.lispString += (this.chkOpenPolygon.Checked ? "1 " : "0 ");
      this.lispString += (this.chkDrawOutline.Checked ? "1 " : "0 ");
      // The mode is written even when it is not Defined. The RGB that follows is always the
      // swatch's current BackColor, so a color picked earlier is still sent alongside a ByObject
      // or Default mode.
      this.lispString += ((int)this.lblLineColor.Tag).ToString() + " ";
      // Opacity percent is scaled to 0..255 and truncated by the byte cast. 100 gives 255, 50
      // gives 127.5 which becomes 127, and 0 gives 0.
      this.lispString = string.Concat(new string[]
      {
        this.lispString,
        "(",
        this.pboxLineColor.BackColor.R.ToString(),
        " ",
        this.pboxLineColor.BackColor.G.ToString(),
        " ",
        this.pboxLineColor.BackColor.B.ToString(),
        " ",
        ((byte)(this.numLineOpacity.Value / 100m * 255m)).ToString(),
        ") "
      });
      this.lispString += (this.chkFillPolygon.Checked ? "1 " : "0 ");
      this.lispString += ((int)this.lblFillColor.Tag).ToString() + " ";
      this.lispString = string.Concat(new string[]
      {
        this.lispString,
        "(",
        this.pboxFillColor.BackColor.R.ToString(),
        " ",
        this.pboxFillColor.BackColor.G.ToString(),
        " ",
        this.pboxFillColor.BackColor.B.ToString(),
        " ",
        ((byte)(this.numFillOpacity.Value / 100m * 255m)).ToString(),
        ") "
      });
      // Decimal and double values are formatted with Interface._cInfoEnUS instead of the thread's
      // current culture, so their text does not change with the user's regional settings.
      this.lispString = this.lispString + this.numPointScale.Value.ToString(Interface._cInfoEnUS) + " ";
      this.lispString = string.Concat(new string[]
      {
        this.lispString,
        "(",
        this.pboxPointColor.BackColor.R.ToString(),
        " ",
        this.pboxPointColor.BackColor.G.ToString(),
        " ",
        this.pboxPointColor.BackColor.B.ToString(),
        " ",
        ((byte)(this.numPointOpacity.Value / 100m * 255m)).ToString(),
        ") "
      });
      this.lispString = this.lispString + this.ntxbPointInsX.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
      this.lispString = this.lispString + this.ntxbPointInsY.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
      // The icon path is not passed through EscapeLispText. Replacing backslashes with forward
      // slashes keeps it free of escape sequences, e.g. C:\Icons\a.png becomes C:/Icons/a.png.
      this.lispString = this.lispString + "\"" + this.iconLink.Replace('\\', '/') + "\" ";
      this.lispString = this.lispString + "\"" + EscapeLispText(this.txbDescription.Text) + "\" ";
      this.lispString = this.lispString + this.numDeflectionAngle.Value.ToString() + " ";
      this.lispString = this.lispString + this.numLineWidth.Value.ToString(Interface._cInfoEnUS) + " ";
      this.lispString = this.lispString + this.ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
      this.lispString = this.lispString + "\"" + EscapeLispText(this.txbName.Text) + "\" ";
      // Enabled is also false when a parent container is disabled, so disabling the tab or the
      // form also writes 0 here.
      this.lispString += ((this.grpIncludeLinesArcs.Enabled && this.chkIncludeLines.Checked) ? "1 " : "0 ");
      this.lispString += ((this.grpIncludeLinesArcs.Enabled && this.chkIncludeArcs.Checked) ? "1 " : "0 ");
      this.lispString += (this.chkIncludeCircles.Checked ? "1 " : "0 ");
      this.lispString += (this.chkIncludePoints.Checked ? "1 " : "0 ");
      // The point color mode is written here, far from the point's color list earlier in the
      // string. Position comes only from the order of these appends, not from any grouping.
      this.lispString += ((int)this.lblPointColor.Tag).ToString() + " ";
      this.lispString = this.lispString + this.numTagScale.Value.ToString(Interface._cInfoEnUS) + " ";
      this.lispString = string.Concat(new string[]
      {
        this.lispString,
        "(",
        this.pboxTagColor.BackColor.R.ToString(),
        " ",
        this.pboxTagColor.BackColor.G.ToString(),
        " ",
        this.pboxTagColor.BackColor.B.ToString(),
        " ",
        ((byte)(this.numTagOpacity.Value / 100m * 255m)).ToString(),
        ") "
      });
      // Unlike line and fill, whose mode precedes their color list, the tag color mode follows its
      // list.
      this.lispString += ((int)this.lblTagColor.Tag).ToString() + " ";
      // The two radio buttons share groupBox9 and exclude each other. 0 therefore means
      // rbtnSetPMNameAsPtHandle is selected, and 1 means the name and description boxes that
      // follow apply.
      this.lispString += (this.rbtnSetSamePMName.Checked ? "1 " : "0 ");
      this.lispString = this.lispString + "\"" + EscapeLispText(this.txbPMName.Text) + "\" ";
      this.lispString = this.lispString + "\"" + EscapeLispText(this.txbPMDescription.Text) + "\" ";
      this.lispString += (this.chkIncludeText.Checked ? "1 " : "0 ");
      this.lispString += (this.chkGroupByLayerName.Checked ? "1 " : "0 ");
      this.lispString += ")";
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      // Opens topic 60 from the help namespace held by Functions._helpProv.
      Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "60");
    }

    private void btnSelectPointIcon_Click(object sender, EventArgs e)
    {
      // The picker starts from the current key and link. Only an OK result replaces the image,
      // key, link and description, so cancelling keeps the previous icon and the values that
      // BuildLispString will export.
      using (frmPlaceMarkIconPicker frmPlaceMarkIconPicker = new frmPlaceMarkIconPicker(this.iconKey, this.iconLink))
      {
        frmPlaceMarkIconPicker.ShowDialog(this);
        if (frmPlaceMarkIconPicker.DialogResult == DialogResult.OK)
        {
          this.picbPMIcon.Image = frmPlaceMarkIconPicker.IconImage;
          this.iconKey = frmPlaceMarkIconPicker.IconKey;
          this.iconLink = frmPlaceMarkIconPicker.IconLink;
          this.lblIconDescription.Text = frmPlaceMarkIconPicker.IconDescription;
        }
      }
    }

    /// <summary>
    /// Shared by all four color buttons. SetColorLabel already sets swatch visibility from the
    /// chosen mode; the picked color is copied only for Defined. For other modes the swatch keeps
    /// its old BackColor, which is still saved and exported. Cancelling the picker changes nothing.
    /// </summary>
    private void SelectColor(Label label, PictureBox pictureBox)
    {
      using (frmSelectObjectColor frmSelectObjectColor = new frmSelectObjectColor())
      {
        frmSelectObjectColor.ShowDialog(this);
        if (frmSelectObjectColor.DialogResult == DialogResult.OK)
        {
          this.SetColorLabel(label, pictureBox, frmSelectObjectColor.ObjectColorType);
          if (frmSelectObjectColor.ObjectColorType == ColorType.Defined)
          {
            pictureBox.Visible = true;
            pictureBox.BackColor = frmSelectObjectColor.DefinedColor;
            return;
          }
          pictureBox.Visible = false;
        }
      }
    }

    private void btnDefineLineColor_Click(object sender, EventArgs e)
    {
      this.SelectColor(this.lblLineColor, this.pboxLineColor);
    }

    private void btnDefineFillColor_Click(object sender, EventArgs e)
    {
      this.SelectColor(this.lblFillColor, this.pboxFillColor);
    }

    private void btnDefinePointColor_Click(object sender, EventArgs e)
    {
      this.SelectColor(this.lblPointColor, this.pboxPointColor);
    }

    private void btnDefineTagColor_Click(object sender, EventArgs e)
    {
      this.SelectColor(this.lblTagColor, this.pboxTagColor);
    }

    private void rbtnSetSamePMName_CheckedChanged(object sender, EventArgs e)
    {
      // Only the name box follows this radio button; txbPMDescription stays editable either way.
      // The handler also runs whenever LoadSettings changes the radio, so a restored choice
      // updates the box.
      this.txbPMName.Enabled = this.rbtnSetSamePMName.Checked;
    }

    /// <summary>
    /// Writes every setting under the ExportObjectsToGE section of AppConfig.cfg in the application
    /// folder, using the key names LoadSettings reads. A renamed key here must be renamed there
    /// too. Any exception is swallowed without a message.
    /// </summary>
    private void SaveSettings()
    {
      try
      {
        ns0.Xml xml = new ns0.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
        xml.SetValue("ExportObjectsToGE", "ObjectGroupName", this.txbName.Text);
        xml.SetValue("ExportObjectsToGE", "ObjectGroupDescription", this.txbDescription.Text);
        xml.SetValue("ExportObjectsToGE", "ObjectExportClosedPolylines", this.chkClosedPolygon.Checked);
        xml.SetValue("ExportObjectsToGE", "ObjectExportOpenPolylines", this.chkOpenPolygon.Checked);
        xml.SetValue("ExportObjectsToGE", "ObjectExportLines", this.chkIncludeLines.Checked);
        xml.SetValue("ExportObjectsToGE", "ObjectExportCircles", this.chkIncludeCircles.Checked);
        xml.SetValue("ExportObjectsToGE", "ObjectExportArcs", this.chkIncludeArcs.Checked);
        xml.SetValue("ExportObjectsToGE", "ObjectExportPoints", this.chkIncludePoints.Checked);
        xml.SetValue("ExportObjectsToGE", "ObjectLineThickness", this.numLineWidth.Value);
        xml.SetValue("ExportObjectsToGE", "ObjectLineOpacity", this.numLineOpacity.Value);
        // The mode is stored as its int value, and LoadSettings casts it back to ColorType.
        xml.SetValue("ExportObjectsToGE", "ObjectLineColorType", (int)this.lblLineColor.Tag);
        xml.SetValue("ExportObjectsToGE", "ObjectLineColorRed", this.pboxLineColor.BackColor.R);
        xml.SetValue("ExportObjectsToGE", "ObjectLineColorGreen", this.pboxLineColor.BackColor.G);
        xml.SetValue("ExportObjectsToGE", "ObjectLineColorBlue", this.pboxLineColor.BackColor.B);
        xml.SetValue("ExportObjectsToGE", "ObjectFillOpacity", this.numFillOpacity.Value);
        xml.SetValue("ExportObjectsToGE", "ObjectFillColorType", (int)this.lblFillColor.Tag);
        xml.SetValue("ExportObjectsToGE", "ObjectFillColorRed", this.pboxFillColor.BackColor.R);
        xml.SetValue("ExportObjectsToGE", "ObjectFillColorGreen", this.pboxFillColor.BackColor.G);
        xml.SetValue("ExportObjectsToGE", "ObjectFillColorBlue", this.pboxFillColor.BackColor.B);
        xml.SetValue("ExportObjectsToGE", "ObjectFillApplyColor", this.chkFillPolygon.Checked);
        xml.SetValue("ExportObjectsToGE", "ObjectFillDrawOutline", this.chkDrawOutline.Checked);
        xml.SetValue("ExportObjectsToGE", "DatumCurveMaxSegLength", this.ntxbMaxSegLength.DoubleValue);
        xml.SetValue("ExportObjectsToGE", "DatumCurveMaxDefAngle", this.numDeflectionAngle.Value);
        xml.SetValue("ExportObjectsToGE", "PlacemarkScale", this.numPointScale.Value);
        xml.SetValue("ExportObjectsToGE", "PlacemarkOpacity", this.numPointOpacity.Value);
        xml.SetValue("ExportObjectsToGE", "PlacemarkOffsetX", this.ntxbPointInsX.DoubleValue);
        xml.SetValue("ExportObjectsToGE", "PlacemarkOffsetY", this.ntxbPointInsY.DoubleValue);
        xml.SetValue("ExportObjectsToGE", "PlacemarkColorType", (int)this.lblPointColor.Tag);
        xml.SetValue("ExportObjectsToGE", "PlacemarkColorRed", this.pboxPointColor.BackColor.R);
        xml.SetValue("ExportObjectsToGE", "PlacemarkColorGreen", this.pboxPointColor.BackColor.G);
        xml.SetValue("ExportObjectsToGE", "PlacemarkColorBlue", this.pboxPointColor.BackColor.B);
        xml.SetValue("ExportObjectsToGE", "PlacemarkIconKey", this.iconKey);
        xml.SetValue("ExportObjectsToGE", "PlacemarkIconLink", this.iconLink);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagScale", this.numTagScale.Value);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagOpacity", this.numTagOpacity.Value);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagColorType", (int)this.lblTagColor.Tag);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagColorRed", this.pboxTagColor.BackColor.R);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagColorGreen", this.pboxTagColor.BackColor.G);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagColorBlue", this.pboxTagColor.BackColor.B);
        // Both radio states are stored. LoadSettings restores them in this same order, so the
        // second one wins if both were saved as true.
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagNameSameAsPtHandle", this.rbtnSetPMNameAsPtHandle.Checked);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagSetNameDescForAll", this.rbtnSetSamePMName.Checked);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagName", this.txbPMName.Text);
        xml.SetValue("ExportObjectsToGE", "PlacemarkTagDesc", this.txbPMDescription.Text);
        xml.SetValue("ExportObjectsToGE", "GroupObjectsByLayerName", this.chkGroupByLayerName.Checked);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Reads keys one at a time into the controls inside a single try. The first missing or bad
    /// value stops the rest and leaves later controls as they were. Causes include bool.Parse or
    /// int.Parse getting null, a NumericUpDown value outside its range, or a color component
    /// outside 0..255 for Color.FromArgb.
    /// </summary>
    private void LoadSettings()
    {
      try
      {
        ns0.Xml xml = new ns0.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
        this.txbName.Text = (string)xml.GetValue("ExportObjectsToGE", "ObjectGroupName");
        this.txbDescription.Text = (string)xml.GetValue("ExportObjectsToGE", "ObjectGroupDescription");
        this.chkClosedPolygon.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectExportClosedPolylines"));
        this.chkOpenPolygon.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectExportOpenPolylines"));
        this.chkIncludeLines.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectExportLines"));
        this.chkIncludeCircles.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectExportCircles"));
        this.chkIncludeArcs.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectExportArcs"));
        this.chkIncludePoints.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectExportPoints"));
        // Decimal and double values are parsed with the same provider used to build the output
        // string. Color modes and RGB components are parsed as plain integers with the current
        // culture.
        this.numLineWidth.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectLineThickness"), Interface._cInfoEnUS);
        this.numLineOpacity.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectLineOpacity"), Interface._cInfoEnUS);
        // The mode is applied before the RGB. Restoring the RGB whatever the mode keeps the
        // exported and saved color the same as in the last session.
        this.SetColorLabel(this.lblLineColor, this.pboxLineColor, (ColorType)int.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectLineColorType")));
        this.pboxLineColor.BackColor = Color.FromArgb(int.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectLineColorRed")), int.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectLineColorGreen")), int.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectLineColorBlue")));
        this.numFillOpacity.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectFillOpacity"), Interface._cInfoEnUS);
        this.SetColorLabel(this.lblFillColor, this.pboxFillColor, (ColorType)int.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectFillColorType")));
        this.pboxFillColor.BackColor = Color.FromArgb(int.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectFillColorRed")), int.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectFillColorGreen")), int.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectFillColorBlue")));
        this.chkFillPolygon.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectFillApplyColor"));
        this.chkDrawOutline.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "ObjectFillDrawOutline"));
        this.ntxbMaxSegLength.DoubleValue = double.Parse((string)xml.GetValue("ExportObjectsToGE", "DatumCurveMaxSegLength"), Interface._cInfoEnUS);
        this.numDeflectionAngle.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "DatumCurveMaxDefAngle"), Interface._cInfoEnUS);
        this.numPointScale.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkScale"), Interface._cInfoEnUS);
        this.numPointOpacity.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkOpacity"), Interface._cInfoEnUS);
        this.ntxbPointInsX.DoubleValue = double.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkOffsetX"), Interface._cInfoEnUS);
        this.ntxbPointInsY.DoubleValue = double.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkOffsetY"), Interface._cInfoEnUS);
        this.SetColorLabel(this.lblPointColor, this.pboxPointColor, (ColorType)int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkColorType")));
        this.pboxPointColor.BackColor = Color.FromArgb(int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkColorRed")), int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkColorGreen")), int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkColorBlue")));
        this.iconKey = (string)xml.GetValue("ExportObjectsToGE", "PlacemarkIconKey");
        this.iconLink = (string)xml.GetValue("ExportObjectsToGE", "PlacemarkIconLink");
        // Only the file name of the saved link is used, under the folder named by iconKey.
        // InitIconAndColors repeats this load for drive-letter links.
        string fileName = System.IO.Path.GetFileName(this.iconLink);
        string iconPath = Functions.GetAppPath() + "\\Icons\\Placemarks\\" + this.iconKey + "\\" + fileName;
        if (File.Exists(iconPath))
        {
          try
          {
            // A failure while loading the image is caught by this inner try. Unlike failures
            // elsewhere in this method, it does not abort the remaining settings.
            FileStream fileStream = new FileStream(iconPath, FileMode.Open, FileAccess.Read);
            this.picbPMIcon.Image = new Bitmap(fileStream);
            this.lblIconDescription.Text = fileName + ", " + this.picbPMIcon.Image.Size.Width.ToString() + "x" + this.picbPMIcon.Image.Size.Height.ToString();
            fileStream.Close();
          }
          catch
          {
          }
        }
        this.numTagScale.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagScale"), Interface._cInfoEnUS);
        this.numTagOpacity.Value = decimal.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagOpacity"), Interface._cInfoEnUS);
        this.SetColorLabel(this.lblTagColor, this.pboxTagColor, (ColorType)int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagColorType")));
        this.pboxTagColor.BackColor = Color.FromArgb(int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagColorRed")), int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagColorGreen")), int.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagColorBlue")));
        // Setting these radios can fire rbtnSetSamePMName_CheckedChanged, which updates whether
        // txbPMName is editable.
        this.rbtnSetPMNameAsPtHandle.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagNameSameAsPtHandle"));
        this.rbtnSetSamePMName.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagSetNameDescForAll"));
        this.txbPMName.Text = (string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagName");
        this.txbPMDescription.Text = (string)xml.GetValue("ExportObjectsToGE", "PlacemarkTagDesc");
        this.chkGroupByLayerName.Checked = bool.Parse((string)xml.GetValue("ExportObjectsToGE", "GroupObjectsByLayerName"));
      }
      catch
      {
      }
    }

    /// <summary>
    /// Runs only when a message document is loaded; otherwise the captions from the form resources
    /// stay. Several controls share one message number. The color labels get placeholder texts that
    /// SetColorLabel overwrites at the end of InitIconAndColors.
    /// </summary>
    private void TranslateUI()
    {
      if (Interface._messageDoc != null)
      {
        this.Text = Functions.GetTranslatedMessage(530, "");
        this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
        this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
        this.btnDefineFillColor.Text = Functions.GetTranslatedMessage(126, "");
        this.btnDefineLineColor.Text = Functions.GetTranslatedMessage(126, "");
        this.btnDefinePointColor.Text = Functions.GetTranslatedMessage(126, "");
        this.btnDefineTagColor.Text = Functions.GetTranslatedMessage(126, "");
        this.btnHelp.Text = Functions.GetTranslatedMessage(8, "");
        this.btnSelectPointIcon.Text = Functions.GetTranslatedMessage(531, "");
        this.checkBox2.Text = Functions.GetTranslatedMessage(532, "");
        this.checkBox3.Text = Functions.GetTranslatedMessage(533, "");
        this.chkClosedPolygon.Text = Functions.GetTranslatedMessage(532, "");
        this.chkDrawOutline.Text = Functions.GetTranslatedMessage(170, "");
        this.chkFillPolygon.Text = Functions.GetTranslatedMessage(534, "");
        this.chkIncludeArcs.Text = Functions.GetTranslatedMessage(535, "");
        this.chkIncludeCircles.Text = Functions.GetTranslatedMessage(536, "");
        this.chkIncludeLines.Text = Functions.GetTranslatedMessage(537, "");
        this.chkIncludePoints.Text = Functions.GetTranslatedMessage(538, "");
        this.chkOpenPolygon.Text = Functions.GetTranslatedMessage(533, "");
        this.groupBox2.Text = Functions.GetTranslatedMessage(539, "");
        this.groupBox3.Text = Functions.GetTranslatedMessage(182, "");
        this.groupBox7.Text = Functions.GetTranslatedMessage(160, "");
        this.groupBox9.Text = Functions.GetTranslatedMessage(540, "");
        this.grpFill.Text = Functions.GetTranslatedMessage(541, "");
        this.grpIncludeLinesArcs.Text = Functions.GetTranslatedMessage(542, "");
        this.label1.Text = Functions.GetTranslatedMessage(543, "");
        this.label11.Text = Functions.GetTranslatedMessage(544, "");
        this.label12.Text = Functions.GetTranslatedMessage(161, "");
        this.label13.Text = Functions.GetTranslatedMessage(545, "");
        this.label15.Text = Functions.GetTranslatedMessage(29, "");
        this.label16.Text = Functions.GetTranslatedMessage(29, "");
        this.label17.Text = Functions.GetTranslatedMessage(543, "");
        this.label18.Text = Functions.GetTranslatedMessage(546, "");
        this.label19.Text = Functions.GetTranslatedMessage(178, "");
        this.label20.Text = Functions.GetTranslatedMessage(136, "");
        this.label21.Text = Functions.GetTranslatedMessage(137, "");
        this.label22.Text = Functions.GetTranslatedMessage(547, "");
        this.label23.Text = Functions.GetTranslatedMessage(29, "");
        this.label25.Text = Functions.GetTranslatedMessage(29, "");
        this.label26.Text = Functions.GetTranslatedMessage(548, "");
        this.label3.Text = Functions.GetTranslatedMessage(548, "");
        this.label30.Text = Functions.GetTranslatedMessage(543, "");
        this.label31.Text = Functions.GetTranslatedMessage(546, "");
        this.label4.Text = Functions.GetTranslatedMessage(162, "");
        this.label7.Text = Functions.GetTranslatedMessage(543, "");
        this.lblFillColor.Text = Functions.GetTranslatedMessage(303, "");
        this.lblLineColor.Text = Functions.GetTranslatedMessage(303, "");
        this.lblPointColor.Text = Functions.GetTranslatedMessage(303, "");
        this.lblTagColor.Text = Functions.GetTranslatedMessage(248, "");
        this.rbtnSetPMNameAsPtHandle.Text = Functions.GetTranslatedMessage(549, "");
        this.rbtnSetSamePMName.Text = Functions.GetTranslatedMessage(550, "");
        this.tabPage1.Text = Functions.GetTranslatedMessage(551, "");
        this.tabPage3.Text = Functions.GetTranslatedMessage(539, "");
        // This translated default group name survives only if LoadSettings fails before it reads
        // ObjectGroupName, since that is the first value it assigns.
        this.txbName.Text = Functions.GetTranslatedMessage(552, "");
        this.chkGroupByLayerName.Text = Functions.GetTranslatedMessage(787, "");
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-built layout. Most sizes, positions and texts come from the form's resources
    /// through ApplyResources, while default values are set inline. The deflection angle is limited
    /// to 1..360 and starts at 15, line width steps by 0.1 from a minimum of 1, opacities start at
    /// 100 and the maximum segment length starts at 20. These defaults remain for any setting
    /// LoadSettings does not reach.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmExportObjectsToGEOptions));
      this.label4 = new Label();
      this.numDeflectionAngle = new NumericUpDown();
      this.btnHelp = new Button();
      this.btnCancel = new Button();
      this.btnAccept = new Button();
      this.checkBox2 = new CheckBox();
      this.checkBox3 = new CheckBox();
      this.tabPage3 = new TabPage();
      this.groupBox9 = new GroupBox();
      this.label22 = new Label();
      this.txbPMName = new TextBox();
      this.label26 = new Label();
      this.txbPMDescription = new TextBox();
      this.rbtnSetSamePMName = new RadioButton();
      this.rbtnSetPMNameAsPtHandle = new RadioButton();
      this.lblTagColor = new Label();
      this.label25 = new Label();
      this.btnDefineTagColor = new Button();
      this.pboxTagColor = new PictureBox();
      this.label29 = new Label();
      this.label30 = new Label();
      this.numTagOpacity = new NumericUpDown();
      this.label31 = new Label();
      this.numTagScale = new NumericUpDown();
      this.groupBox2 = new GroupBox();
      this.lblIconDescription = new Label();
      this.picbPMIcon = new PictureBox();
      this.btnSelectPointIcon = new Button();
      this.lblPointColor = new Label();
      this.label23 = new Label();
      this.btnDefinePointColor = new Button();
      this.pboxPointColor = new PictureBox();
      this.groupBox4 = new GroupBox();
      this.label19 = new Label();
      this.label20 = new Label();
      this.ntxbPointInsY = new NumericTextBox();
      this.label21 = new Label();
      this.ntxbPointInsX = new NumericTextBox();
      this.label14 = new Label();
      this.label17 = new Label();
      this.numPointOpacity = new NumericUpDown();
      this.label18 = new Label();
      this.numPointScale = new NumericUpDown();
      this.tabPage1 = new TabPage();
      this.groupBox7 = new GroupBox();
      this.label12 = new Label();
      this.ntxbMaxSegLength = new NumericTextBox();
      this.label13 = new Label();
      this.txbName = new TextBox();
      this.txbDescription = new TextBox();
      this.label3 = new Label();
      this.grpIncludeLinesArcs = new GroupBox();
      this.chkIncludeText = new CheckBox();
      this.chkIncludePoints = new CheckBox();
      this.chkOpenPolygon = new CheckBox();
      this.chkClosedPolygon = new CheckBox();
      this.chkIncludeCircles = new CheckBox();
      this.chkIncludeArcs = new CheckBox();
      this.chkIncludeLines = new CheckBox();
      this.groupBox3 = new GroupBox();
      this.lblLineColor = new Label();
      this.btnDefineLineColor = new Button();
      this.pboxLineColor = new PictureBox();
      this.label15 = new Label();
      this.label6 = new Label();
      this.label11 = new Label();
      this.label7 = new Label();
      this.numLineWidth = new NumericUpDown();
      this.numLineOpacity = new NumericUpDown();
      this.grpFill = new GroupBox();
      this.lblFillColor = new Label();
      this.label16 = new Label();
      this.btnDefineFillColor = new Button();
      this.pboxFillColor = new PictureBox();
      this.chkDrawOutline = new CheckBox();
      this.label5 = new Label();
      this.label1 = new Label();
      this.chkFillPolygon = new CheckBox();
      this.numFillOpacity = new NumericUpDown();
      this.tabControl1 = new TabControl();
      this.chkGroupByLayerName = new CheckBox();
      this.tabPage3.SuspendLayout();
      this.groupBox9.SuspendLayout();
      ((ISupportInitialize)this.pboxTagColor).BeginInit();
      this.numTagOpacity.BeginInit();
      this.numTagScale.BeginInit();
      this.groupBox2.SuspendLayout();
      ((ISupportInitialize)this.picbPMIcon).BeginInit();
      ((ISupportInitialize)this.pboxPointColor).BeginInit();
      this.groupBox4.SuspendLayout();
      this.numPointOpacity.BeginInit();
      this.numPointScale.BeginInit();
      this.tabPage1.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.numDeflectionAngle.BeginInit();
      this.grpIncludeLinesArcs.SuspendLayout();
      this.groupBox3.SuspendLayout();
      ((ISupportInitialize)this.pboxLineColor).BeginInit();
      this.numLineWidth.BeginInit();
      this.numLineOpacity.BeginInit();
      this.grpFill.SuspendLayout();
      ((ISupportInitialize)this.pboxFillColor).BeginInit();
      this.numFillOpacity.BeginInit();
      this.tabControl1.SuspendLayout();
      base.SuspendLayout();
      componentResourceManager.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      componentResourceManager.ApplyResources(this.numDeflectionAngle, "numDeflectionAngle");
      int[] bits = new int[]
      {
        360,
        0,
        0,
        0
      };
      this.numDeflectionAngle.Maximum = new decimal(bits);
      int[] bits2 = new int[]
      {
        1,
        0,
        0,
        0
      };
      this.numDeflectionAngle.Minimum = new decimal(bits2);
      this.numDeflectionAngle.Name = "numDeflectionAngle";
      int[] bits3 = new int[]
      {
        15,
        0,
        0,
        0
      };
      this.numDeflectionAngle.Value = new decimal(bits3);
      componentResourceManager.ApplyResources(this.btnHelp, "btnHelp");
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.UseVisualStyleBackColor = true;
      this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
      this.btnCancel.DialogResult = DialogResult.Cancel;
      componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources(this.btnAccept, "btnAccept");
      this.btnAccept.Name = "btnAccept";
      this.btnAccept.UseVisualStyleBackColor = true;
      this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
      this.checkBox2.Checked = true;
      this.checkBox2.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.checkBox2, "checkBox2");
      this.checkBox2.Name = "checkBox2";
      this.checkBox2.UseVisualStyleBackColor = true;
      this.checkBox3.Checked = true;
      this.checkBox3.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.checkBox3, "checkBox3");
      this.checkBox3.Name = "checkBox3";
      this.checkBox3.UseVisualStyleBackColor = true;
      this.tabPage3.Controls.Add(this.groupBox9);
      this.tabPage3.Controls.Add(this.groupBox2);
      componentResourceManager.ApplyResources(this.tabPage3, "tabPage3");
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources(this.groupBox9, "groupBox9");
      this.groupBox9.Controls.Add(this.label22);
      this.groupBox9.Controls.Add(this.txbPMName);
      this.groupBox9.Controls.Add(this.label26);
      this.groupBox9.Controls.Add(this.txbPMDescription);
      this.groupBox9.Controls.Add(this.rbtnSetSamePMName);
      this.groupBox9.Controls.Add(this.rbtnSetPMNameAsPtHandle);
      this.groupBox9.Controls.Add(this.lblTagColor);
      this.groupBox9.Controls.Add(this.label25);
      this.groupBox9.Controls.Add(this.btnDefineTagColor);
      this.groupBox9.Controls.Add(this.pboxTagColor);
      this.groupBox9.Controls.Add(this.label29);
      this.groupBox9.Controls.Add(this.label30);
      this.groupBox9.Controls.Add(this.numTagOpacity);
      this.groupBox9.Controls.Add(this.label31);
      this.groupBox9.Controls.Add(this.numTagScale);
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.TabStop = false;
      componentResourceManager.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      componentResourceManager.ApplyResources(this.txbPMName, "txbPMName");
      this.txbPMName.Name = "txbPMName";
      componentResourceManager.ApplyResources(this.label26, "label26");
      this.label26.Name = "label26";
      componentResourceManager.ApplyResources(this.txbPMDescription, "txbPMDescription");
      this.txbPMDescription.Name = "txbPMDescription";
      componentResourceManager.ApplyResources(this.rbtnSetSamePMName, "rbtnSetSamePMName");
      this.rbtnSetSamePMName.Name = "rbtnSetSamePMName";
      this.rbtnSetSamePMName.UseVisualStyleBackColor = true;
      this.rbtnSetSamePMName.CheckedChanged += new EventHandler(this.rbtnSetSamePMName_CheckedChanged);
      this.rbtnSetPMNameAsPtHandle.Checked = true;
      componentResourceManager.ApplyResources(this.rbtnSetPMNameAsPtHandle, "rbtnSetPMNameAsPtHandle");
      this.rbtnSetPMNameAsPtHandle.Name = "rbtnSetPMNameAsPtHandle";
      this.rbtnSetPMNameAsPtHandle.TabStop = true;
      this.rbtnSetPMNameAsPtHandle.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources(this.lblTagColor, "lblTagColor");
      this.lblTagColor.Name = "lblTagColor";
      componentResourceManager.ApplyResources(this.label25, "label25");
      this.label25.Name = "label25";
      componentResourceManager.ApplyResources(this.btnDefineTagColor, "btnDefineTagColor");
      this.btnDefineTagColor.Name = "btnDefineTagColor";
      this.btnDefineTagColor.UseVisualStyleBackColor = true;
      this.btnDefineTagColor.Click += new EventHandler(this.btnDefineTagColor_Click);
      this.pboxTagColor.BackColor = Color.White;
      this.pboxTagColor.BorderStyle = BorderStyle.FixedSingle;
      componentResourceManager.ApplyResources(this.pboxTagColor, "pboxTagColor");
      this.pboxTagColor.Name = "pboxTagColor";
      this.pboxTagColor.TabStop = false;
      componentResourceManager.ApplyResources(this.label29, "label29");
      this.label29.Name = "label29";
      componentResourceManager.ApplyResources(this.label30, "label30");
      this.label30.Name = "label30";
      componentResourceManager.ApplyResources(this.numTagOpacity, "numTagOpacity");
      this.numTagOpacity.Name = "numTagOpacity";
      int[] bits4 = new int[]
      {
        100,
        0,
        0,
        0
      };
      this.numTagOpacity.Value = new decimal(bits4);
      componentResourceManager.ApplyResources(this.label31, "label31");
      this.label31.Name = "label31";
      this.numTagScale.DecimalPlaces = 2;
      componentResourceManager.ApplyResources(this.numTagScale, "numTagScale");
      this.numTagScale.Name = "numTagScale";
      int[] bits5 = new int[]
      {
        1,
        0,
        0,
        0
      };
      this.numTagScale.Value = new decimal(bits5);
      componentResourceManager.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Controls.Add(this.lblIconDescription);
      this.groupBox2.Controls.Add(this.picbPMIcon);
      this.groupBox2.Controls.Add(this.btnSelectPointIcon);
      this.groupBox2.Controls.Add(this.lblPointColor);
      this.groupBox2.Controls.Add(this.label23);
      this.groupBox2.Controls.Add(this.btnDefinePointColor);
      this.groupBox2.Controls.Add(this.pboxPointColor);
      this.groupBox2.Controls.Add(this.groupBox4);
      this.groupBox2.Controls.Add(this.label14);
      this.groupBox2.Controls.Add(this.label17);
      this.groupBox2.Controls.Add(this.numPointOpacity);
      this.groupBox2.Controls.Add(this.label18);
      this.groupBox2.Controls.Add(this.numPointScale);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      componentResourceManager.ApplyResources(this.lblIconDescription, "lblIconDescription");
      this.lblIconDescription.Name = "lblIconDescription";
      componentResourceManager.ApplyResources(this.picbPMIcon, "picbPMIcon");
      this.picbPMIcon.Name = "picbPMIcon";
      this.picbPMIcon.TabStop = false;
      componentResourceManager.ApplyResources(this.btnSelectPointIcon, "btnSelectPointIcon");
      this.btnSelectPointIcon.Name = "btnSelectPointIcon";
      this.btnSelectPointIcon.UseVisualStyleBackColor = true;
      this.btnSelectPointIcon.Click += new EventHandler(this.btnSelectPointIcon_Click);
      componentResourceManager.ApplyResources(this.lblPointColor, "lblPointColor");
      this.lblPointColor.Name = "lblPointColor";
      componentResourceManager.ApplyResources(this.label23, "label23");
      this.label23.Name = "label23";
      componentResourceManager.ApplyResources(this.btnDefinePointColor, "btnDefinePointColor");
      this.btnDefinePointColor.Name = "btnDefinePointColor";
      this.btnDefinePointColor.UseVisualStyleBackColor = true;
      this.btnDefinePointColor.Click += new EventHandler(this.btnDefinePointColor_Click);
      this.pboxPointColor.BackColor = Color.White;
      this.pboxPointColor.BorderStyle = BorderStyle.FixedSingle;
      componentResourceManager.ApplyResources(this.pboxPointColor, "pboxPointColor");
      this.pboxPointColor.Name = "pboxPointColor";
      this.pboxPointColor.TabStop = false;
      componentResourceManager.ApplyResources(this.groupBox4, "groupBox4");
      this.groupBox4.Controls.Add(this.label19);
      this.groupBox4.Controls.Add(this.label20);
      this.groupBox4.Controls.Add(this.ntxbPointInsY);
      this.groupBox4.Controls.Add(this.label21);
      this.groupBox4.Controls.Add(this.ntxbPointInsX);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.TabStop = false;
      componentResourceManager.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      componentResourceManager.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      this.ntxbPointInsY.AllowNegative = true;
      this.ntxbPointInsY.AllowZero = true;
      this.ntxbPointInsY.DecimalPlaces = 3;
      this.ntxbPointInsY.DecimalValue = default(decimal);
      this.ntxbPointInsY.DoubleValue = 0.0;
      this.ntxbPointInsY.Format = "0.000";
      this.ntxbPointInsY.IntValue = 0;
      componentResourceManager.ApplyResources(this.ntxbPointInsY, "ntxbPointInsY");
      this.ntxbPointInsY.MaxValue = new decimal(new int[]
      {
        -1744830464,
        1364693707,
        -12368715,
        0
      });
      this.ntxbPointInsY.MinValue = new decimal(new int[]
      {
        -1744830464,
        1364693707,
        -12368715,
        -2147483648
      });
      this.ntxbPointInsY.Name = "ntxbPointInsY";
      this.ntxbPointInsY.ValidNumber = false;
      componentResourceManager.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      this.ntxbPointInsX.AllowNegative = true;
      this.ntxbPointInsX.AllowZero = true;
      this.ntxbPointInsX.DecimalPlaces = 3;
      this.ntxbPointInsX.DecimalValue = default(decimal);
      this.ntxbPointInsX.DoubleValue = 0.0;
      this.ntxbPointInsX.Format = "0.000";
      this.ntxbPointInsX.IntValue = 0;
      componentResourceManager.ApplyResources(this.ntxbPointInsX, "ntxbPointInsX");
      this.ntxbPointInsX.MaxValue = new decimal(new int[]
      {
        -1744830464,
        1364693707,
        -12368715,
        0
      });
      this.ntxbPointInsX.MinValue = new decimal(new int[]
      {
        -1744830464,
        1364693707,
        -12368715,
        -2147483648
      });
      this.ntxbPointInsX.Name = "ntxbPointInsX";
      this.ntxbPointInsX.ValidNumber = false;
      componentResourceManager.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      componentResourceManager.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      componentResourceManager.ApplyResources(this.numPointOpacity, "numPointOpacity");
      this.numPointOpacity.Name = "numPointOpacity";
      int[] bits6 = new int[]
      {
        100,
        0,
        0,
        0
      };
      this.numPointOpacity.Value = new decimal(bits6);
      componentResourceManager.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      this.numPointScale.DecimalPlaces = 2;
      componentResourceManager.ApplyResources(this.numPointScale, "numPointScale");
      this.numPointScale.Name = "numPointScale";
      int[] bits7 = new int[]
      {
        1,
        0,
        0,
        0
      };
      this.numPointScale.Value = new decimal(bits7);
      this.tabPage1.Controls.Add(this.chkGroupByLayerName);
      this.tabPage1.Controls.Add(this.groupBox7);
      this.tabPage1.Controls.Add(this.label13);
      this.tabPage1.Controls.Add(this.txbName);
      this.tabPage1.Controls.Add(this.txbDescription);
      this.tabPage1.Controls.Add(this.label3);
      this.tabPage1.Controls.Add(this.grpIncludeLinesArcs);
      this.tabPage1.Controls.Add(this.groupBox3);
      this.tabPage1.Controls.Add(this.grpFill);
      componentResourceManager.ApplyResources(this.tabPage1, "tabPage1");
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources(this.groupBox7, "groupBox7");
      this.groupBox7.Controls.Add(this.label12);
      this.groupBox7.Controls.Add(this.ntxbMaxSegLength);
      this.groupBox7.Controls.Add(this.label4);
      this.groupBox7.Controls.Add(this.numDeflectionAngle);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.TabStop = false;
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
      componentResourceManager.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      componentResourceManager.ApplyResources(this.txbName, "txbName");
      this.txbName.Name = "txbName";
      componentResourceManager.ApplyResources(this.txbDescription, "txbDescription");
      this.txbDescription.Name = "txbDescription";
      componentResourceManager.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      componentResourceManager.ApplyResources(this.grpIncludeLinesArcs, "grpIncludeLinesArcs");
      this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeText);
      this.grpIncludeLinesArcs.Controls.Add(this.chkIncludePoints);
      this.grpIncludeLinesArcs.Controls.Add(this.chkOpenPolygon);
      this.grpIncludeLinesArcs.Controls.Add(this.chkClosedPolygon);
      this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeCircles);
      this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeArcs);
      this.grpIncludeLinesArcs.Controls.Add(this.chkIncludeLines);
      this.grpIncludeLinesArcs.Name = "grpIncludeLinesArcs";
      this.grpIncludeLinesArcs.TabStop = false;
      this.chkIncludeText.Checked = true;
      this.chkIncludeText.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkIncludeText, "chkIncludeText");
      this.chkIncludeText.Name = "chkIncludeText";
      this.chkIncludeText.UseVisualStyleBackColor = true;
      this.chkIncludePoints.Checked = true;
      this.chkIncludePoints.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkIncludePoints, "chkIncludePoints");
      this.chkIncludePoints.Name = "chkIncludePoints";
      this.chkIncludePoints.UseVisualStyleBackColor = true;
      this.chkOpenPolygon.Checked = true;
      this.chkOpenPolygon.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkOpenPolygon, "chkOpenPolygon");
      this.chkOpenPolygon.Name = "chkOpenPolygon";
      this.chkOpenPolygon.UseVisualStyleBackColor = true;
      this.chkClosedPolygon.Checked = true;
      this.chkClosedPolygon.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkClosedPolygon, "chkClosedPolygon");
      this.chkClosedPolygon.Name = "chkClosedPolygon";
      this.chkClosedPolygon.UseVisualStyleBackColor = true;
      this.chkIncludeCircles.Checked = true;
      this.chkIncludeCircles.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkIncludeCircles, "chkIncludeCircles");
      this.chkIncludeCircles.Name = "chkIncludeCircles";
      this.chkIncludeCircles.UseVisualStyleBackColor = true;
      this.chkIncludeArcs.Checked = true;
      this.chkIncludeArcs.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkIncludeArcs, "chkIncludeArcs");
      this.chkIncludeArcs.Name = "chkIncludeArcs";
      this.chkIncludeArcs.UseVisualStyleBackColor = true;
      this.chkIncludeLines.Checked = true;
      this.chkIncludeLines.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkIncludeLines, "chkIncludeLines");
      this.chkIncludeLines.Name = "chkIncludeLines";
      this.chkIncludeLines.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources(this.groupBox3, "groupBox3");
      this.groupBox3.Controls.Add(this.lblLineColor);
      this.groupBox3.Controls.Add(this.btnDefineLineColor);
      this.groupBox3.Controls.Add(this.pboxLineColor);
      this.groupBox3.Controls.Add(this.label15);
      this.groupBox3.Controls.Add(this.label6);
      this.groupBox3.Controls.Add(this.label11);
      this.groupBox3.Controls.Add(this.label7);
      this.groupBox3.Controls.Add(this.numLineWidth);
      this.groupBox3.Controls.Add(this.numLineOpacity);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.TabStop = false;
      componentResourceManager.ApplyResources(this.lblLineColor, "lblLineColor");
      this.lblLineColor.Name = "lblLineColor";
      componentResourceManager.ApplyResources(this.btnDefineLineColor, "btnDefineLineColor");
      this.btnDefineLineColor.Name = "btnDefineLineColor";
      this.btnDefineLineColor.UseVisualStyleBackColor = true;
      this.btnDefineLineColor.Click += new EventHandler(this.btnDefineLineColor_Click);
      this.pboxLineColor.BackColor = Color.White;
      this.pboxLineColor.BorderStyle = BorderStyle.FixedSingle;
      componentResourceManager.ApplyResources(this.pboxLineColor, "pboxLineColor");
      this.pboxLineColor.Name = "pboxLineColor";
      this.pboxLineColor.TabStop = false;
      componentResourceManager.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      componentResourceManager.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      componentResourceManager.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      componentResourceManager.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      this.numLineWidth.DecimalPlaces = 1;
      componentResourceManager.ApplyResources(this.numLineWidth, "numLineWidth");
      int[] bits8 = new int[]
      {
        1,
        0,
        0,
        65536
      };
      this.numLineWidth.Increment = new decimal(bits8);
      int[] bits9 = new int[]
      {
        1,
        0,
        0,
        0
      };
      this.numLineWidth.Minimum = new decimal(bits9);
      this.numLineWidth.Name = "numLineWidth";
      int[] bits10 = new int[]
      {
        1,
        0,
        0,
        0
      };
      this.numLineWidth.Value = new decimal(bits10);
      componentResourceManager.ApplyResources(this.numLineOpacity, "numLineOpacity");
      this.numLineOpacity.Name = "numLineOpacity";
      int[] bits11 = new int[]
      {
        100,
        0,
        0,
        0
      };
      this.numLineOpacity.Value = new decimal(bits11);
      componentResourceManager.ApplyResources(this.grpFill, "grpFill");
      this.grpFill.Controls.Add(this.lblFillColor);
      this.grpFill.Controls.Add(this.label16);
      this.grpFill.Controls.Add(this.btnDefineFillColor);
      this.grpFill.Controls.Add(this.pboxFillColor);
      this.grpFill.Controls.Add(this.chkDrawOutline);
      this.grpFill.Controls.Add(this.label5);
      this.grpFill.Controls.Add(this.label1);
      this.grpFill.Controls.Add(this.chkFillPolygon);
      this.grpFill.Controls.Add(this.numFillOpacity);
      this.grpFill.Name = "grpFill";
      this.grpFill.TabStop = false;
      componentResourceManager.ApplyResources(this.lblFillColor, "lblFillColor");
      this.lblFillColor.Name = "lblFillColor";
      componentResourceManager.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      componentResourceManager.ApplyResources(this.btnDefineFillColor, "btnDefineFillColor");
      this.btnDefineFillColor.Name = "btnDefineFillColor";
      this.btnDefineFillColor.UseVisualStyleBackColor = true;
      this.btnDefineFillColor.Click += new EventHandler(this.btnDefineFillColor_Click);
      this.pboxFillColor.BackColor = Color.White;
      this.pboxFillColor.BorderStyle = BorderStyle.FixedSingle;
      componentResourceManager.ApplyResources(this.pboxFillColor, "pboxFillColor");
      this.pboxFillColor.Name = "pboxFillColor";
      this.pboxFillColor.TabStop = false;
      this.chkDrawOutline.Checked = true;
      this.chkDrawOutline.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkDrawOutline, "chkDrawOutline");
      this.chkDrawOutline.Name = "chkDrawOutline";
      this.chkDrawOutline.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      componentResourceManager.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      componentResourceManager.ApplyResources(this.chkFillPolygon, "chkFillPolygon");
      this.chkFillPolygon.Name = "chkFillPolygon";
      this.chkFillPolygon.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources(this.numFillOpacity, "numFillOpacity");
      this.numFillOpacity.Name = "numFillOpacity";
      int[] bits12 = new int[]
      {
        100,
        0,
        0,
        0
      };
      this.numFillOpacity.Value = new decimal(bits12);
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage3);
      componentResourceManager.ApplyResources(this.tabControl1, "tabControl1");
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.chkGroupByLayerName.Checked = true;
      this.chkGroupByLayerName.CheckState = CheckState.Checked;
      componentResourceManager.ApplyResources(this.chkGroupByLayerName, "chkGroupByLayerName");
      this.chkGroupByLayerName.Name = "chkGroupByLayerName";
      this.chkGroupByLayerName.UseVisualStyleBackColor = true;
      this.AcceptButton = this.btnAccept;
      componentResourceManager.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnAccept);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmExportObjectsToGEOptions";
      this.ShowInTaskbar = false;
      this.tabPage3.ResumeLayout(false);
      this.groupBox9.ResumeLayout(false);
      this.groupBox9.PerformLayout();
      ((ISupportInitialize)this.pboxTagColor).EndInit();
      this.numTagOpacity.EndInit();
      this.numTagScale.EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((ISupportInitialize)this.picbPMIcon).EndInit();
      ((ISupportInitialize)this.pboxPointColor).EndInit();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.numPointOpacity.EndInit();
      this.numPointScale.EndInit();
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.numDeflectionAngle.EndInit();
      this.grpIncludeLinesArcs.ResumeLayout(false);
      this.grpIncludeLinesArcs.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((ISupportInitialize)this.pboxLineColor).EndInit();
      this.numLineWidth.EndInit();
      this.numLineOpacity.EndInit();
      this.grpFill.ResumeLayout(false);
      this.grpFill.PerformLayout();
      ((ISupportInitialize)this.pboxFillColor).EndInit();
      this.numFillOpacity.EndInit();
      this.tabControl1.ResumeLayout(false);
      base.ResumeLayout(false);
    }
  }
}
