/*
 * Collects options for building a surface or mesh from polylines, keeps them in Settings.xml next
 * to the application, and turns them into one space-separated parameter string for a script
 * routine. The constructor builds the controls, translates their texts, lays out the optional
 * Z-factor row, fills the unit list and then calls LoadSettings; that order matters, because
 * LoadSettings indexes the unit items and stores the face style index that the Load event applies.
 * OK validates the grid sizes, builds LispString, saves every control to the XML file and closes
 * with DialogResult.OK. The select buttons hide the dialog instead of closing it and record the
 * request in FormAction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static SOLRERO.MyTypes91;

namespace SOLRERO
{
    public class frmPolygonSurfaceOptions : Form
    {
        /// <summary>
        /// Host object, used only to show the confirmation prompt when OK is pressed.
        /// </summary>
        private Interface _app;
        /// <summary>
        /// Pixel amount by which the Z-factor row and the buttons move up, and the tab control and
        /// form shrink, when the dialog is not opened for inserting a mesh.
        /// </summary>
        private const int dialogInitialIncrementalHeightDifference = 55;
        /// <summary>
        /// Request left for the code that shows the dialog: a pick request from the select buttons,
        /// or None after OK or Cancel.
        /// </summary>
        private FormAction _formAction;
        private System.ComponentModel.IContainer components;
        private CheckBox _chkSmoothInterpolation;
        private Button _btnHelp;
        private Button _btnCancel;
        private Button _btnOK;
        private CheckBox _chkInterpolationClosed;
        private Label _lblSmoothInterpolationLength;
        private NumericTextBox _txtSmoothInterpolationLength;
        private GroupBox _grpPolylineType;
        private RadioButton _rdoOpenPolyline;
        private RadioButton _rdoClosedPolyline;
        private GroupBox _grpFill;
        private Button _btnColor;
        private PictureBox _picColor;
        private RadioButton _rdoFillColor;
        private RadioButton _rdoDefaultFill;
        private GroupBox _grpSlope;
        private Label _lblSlopeDistance;
        private NumericTextBox _txtSlopeDistance;
        private Label _lblPercentToKeep;
        private NumericUpDown _nudPercentToKeep;
        private TabControl _tabControl;
        private TabPage _tabGeneral;
        private TabPage _tabMeshSurface;
        private GroupBox _grpRasterization;
        private Label _lblSampleGridHeight;
        private NumericTextBox _txtSampleGridHeight;
        private Label _lblSampleGridWidth;
        private NumericTextBox _txtSampleGridWidth;
        private Label _lblElevationScaleFactor;
        private NumericTextBox _txtElevationScaleFactor;
        private Label _lblAreaCoefficient;
        private NumericTextBox _txtAreaCoefficient;
        private GroupBox _grpMeshStyle;
        private Label _lblRotation;
        private NumericTextBox _txtRotation;
        private Button _btnSelectAngle;
        private ToolTip _toolTip;
        private Label _lblFaceStyle;
        private ComboBox _cboFaceStyle;
        private NumericTextBox _txtMeshZFactor;
        private Label _lblZValue;
        private Label _lblMeshZFactor;
        private ComboBox _cbrSize;
        /// <summary>
        /// Filled only by BuildLispString, so it stays empty after Cancel.
        /// </summary>
        private string _lispString = "";
        /// <summary>
        /// Face style read from the settings file, kept here until the Load event has filled the
        /// face style combo and can select it.
        /// </summary>
        private int _faceStyleIndex;

        public frmPolygonSurfaceOptions(Interface app, bool insertMesh=false)
        {
            InitializeComponent();
            Functions.InitHelp();
            // SetLanguage runs before the insertMesh branch, so the mesh title set there replaces
            // the translated title.
            SetLanguage();
            _app = app;
            if (insertMesh)
            {
                _lblZValue.Visible = true;
                _txtMeshZFactor.Visible = true;
                _lblMeshZFactor.Visible = true;
                _cbrSize.Visible = true;
                Text = Functions.GetTranslatedMessage(793, "Insert a Mesh - Options");
            }
            else
            {
                // Without the mesh row the controls below it move up 55 pixels and the form gets
                // 55 pixels shorter. The row's controls are not made visible in this branch.
                _txtMeshZFactor.Top -= dialogInitialIncrementalHeightDifference;
                _lblZValue.Top -= dialogInitialIncrementalHeightDifference;
                _lblMeshZFactor.Top -= dialogInitialIncrementalHeightDifference;
                _cbrSize.Top -= dialogInitialIncrementalHeightDifference;
                _btnOK.Top -= dialogInitialIncrementalHeightDifference;
                _btnHelp.Top -= dialogInitialIncrementalHeightDifference;
                _btnCancel.Top -= dialogInitialIncrementalHeightDifference;
                _tabControl.Height -= dialogInitialIncrementalHeightDifference;
                Height = Height - dialogInitialIncrementalHeightDifference;
            }
            // Every unit must be added before LoadSettings, which writes to the last item ("User")
            // and selects index 7 or 1 outside its try block.
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(633, "Inch"), 0.0254));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(634, "International foot"), 0.3048));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(635, "US survey foot"), 0.304800609601219));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(636, "International yard"), 0.9144));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(637, "Statute mile"), 1609.344));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(638, "Millimeter"), 0.001));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(639, "Centimeter"), 0.01));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(640, "Meter"), 1d));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(641, "Kilometer"), 1000d));
            _cbrSize.Items.Add(new UOM(Functions.GetTranslatedMessage(642, "User"), 1d));
            LoadSettings();
        }

        public string LispString
        {
            get
            {
                return _lispString;
            }
        }

        public FormAction FormAction
        {
            get
            {
                return _formAction;
            }
            set
            {
                _formAction = value;
            }
        }

        /// <summary>
        /// Takes an angle in radians and shows it in degrees; for example π/2 shows as 90.
        /// BuildLispString converts it back to radians.
        /// </summary>
        public double Rotation
        {
            set
            {
                _txtRotation.DoubleValue = (value * 180) / Math.PI;
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnOK_Click(object sender, EventArgs e)
        {
            // Blocks OK only when both sample sizes are zero; a single zero still passes. After
            // the warning the dialog stays open with all its values.
            if (_txtSampleGridWidth.DoubleValue == 0 && _txtSampleGridHeight.DoubleValue == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(720, "The 2 grid sample values are currently zero. \nIt is not posible to insert a mesh object wich have zero grid sample values."), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Shows the save prompt before the parameter string is built and the settings are
            // written.
            _app.CE_ShowConfirmFrm(Functions.GetTranslatedMessage(806, "Save fine settings for the next run?"), "", "");

            BuildLispString();

            // Writes all current values to Settings.xml before the dialog closes.
            SaveSettings2Local1();

            this.FormAction = FormAction.None;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds the tokens in a fixed order: smoothing flag and length, closed interpolation flag
        /// and slope distance, percent value, closed-polyline and default-fill flags, the R G B
        /// fill colour, face style index, rotation, area coefficient, elevation factor, grid width
        /// and height, the closed-polyline flag again, and the mesh Z factor. Flags are written as
        /// T or nil. Numbers use the en-US culture, so the decimal separator is always a period
        /// whatever the system locale.
        /// </summary>
        private void BuildLispString()
        {
            // Save the settings to the Lisp string

            _lispString = "";

            _lispString += (_chkSmoothInterpolation.Checked ? "T" : "nil") + " ";
            _lispString += _txtSmoothInterpolationLength.DoubleValue.ToString(Interface._cInfoEnUS) + " ";

            // Gives T only when the box is both checked and enabled, so it is nil whenever smooth
            // interpolation is off, even if it was left checked.
            _lispString += (_chkInterpolationClosed.Checked && _chkInterpolationClosed.Enabled ? "T" : "nil") + " ";
            _lispString += _txtSlopeDistance.DoubleValue.ToString(Interface._cInfoEnUS) + " ";

            _lispString += _nudPercentToKeep.Value.ToString() + " ";

            _lispString += (_rdoClosedPolyline.Checked ? "T" : "nil") + " ";
            _lispString += _rdoDefaultFill.Checked ? "T" : "nil";

            // Each colour component is a byte, so these three tokens fall in 0–255.
            _lispString += " " + _picColor.BackColor.R.ToString() + " " + _picColor.BackColor.G.ToString() + " " + _picColor.BackColor.B.ToString() + " ";

            _lispString += _cboFaceStyle.SelectedIndex.ToString() + " ";
            // Degrees from the text box back to radians; for example 90 becomes about 1.5708.
            _lispString += (_txtRotation.DoubleValue * Math.PI / 180).ToString(Interface._cInfoEnUS) + " ";

            _lispString += _txtAreaCoefficient.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            _lispString += _txtElevationScaleFactor.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            _lispString += _txtSampleGridWidth.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            _lispString += _txtSampleGridHeight.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            _lispString += _rdoClosedPolyline.Checked ? "T" : "nil";
            // The Z factor is formatted with the en-US culture like the other numbers.
            _lispString += " " + _txtMeshZFactor.DoubleValue.ToString(Interface._cInfoEnUS);

            // Globals.iConstellation is added at the very end.
            _lispString += Globals.iConstellation;
        }

        /// <summary>
        /// Closed interpolation depends on smoothing, so the box is enabled only while smoothing is
        /// checked.
        /// </summary>
        private void _chkSmoothInterpolation_CheckedChanged(object sender, EventArgs e)
        {
            _chkInterpolationClosed.Enabled = _chkSmoothInterpolation.Checked;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnCancel_Click_1(object sender, EventArgs e)
        {
            this.FormAction = FormAction.None;
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Update the GroupBox of the settings style
        /// </summary>
        private void UpdateGroupBoxStyle()
        {
            // Closed polylines use the mesh style group and open polylines use the rasterization
            // group, so exactly one group is enabled while one radio is checked.
            _grpMeshStyle.Enabled = _rdoClosedPolyline.Checked;
            _grpRasterization.Enabled = _rdoOpenPolyline.Checked;
        }

        /// <summary>
        /// Closed polyline option check event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers call the same update, because either button's CheckedChanged can
            // be the one that fires when the selection changes.
            UpdateGroupBoxStyle();
        }

        /// <summary>
        /// Open polyline option check event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGroupBoxStyle();
        }

        /// <summary>
        /// Select a point
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnSelect_Click(object sender, EventArgs e)
        {
            // Hides the dialog instead of closing it, so the form and every value it holds survive
            // the pick.
            this.FormAction = FormAction.SelectPt;
            this.Visible = false;
        }

        /// <summary>
        /// Select the rotation angle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnSelectAngle_Click(object sender, EventArgs e)
        {
            this.FormAction = FormAction.SelectAngle;
            this.Visible = false;
        }

        private void _btnSelectPolyline_Click(object sender, EventArgs e)
        {
            // The pick request follows the current polyline type.
            if (_rdoClosedPolyline.Checked)
            {
                this.FormAction = FormAction.SelectClosedPolyline;
            }
            else
            {
                this.FormAction = FormAction.SelectOpenPolyline;
            }
            this.Visible = false;
        }

        #region Create a mesh option

        /// <summary>
        /// The combo is filled here, after the constructor has run LoadSettings. A stored index
        /// outside 0–3 falls back to the first style.
        /// </summary>
        private void _formMeshSurface_Load(object sender, EventArgs e)
        {

            _cboFaceStyle.Items.Add(Functions.GetTranslatedMessage(682, "Vertices + datum median line"));
            _cboFaceStyle.Items.Add(Functions.GetTranslatedMessage(683, "Datum median line"));
            _cboFaceStyle.Items.Add(Functions.GetTranslatedMessage(684, "Vertices + fishnets"));
            _cboFaceStyle.Items.Add(Functions.GetTranslatedMessage(685, "Fishnets"));
            _cboFaceStyle.SelectedIndex = _faceStyleIndex >= 0 && _faceStyleIndex < _cboFaceStyle.Items.Count ? _faceStyleIndex : 0;

        }

        private void _cbrSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Expects an item to be selected. The chosen unit's factor is copied into the Z-factor
            // box.
            UOM unit = (UOM)_cbrSize.SelectedItem;
            _txtMeshZFactor.DoubleValue = unit.Value;
            // The box can be edited only for the User unit. The check compares captions, so it
            // depends on message 642 translating to the same text as the item added in the
            // constructor.
            _txtMeshZFactor.Enabled = unit.Caption == Functions.GetTranslatedMessage(642, "User");
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Multilingual content settings for this dialog component

        private void SetLanguage()
        {
            // With no message document loaded, the texts from the form's resources stay in place.
            if (Interface._messageDoc != null)
            {
                Text = Functions.GetTranslatedMessage(241, "");
                _btnOK.Text = Functions.GetTranslatedMessage(5, "");
                _btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                _btnColor.Text = Functions.GetTranslatedMessage(126, "");
                _btnHelp.Text = Functions.GetTranslatedMessage(8, "");

                _chkSmoothInterpolation.Text = Functions.GetTranslatedMessage(242, "");
                _chkInterpolationClosed.Text = Functions.GetTranslatedMessage(243, "");
                _grpPolylineType.Text = Functions.GetTranslatedMessage(244, "");
                _grpFill.Text = Functions.GetTranslatedMessage(245, "");
                _grpSlope.Text = Functions.GetTranslatedMessage(160, "");
                _lblSlopeDistance.Text = Functions.GetTranslatedMessage(161, "");
                _lblSmoothInterpolationLength.Text = Functions.GetTranslatedMessage(246, "");
                _lblPercentToKeep.Text = Functions.GetTranslatedMessage(162, "");
                _rdoDefaultFill.Text = Functions.GetTranslatedMessage(247, "");
                _rdoFillColor.Text = Functions.GetTranslatedMessage(248, "");

                _rdoOpenPolyline.Text = Functions.GetTranslatedMessage(249, "");
                _rdoClosedPolyline.Text = Functions.GetTranslatedMessage(250, "");

                _tabMeshSurface.Text = Functions.GetTranslatedMessage(715, "Create a mesh surface");
                _grpMeshStyle.Text = Functions.GetTranslatedMessage(717, "Mesh visualization style");
                _lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation angle");
                _grpRasterization.Text = Functions.GetTranslatedMessage(716, "Arithmetic rasterization options：");
                _lblAreaCoefficient.Text = Functions.GetTranslatedMessage(709, "Area coefficient：");
                _lblElevationScaleFactor.Text = Functions.GetTranslatedMessage(710, "Elevation amplification：");
                _lblSampleGridWidth.Text = Functions.GetTranslatedMessage(711, "Horizontal sample grid width：");
                _lblSampleGridHeight.Text = Functions.GetTranslatedMessage(712, "Vertical sample grid heigh：");
                _toolTip.SetToolTip(_btnSelectAngle, Functions.GetTranslatedMessage(722, "Select Mesh parameters based on the UserProj.not file，Users can edit the file to set specific values for the number of columns and the coordinates of each column"));
                _lblMeshZFactor.Text = Functions.GetTranslatedMessage(789, "Mesh layer Z factor：");
                _lblZValue.Text = Functions.GetTranslatedMessage(644, "Z value：");
            }
        }

        #endregion

        #region Settings save configuration item UI module

        /// <summary>
        /// Save the settings set locally
        /// </summary>
        private void SaveSettings2Local1()
        {
            try
            {
                AMS.Profile.Xml xmlFile = new AMS.Profile.Xml(Functions.GetAppPath() + "Settings.xml");
                // The key IsAllowOpenPolyline holds the closed-polyline radio state, and
                // LoadSettings reads it back into the same control, so the two methods must keep
                // the same key-to-control pairing.
                xmlFile.SetValue("FormSettings", "IsAllowOpenPolyline", _rdoClosedPolyline.Checked);

                xmlFile.SetValue("FormSettings", "IsOpenPolylineInterpolationLinear", _rdoOpenPolyline.Checked);
                xmlFile.SetValue("FormSettings", "IsOpenPolylineInterpolationBezier", _rdoDefaultFill.Checked);

                xmlFile.SetValue("FormSettings", "IsOpenPolylineFillColor", _rdoFillColor.Checked);
                xmlFile.SetValue("FormSettings", "ColorR", _picColor.BackColor.R);
                xmlFile.SetValue("FormSettings", "ColorG", _picColor.BackColor.G);
                xmlFile.SetValue("FormSettings", "ColorB", _picColor.BackColor.B);

                xmlFile.SetValue("FormSettings", "IsSmoothInterpolation", _chkSmoothInterpolation.Checked);
                xmlFile.SetValue("FormSettings", "IsInterpolationClosed", _chkInterpolationClosed.Checked);
                xmlFile.SetValue("FormSettings", "SmoothInterpolationLength", _txtSmoothInterpolationLength.DoubleValue);

                xmlFile.SetValue("FormSettings", "ConstSlopeDistance", _txtSlopeDistance.DoubleValue);

                // The key spelling PercellToKeep must match the one LoadSettings reads.
                xmlFile.SetValue("FormSettings", "PercellToKeep", _nudPercentToKeep.Value);

                xmlFile.SetValue("FormSettings", "DrawSurfaceFaceStyle", (int)_cboFaceStyle.SelectedIndex);

                xmlFile.SetValue("FormSettings", "Rotation", _txtRotation.DoubleValue);

                xmlFile.SetValue("FormSettings", "InsertMeshAreaCoefficient", _txtAreaCoefficient.DoubleValue);
                xmlFile.SetValue("FormSettings", "InsertMeshElevationScaleFactor", _txtElevationScaleFactor.DoubleValue);
                xmlFile.SetValue("FormSettings", "InsertMeshSampleGridWidth", _txtSampleGridWidth.DoubleValue);
                xmlFile.SetValue("FormSettings", "InsertMeshSampleGridHeight", _txtSampleGridHeight.DoubleValue);

                xmlFile.SetValue("FormSettings", "UOMSelectedIndex", _cbrSize.SelectedIndex);
                // The Z factor is written to section "FormSettings" under the entry
                // "FormSettings".
                xmlFile.SetValue("FormSettings", "FormSettings", _txtMeshZFactor.DoubleValue);

            }
            catch { }
        }

        private void LoadSettings()
        {
            // Sets defaults before the file is read. For French the User unit is worth 1 and index
            // 7 (Meter) is selected; otherwise User is worth 0.3048 and index 1 (International
            // foot) is selected. Each selection fires the unit handler, which copies the factor
            // into the Z-factor box.
            if (Interface.GetLang() == "fr")
            {
                ((UOM)_cbrSize.Items[_cbrSize.Items.Count - 1]).Value = 1d;
                _cbrSize.SelectedIndex = 7;
            }
            else
            {
                ((UOM)_cbrSize.Items[_cbrSize.Items.Count - 1]).Value = 0.3048;
                _cbrSize.SelectedIndex = 1;
            }

            // Update view settings from local file
            try
            {
                AMS.Profile.Xml xmlFile = new AMS.Profile.Xml(Functions.GetAppPath() + "Settings.xml");

                // A missing entry reaches bool.Parse as null and throws. The catch below then
                // leaves this control and every later one at the defaults, so the order of these
                // reads decides how much gets restored.
                _rdoClosedPolyline.Checked = bool.Parse((string)xmlFile.GetValue("FormSettings", "IsAllowOpenPolyline"));

                // Setting the radio buttons fires their CheckedChanged handlers, so the enabled
                // state of the groups follows the loaded values.
                _rdoOpenPolyline.Checked = bool.Parse((string)xmlFile.GetValue("FormSettings", "IsOpenPolylineInterpolationLinear"));
                _rdoDefaultFill.Checked = bool.Parse((string)xmlFile.GetValue("FormSettings", "IsOpenPolylineInterpolationBezier"));

                _rdoFillColor.Checked = bool.Parse((string)xmlFile.GetValue("FormSettings", "IsOpenPolylineFillColor"));
                _picColor.BackColor = Color.FromArgb(int.Parse((string)xmlFile.GetValue("FormSettings", "ColorR")), int.Parse((string)xmlFile.GetValue("FormSettings", "ColorG")), int.Parse((string)xmlFile.GetValue("FormSettings", "ColorB")));

                _chkSmoothInterpolation.Checked = bool.Parse((string)xmlFile.GetValue("FormSettings", "IsSmoothInterpolation"));
                _chkInterpolationClosed.Checked = bool.Parse((string)xmlFile.GetValue("FormSettings", "IsInterpolationClosed"));
                _txtSmoothInterpolationLength.DoubleValue = double.Parse((string)xmlFile.GetValue("FormSettings", "SmoothInterpolationLength"), Interface._cInfoEnUS);

                _txtSlopeDistance.DoubleValue = double.Parse((string)xmlFile.GetValue("FormSettings", "ConstSlopeDistance"), Interface._cInfoEnUS);

                _nudPercentToKeep.Value = decimal.Parse((string)xmlFile.GetValue("FormSettings", "PercellToKeep"), Interface._cInfoEnUS);

                // Stored only, not applied, because the face style combo is still empty until the
                // Load event runs.
                _faceStyleIndex = int.Parse((string)xmlFile.GetValue("FormSettings", "DrawSurfaceFaceStyle"), Interface._cInfoEnUS);

                _txtRotation.DoubleValue = double.Parse((string)xmlFile.GetValue("FormSettings", "Rotation"), Interface._cInfoEnUS);

                _txtAreaCoefficient.DoubleValue = double.Parse((string)xmlFile.GetValue("FormSettings", "InsertMeshAreaCoefficient"), Interface._cInfoEnUS);
                _txtElevationScaleFactor.DoubleValue = double.Parse((string)xmlFile.GetValue("FormSettings", "InsertMeshElevationScaleFactor"), Interface._cInfoEnUS);
                _txtSampleGridWidth.DoubleValue = double.Parse((string)xmlFile.GetValue("FormSettings", "InsertMeshSampleGridWidth"), Interface._cInfoEnUS);
                _txtSampleGridHeight.DoubleValue = double.Parse((string)xmlFile.GetValue("FormSettings", "InsertMeshSampleGridHeight"), Interface._cInfoEnUS);

                // Reads the entry "FormSettings" from the section named by Functions.MeshZFactor.
                // The User unit is given this factor before the stored index is selected, so when
                // that index is the User item the handler puts the same factor back into the box.
                _txtMeshZFactor.DoubleValue = double.Parse((string)xmlFile.GetValue(Functions.MeshZFactor, "FormSettings"), Interface._cInfoEnUS);
                ((UOM)_cbrSize.Items[_cbrSize.Items.Count - 1]).Value = _txtMeshZFactor.DoubleValue;

                int lispUOMSelectIndex = int.Parse((string)xmlFile.GetValue(Functions.MeshZFactor, "UOMSelectedIndex"));
                // A negative stored index keeps the language default chosen above.
                if (lispUOMSelectIndex >= 0)
                {
                    _cbrSize.SelectedIndex = lispUOMSelectIndex;
                }
            }
            catch { }
        }
        #endregion

        private void _btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // A cancelled colour dialog leaves both the colour and the fill choice as they were.
            if (cd.ShowDialog(this) == DialogResult.OK)
            {
                _picColor.BackColor = cd.Color;
                // Picking a colour also switches the fill choice to a custom colour, so the picked
                // colour is used.
                _rdoFillColor.Checked = true;
            }

        }
        private void _btnHelp_Click(object sender, EventArgs e)
        {
            // Opens one topic page of the help file named by Functions._helpProv.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.Topic, "CreateNetworkGrid.html");
        }

        /// <summary>
        /// Creates, places and wires the controls from the form's resources. Each Checked default
        /// is set before its CheckedChanged handler is attached, so the designer defaults do not
        /// fire handlers; later changes made by LoadSettings do fire them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPolygonSurfaceOptions));
            this._chkSmoothInterpolation = new CheckBox();
            this._btnHelp = new Button();
            this._btnCancel = new Button();
            this._btnOK = new Button();
            this._chkInterpolationClosed = new CheckBox();
            this._grpFill = new GroupBox();
            this._btnColor = new Button();
            this._picColor = new PictureBox();
            this._rdoFillColor = new RadioButton();
            this._rdoDefaultFill = new RadioButton();
            this._lblSmoothInterpolationLength = new Label();
            this._grpPolylineType = new GroupBox();
            this._rdoOpenPolyline = new RadioButton();
            this._rdoClosedPolyline = new RadioButton();
            this._grpSlope = new GroupBox();
            this._lblSlopeDistance = new Label();
            this._txtSlopeDistance = new NumericTextBox();
            this._lblPercentToKeep = new Label();
            this._nudPercentToKeep = new NumericUpDown();
            this._tabControl = new TabControl();
            this._tabGeneral = new TabPage();
            this._txtMeshZFactor = new NumericTextBox();
            this._lblZValue = new Label();
            this._lblMeshZFactor = new Label();
            this._cbrSize = new ComboBox();
            this._grpRasterization = new GroupBox();
            this._lblSampleGridHeight = new Label();
            this._txtSampleGridHeight = new NumericTextBox();
            this._lblSampleGridWidth = new Label();
            this._txtSampleGridWidth = new NumericTextBox();
            this._lblElevationScaleFactor = new Label();
            this._txtElevationScaleFactor = new NumericTextBox();
            this._lblAreaCoefficient = new Label();
            this._txtAreaCoefficient = new NumericTextBox();
            this._grpMeshStyle = new GroupBox();
            this._lblFaceStyle = new Label();
            this._btnSelectAngle = new Button();
            this._cboFaceStyle = new ComboBox();
            this._lblRotation = new Label();
            this._txtRotation = new NumericTextBox();
            this._tabMeshSurface = new TabPage();
            this._txtSmoothInterpolationLength = new NumericTextBox();
            this._toolTip = new ToolTip(this.components);
            this._grpFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._picColor)).BeginInit();
            this._grpPolylineType.SuspendLayout();
            this._grpSlope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nudPercentToKeep)).BeginInit();
            this._tabControl.SuspendLayout();
            this._tabGeneral.SuspendLayout();
            this._grpRasterization.SuspendLayout();
            this._grpMeshStyle.SuspendLayout();
            this._tabMeshSurface.SuspendLayout();
            this.SuspendLayout();
            // 
            // _chkSmoothInterpolation
            // 
            resources.ApplyResources(this._chkSmoothInterpolation, "_chkSmoothInterpolation");
            this._chkSmoothInterpolation.Checked = true;
            this._chkSmoothInterpolation.CheckState = CheckState.Checked;
            this._chkSmoothInterpolation.Name = "_chkSmoothInterpolation";
            this._chkSmoothInterpolation.UseVisualStyleBackColor = true;
            this._chkSmoothInterpolation.CheckedChanged += new EventHandler(this._chkSmoothInterpolation_CheckedChanged);
            // 
            // _btnHelp
            // 
            resources.ApplyResources(this._btnHelp, "_btnHelp");
            this._btnHelp.Name = "_btnHelp";
            this._btnHelp.UseVisualStyleBackColor = true;
            this._btnHelp.Click += new EventHandler(this._btnHelp_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new EventHandler(this._btnCancel_Click_1);
            // 
            // _btnOK
            // 
            resources.ApplyResources(this._btnOK, "_btnOK");
            this._btnOK.Name = "_btnOK";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new EventHandler(this._btnOK_Click);
            // 
            // _chkInterpolationClosed
            // 
            resources.ApplyResources(this._chkInterpolationClosed, "_chkInterpolationClosed");
            this._chkInterpolationClosed.Name = "_chkInterpolationClosed";
            this._chkInterpolationClosed.UseVisualStyleBackColor = true;
            // 
            // _grpFill
            // 
            this._grpFill.Controls.Add(this._btnColor);
            this._grpFill.Controls.Add(this._picColor);
            this._grpFill.Controls.Add(this._rdoFillColor);
            this._grpFill.Controls.Add(this._rdoDefaultFill);
            resources.ApplyResources(this._grpFill, "_grpFill");
            this._grpFill.Name = "_grpFill";
            this._grpFill.TabStop = false;
            // 
            // _btnColor
            // 
            resources.ApplyResources(this._btnColor, "_btnColor");
            this._btnColor.Name = "_btnColor";
            this._btnColor.UseVisualStyleBackColor = true;
            this._btnColor.Click += new EventHandler(this._btnColor_Click);
            // 
            // _picColor
            // 
            this._picColor.BackColor = Color.White;
            this._picColor.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this._picColor, "_picColor");
            this._picColor.Name = "_picColor";
            this._picColor.TabStop = false;
            // 
            // _rdoFillColor
            // 
            resources.ApplyResources(this._rdoFillColor, "_rdoFillColor");
            this._rdoFillColor.Name = "_rdoFillColor";
            this._rdoFillColor.UseVisualStyleBackColor = true;
            // 
            // _rdoDefaultFill
            // 
            this._rdoDefaultFill.Checked = true;
            resources.ApplyResources(this._rdoDefaultFill, "_rdoDefaultFill");
            this._rdoDefaultFill.Name = "_rdoDefaultFill";
            this._rdoDefaultFill.TabStop = true;
            this._rdoDefaultFill.UseVisualStyleBackColor = true;
            // 
            // _lblSmoothInterpolationLength
            // 
            resources.ApplyResources(this._lblSmoothInterpolationLength, "_lblSmoothInterpolationLength");
            this._lblSmoothInterpolationLength.Name = "_lblSmoothInterpolationLength";
            // 
            // _grpPolylineType
            // 
            this._grpPolylineType.Controls.Add(this._rdoOpenPolyline);
            this._grpPolylineType.Controls.Add(this._rdoClosedPolyline);
            resources.ApplyResources(this._grpPolylineType, "_grpPolylineType");
            this._grpPolylineType.Name = "_grpPolylineType";
            this._grpPolylineType.TabStop = false;
            // 
            // _rdoOpenPolyline
            // 
            resources.ApplyResources(this._rdoOpenPolyline, "_rdoOpenPolyline");
            this._rdoOpenPolyline.Name = "_rdoOpenPolyline";
            this._rdoOpenPolyline.UseVisualStyleBackColor = true;
            this._rdoOpenPolyline.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // _rdoClosedPolyline
            // 
            this._rdoClosedPolyline.Checked = true;
            resources.ApplyResources(this._rdoClosedPolyline, "_rdoClosedPolyline");
            this._rdoClosedPolyline.Name = "_rdoClosedPolyline";
            this._rdoClosedPolyline.TabStop = true;
            this._rdoClosedPolyline.UseVisualStyleBackColor = true;
            this._rdoClosedPolyline.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // _grpSlope
            // 
            this._grpSlope.Controls.Add(this._lblSlopeDistance);
            this._grpSlope.Controls.Add(this._txtSlopeDistance);
            this._grpSlope.Controls.Add(this._lblPercentToKeep);
            this._grpSlope.Controls.Add(this._nudPercentToKeep);
            resources.ApplyResources(this._grpSlope, "_grpSlope");
            this._grpSlope.Name = "_grpSlope";
            this._grpSlope.TabStop = false;
            // 
            // _lblSlopeDistance
            // 
            resources.ApplyResources(this._lblSlopeDistance, "_lblSlopeDistance");
            this._lblSlopeDistance.Name = "_lblSlopeDistance";
            // 
            // _txtSlopeDistance
            // 
            this._txtSlopeDistance.AllowNegative = false;
            this._txtSlopeDistance.AllowZero = false;
            this._txtSlopeDistance.DecimalPlaces = 2;
            this._txtSlopeDistance.DecimalValue = new decimal(new int[] { 20, 0, 0, 0 });
            this._txtSlopeDistance.DoubleValue = 20D;
            this._txtSlopeDistance.IntValue = 20;
            resources.ApplyResources(this._txtSlopeDistance, "_txtSlopeDistance");
            this._txtSlopeDistance.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this._txtSlopeDistance.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            this._txtSlopeDistance.Name = "_txtSlopeDistance";
            this._txtSlopeDistance.ValidNumber = false;
            // 
            // _lblPercentToKeep
            // 
            resources.ApplyResources(this._lblPercentToKeep, "_lblPercentToKeep");
            this._lblPercentToKeep.Name = "_lblPercentToKeep";
            // 
            // _nudPercentToKeep
            // 
            resources.ApplyResources(this._nudPercentToKeep, "_nudPercentToKeep");
            this._nudPercentToKeep.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this._nudPercentToKeep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._nudPercentToKeep.Name = "_nudPercentToKeep";
            this._nudPercentToKeep.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // _tabControl
            // 
            this._tabControl.Controls.Add(this._tabGeneral);
            this._tabControl.Controls.Add(this._tabMeshSurface);
            resources.ApplyResources(this._tabControl, "_tabControl");
            this._tabControl.Name = "_tabControl";
            this._tabControl.SelectedIndex = 0;
            // 
            // _tabGeneral
            // 
            this._tabGeneral.Controls.Add(this._txtMeshZFactor);
            this._tabGeneral.Controls.Add(this._lblZValue);
            this._tabGeneral.Controls.Add(this._lblMeshZFactor);
            this._tabGeneral.Controls.Add(this._cbrSize);
            this._tabGeneral.Controls.Add(this._grpRasterization);
            this._tabGeneral.Controls.Add(this._grpMeshStyle);
            this._tabGeneral.Controls.Add(this._grpPolylineType);
            resources.ApplyResources(this._tabGeneral, "_tabGeneral");
            this._tabGeneral.Name = "_tabGeneral";
            this._tabGeneral.UseVisualStyleBackColor = true;
            // 
            // _txtMeshZFactor
            // 
            this._txtMeshZFactor.AllowNegative = false;
            this._txtMeshZFactor.AllowZero = false;
            this._txtMeshZFactor.DecimalPlaces = 6;
            this._txtMeshZFactor.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this._txtMeshZFactor.DoubleValue = 1D;
            resources.ApplyResources(this._txtMeshZFactor, "_txtMeshZFactor");
            this._txtMeshZFactor.IntValue = 1;
            this._txtMeshZFactor.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this._txtMeshZFactor.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this._txtMeshZFactor.Name = "_txtMeshZFactor";
            this._txtMeshZFactor.ValidNumber = false;
            // 
            // _lblZValue
            // 
            resources.ApplyResources(this._lblZValue, "_lblZValue");
            this._lblZValue.Name = "_lblZValue";
            // 
            // _lblMeshZFactor
            // 
            resources.ApplyResources(this._lblMeshZFactor, "_lblMeshZFactor");
            this._lblMeshZFactor.Name = "_lblMeshZFactor";
            // 
            // _cbrSize
            // 
            this._cbrSize.FormattingEnabled = true;
            resources.ApplyResources(this._cbrSize, "_cbrSize");
            this._cbrSize.Name = "_cbrSize";
            this._cbrSize.SelectedIndexChanged += new EventHandler(this._cbrSize_SelectedIndexChanged);
            // 
            // _grpRasterization
            // 
            this._grpRasterization.Controls.Add(this._lblSampleGridHeight);
            this._grpRasterization.Controls.Add(this._txtSampleGridHeight);
            this._grpRasterization.Controls.Add(this._lblSampleGridWidth);
            this._grpRasterization.Controls.Add(this._txtSampleGridWidth);
            this._grpRasterization.Controls.Add(this._lblElevationScaleFactor);
            this._grpRasterization.Controls.Add(this._txtElevationScaleFactor);
            this._grpRasterization.Controls.Add(this._lblAreaCoefficient);
            this._grpRasterization.Controls.Add(this._txtAreaCoefficient);
            resources.ApplyResources(this._grpRasterization, "_grpRasterization");
            this._grpRasterization.Name = "_grpRasterization";
            this._grpRasterization.TabStop = false;
            // 
            // _lblSampleGridHeight
            // 
            resources.ApplyResources(this._lblSampleGridHeight, "_lblSampleGridHeight");
            this._lblSampleGridHeight.Name = "_lblSampleGridHeight";
            // 
            // _txtSampleGridHeight
            // 
            this._txtSampleGridHeight.AllowNegative = false;
            this._txtSampleGridHeight.AllowZero = true;
            this._txtSampleGridHeight.DecimalPlaces = 3;
            this._txtSampleGridHeight.DecimalValue = new decimal(new int[] { 30, 0, 0, 0 });
            this._txtSampleGridHeight.DoubleValue = 30D;
            this._txtSampleGridHeight.IntValue = 30;
            resources.ApplyResources(this._txtSampleGridHeight, "_txtSampleGridHeight");
            this._txtSampleGridHeight.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this._txtSampleGridHeight.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this._txtSampleGridHeight.Name = "_txtSampleGridHeight";
            this._txtSampleGridHeight.ValidNumber = false;
            // 
            // _lblSampleGridWidth
            // 
            resources.ApplyResources(this._lblSampleGridWidth, "_lblSampleGridWidth");
            this._lblSampleGridWidth.Name = "_lblSampleGridWidth";
            // 
            // _txtSampleGridWidth
            // 
            this._txtSampleGridWidth.AllowNegative = false;
            this._txtSampleGridWidth.AllowZero = true;
            this._txtSampleGridWidth.DecimalPlaces = 3;
            this._txtSampleGridWidth.DecimalValue = new decimal(new int[] { 30, 0, 0, 0 });
            this._txtSampleGridWidth.DoubleValue = 30D;
            this._txtSampleGridWidth.IntValue = 30;
            resources.ApplyResources(this._txtSampleGridWidth, "_txtSampleGridWidth");
            this._txtSampleGridWidth.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this._txtSampleGridWidth.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this._txtSampleGridWidth.Name = "_txtSampleGridWidth";
            this._txtSampleGridWidth.ValidNumber = false;
            // 
            // _lblElevationScaleFactor
            // 
            resources.ApplyResources(this._lblElevationScaleFactor, "_lblElevationScaleFactor");
            this._lblElevationScaleFactor.Name = "_lblElevationScaleFactor";
            // 
            // _txtElevationScaleFactor
            // 
            this._txtElevationScaleFactor.AllowNegative = false;
            this._txtElevationScaleFactor.AllowZero = false;
            this._txtElevationScaleFactor.DecimalPlaces = 3;
            this._txtElevationScaleFactor.DecimalValue = new decimal(new int[] { 5, 0, 0, 0 });
            this._txtElevationScaleFactor.DoubleValue = 5D;
            this._txtElevationScaleFactor.IntValue = 5;
            resources.ApplyResources(this._txtElevationScaleFactor, "_txtElevationScaleFactor");
            this._txtElevationScaleFactor.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this._txtElevationScaleFactor.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this._txtElevationScaleFactor.Name = "_txtElevationScaleFactor";
            this._txtElevationScaleFactor.ValidNumber = false;
            // 
            // _lblAreaCoefficient
            // 
            resources.ApplyResources(this._lblAreaCoefficient, "_lblAreaCoefficient");
            this._lblAreaCoefficient.Name = "_lblAreaCoefficient";
            // 
            // _txtAreaCoefficient
            // 
            this._txtAreaCoefficient.AllowNegative = false;
            this._txtAreaCoefficient.AllowZero = false;
            this._txtAreaCoefficient.DecimalPlaces = 3;
            this._txtAreaCoefficient.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
            this._txtAreaCoefficient.DoubleValue = 100D;
            this._txtAreaCoefficient.IntValue = 100;
            resources.ApplyResources(this._txtAreaCoefficient, "_txtAreaCoefficient");
            this._txtAreaCoefficient.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this._txtAreaCoefficient.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this._txtAreaCoefficient.Name = "_txtAreaCoefficient";
            this._txtAreaCoefficient.ValidNumber = false;
            // 
            // _grpMeshStyle
            // 
            this._grpMeshStyle.Controls.Add(this._lblFaceStyle);
            this._grpMeshStyle.Controls.Add(this._btnSelectAngle);
            this._grpMeshStyle.Controls.Add(this._cboFaceStyle);
            this._grpMeshStyle.Controls.Add(this._lblRotation);
            this._grpMeshStyle.Controls.Add(this._txtRotation);
            resources.ApplyResources(this._grpMeshStyle, "_grpMeshStyle");
            this._grpMeshStyle.Name = "_grpMeshStyle";
            this._grpMeshStyle.TabStop = false;
            // 
            // _lblFaceStyle
            // 
            resources.ApplyResources(this._lblFaceStyle, "_lblFaceStyle");
            this._lblFaceStyle.Name = "_lblFaceStyle";
            // 
            // _btnSelectAngle
            // 
            resources.ApplyResources(this._btnSelectAngle, "_btnSelectAngle");
            this._btnSelectAngle.Name = "_btnSelectAngle";
            this._btnSelectAngle.TabStop = false;
            this._toolTip.SetToolTip(this._btnSelectAngle, resources.GetString("_btnSelectAngle.ToolTip"));
            this._btnSelectAngle.UseVisualStyleBackColor = true;
            this._btnSelectAngle.Click += new EventHandler(this._btnSelectAngle_Click);
            // 
            // _cboFaceStyle
            // 
            this._cboFaceStyle.FormattingEnabled = true;
            resources.ApplyResources(this._cboFaceStyle, "_cboFaceStyle");
            this._cboFaceStyle.Name = "_cboFaceStyle";
            // 
            // _lblRotation
            // 
            resources.ApplyResources(this._lblRotation, "_lblRotation");
            this._lblRotation.Name = "_lblRotation";
            // 
            // _txtRotation
            // 
            this._txtRotation.AllowNegative = true;
            this._txtRotation.AllowZero = true;
            this._txtRotation.DecimalPlaces = 3;
            this._txtRotation.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this._txtRotation.DoubleValue = 0D;
            this._txtRotation.IntValue = 0;
            resources.ApplyResources(this._txtRotation, "_txtRotation");
            this._txtRotation.MaxValue = new decimal(new int[] { 360, 0, 0, 0 });
            this._txtRotation.MinValue = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this._txtRotation.Name = "_txtRotation";
            this._txtRotation.ValidNumber = false;
            // 
            // _tabMeshSurface
            // 
            this._tabMeshSurface.Controls.Add(this._grpFill);
            this._tabMeshSurface.Controls.Add(this._grpSlope);
            this._tabMeshSurface.Controls.Add(this._chkSmoothInterpolation);
            this._tabMeshSurface.Controls.Add(this._chkInterpolationClosed);
            this._tabMeshSurface.Controls.Add(this._lblSmoothInterpolationLength);
            this._tabMeshSurface.Controls.Add(this._txtSmoothInterpolationLength);
            resources.ApplyResources(this._tabMeshSurface, "_tabMeshSurface");
            this._tabMeshSurface.Name = "_tabMeshSurface";
            this._tabMeshSurface.UseVisualStyleBackColor = true;
            // 
            // _txtSmoothInterpolationLength
            // 
            this._txtSmoothInterpolationLength.AllowNegative = true;
            this._txtSmoothInterpolationLength.AllowZero = true;
            this._txtSmoothInterpolationLength.DecimalPlaces = 0;
            this._txtSmoothInterpolationLength.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this._txtSmoothInterpolationLength.DoubleValue = 0D;
            this._txtSmoothInterpolationLength.IntValue = 0;
            resources.ApplyResources(this._txtSmoothInterpolationLength, "_txtSmoothInterpolationLength");
            this._txtSmoothInterpolationLength.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this._txtSmoothInterpolationLength.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this._txtSmoothInterpolationLength.Name = "_txtSmoothInterpolationLength";
            this._txtSmoothInterpolationLength.ValidNumber = false;
            // 
            // frmPolygonSurfaceOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._tabControl);
            this.Controls.Add(this._btnHelp);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPolygonSurfaceOptions";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this._formMeshSurface_Load);
            this._grpFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._picColor)).EndInit();
            this._grpPolylineType.ResumeLayout(false);
            this._grpSlope.ResumeLayout(false);
            this._grpSlope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nudPercentToKeep)).EndInit();
            this._tabControl.ResumeLayout(false);
            this._tabGeneral.ResumeLayout(false);
            this._tabGeneral.PerformLayout();
            this._grpRasterization.ResumeLayout(false);
            this._grpRasterization.PerformLayout();
            this._grpMeshStyle.ResumeLayout(false);
            this._grpMeshStyle.PerformLayout();
            this._tabMeshSurface.ResumeLayout(false);
            this._tabMeshSurface.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
