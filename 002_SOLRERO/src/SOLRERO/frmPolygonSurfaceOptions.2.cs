/*
 * Dialog that collects terrain-mesh options, for a mesh inside a closed polygon or along a path,
 * and turns them into one parenthesized, space-separated list string read through LispString. The
 * constructor builds the controls, translates their texts, removes or shows the insertion-units
 * row, fills the unit list and reloads saved choices from AppConfig.cfg. Accepting validates,
 * builds the string, saves every choice back under the "GETerrainMesh" section and closes with OK.
 * The pick buttons instead set FormAction and only hide the form, so its values survive until it
 * is shown again. The mesh-resolution list is filled at Load, so its saved index waits in
 * meshResIndex until then.
 */
using Microsoft.Win32;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Security.AccessControl;


namespace SOLRERO
{
	public class frmPolygonSurfaceOptions : Form
	{
        /// <summary>
        /// Host object, used only to show the confirmation message on Accept.
        /// </summary>
        private Interface app;

        /// <summary>
        /// Vertical space in pixels taken by the insertion-units row; removed from the layout when
        /// the dialog is not used for inserting a mesh.
        /// </summary>
        const int heightOffset = 55;

        private IContainer components;
        private CheckBox chkShowGERegion;
        private Button btnHelp;
        private Button btnCancel;
        private Button btnAccept;
        private CheckBox chkShowGridlines;
        private Label label3;
        private NumericTextBox ntxbElevationOffset;
        private GroupBox groupBox2;
        private RadioButton rbtnMeshAlongPath;
        private RadioButton rbtnMeshInsidePolygon;
        private GroupBox groupBox3;
        private Button btnDefineColor;
        private PictureBox pboxColor;
        private RadioButton rbtnDefinedColor;
        private RadioButton rbtnColorByLayer;
        private GroupBox groupBox7;
        private Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private Label label4;
        private NumericUpDown numDeflectionAngle;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox grpMeshAlongPath;
        private Label lblDistToLeft;
        private NumericTextBox ntxbDistToLeft;
        private Label lblDistToRight;
        private NumericTextBox ntxbDistToRight;
        private Label lblDistBetweenPts;
        private NumericTextBox ntxbDistBetweenPoints;
        private Label lblDistBetweenSta;
        private NumericTextBox ntxbDistBetweenSta;
        private GroupBox grpPolygonMesh;
        private Label lblRotation;
        private NumericTextBox ntxbRotation;
        private Button btnSelAngle;
        private ToolTip toolTip;
        private Label lblMeshRes;
        private ComboBox cboMeshRes;
        private NumericTextBox txbConvToMeterFac;
        private Label lblConvToMeterFac;
        private Label lblInsertionUnits;
        private ComboBox cboUnits;

        /// <summary>
        /// Tells the caller why the form went away: None after Accept or Cancel, or one of the pick
        /// requests after the form was only hidden.
        /// </summary>
        private FormAction _FormAction;
        public FormAction FormAction
        {
            get { return _FormAction; }
            set { _FormAction = value; }
        }

        /// <summary>
        /// Takes radians and shows degrees, e.g. Math.PI / 2 becomes 90; Accept converts the field
        /// back to radians for the list string.
        /// </summary>
        public double Rotation
        {
            set 
            {
                this.ntxbRotation.DoubleValue = value * 180 / Math.PI; 
            }
        }

        /// <summary>
        /// Stays empty until Accept succeeds; Cancel leaves it as it was.
        /// </summary>
        string stringLisp = "";
        /// <summary>
        /// Saved resolution index, held here because the constructor reads the config before Load
        /// adds the resolution items; 0 when nothing was read.
        /// </summary>
        private int meshResIndex = 0;
        public string LispString
        {
            get { return stringLisp; }
        }

		private void btnAccept_Click(object sender, EventArgs e)
		{
            // Both side distances at zero are rejected whatever mesh mode is chosen; the dialog
            // stays open and nothing is built or saved.
            if (this.ntxbDistToRight.DoubleValue == 0 && 
                       this.ntxbDistToLeft.DoubleValue == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(720, "Distance to the left and right can't be both zero."),
                                                "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Reached only after validation passes, so the message comes before the string is
            // built on every accepted submission.
            app.CE_ShowConfirmFrm(Functions.GetTranslatedMessage(806, 
                "Google Earth allows a maximum of 5000 point calculations per session.\n\nGoogle Earth will be" +
                " restarted one or more times until the number of mesh points required are reached."),
                                            "GETerrainMesh", "MeshShowGERestartMsg");

            // The list order is fixed, so the reader of LispString relies on position. With
            // designer defaults and a conversion factor of 1 it reads (1 0 0 20 15 1 1 (255 255
            // 255) 0 0 100 5 30 30 1 1).
            this.stringLisp = "(";

            this.stringLisp += this.chkShowGERegion.Checked ? "1 " : "0 ";
            // Numbers are written with Interface._cInfoEnUS so the decimal separator does not
            // follow the user's locale, matching the parses in InitializeUnits.
            this.stringLisp += this.ntxbElevationOffset.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            // Gridlines count only while enabled, which is only while the region checkbox is
            // checked; the config below stores the raw Checked state so the choice survives.
            this.stringLisp += this.chkShowGridlines.Checked && this.chkShowGridlines.Enabled ? "1 " : "0 ";
            this.stringLisp += this.ntxbMaxSegLength.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            this.stringLisp += this.numDeflectionAngle.Value.ToString() + " ";
            this.stringLisp += this.rbtnMeshInsidePolygon.Checked ? "1 " : "0 ";
            // Colour mode is coded 1 for layer colour and 2 for the defined colour, not 0 and 1
            // like the other flags.
            this.stringLisp += this.rbtnColorByLayer.Checked ? "1 " : "2 ";
            // The RGB triple is always written as a nested list, even when layer colour is chosen.
            this.stringLisp += "(" + this.pboxColor.BackColor.R.ToString() + " " +
                                      this.pboxColor.BackColor.G.ToString() + " " +
                                      this.pboxColor.BackColor.B.ToString() + ") ";
            this.stringLisp += this.cboMeshRes.SelectedIndex.ToString() + " ";
            // Degrees back to radians, e.g. 90 becomes 1.5707963267949.
            this.stringLisp += (this.ntxbRotation.DoubleValue * Math.PI / 180).ToString(Interface._cInfoEnUS) + " ";
            this.stringLisp += this.ntxbDistBetweenSta.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            this.stringLisp += this.ntxbDistBetweenPoints.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            this.stringLisp += this.ntxbDistToRight.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            this.stringLisp += this.ntxbDistToLeft.DoubleValue.ToString(Interface._cInfoEnUS) + " ";
            // The inside-polygon flag appears a second time here, after the four path distances.
            this.stringLisp += this.rbtnMeshInsidePolygon.Checked ? "1" : "0";
            this.stringLisp += " " + this.txbConvToMeterFac.DoubleValue.ToString(Interface._cInfoEnUS);
            this.stringLisp += ")";

            try
            {
                // Any exception stops the remaining writes and is caught here; the dialog still
                // closes with OK because LispString is already built.
                Xml xml = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                xml.SetValue("GETerrainMesh", "MeshCreateInsidePolygon", rbtnMeshInsidePolygon.Checked);
                xml.SetValue("GETerrainMesh", "MeshCreateAlongPath", rbtnMeshAlongPath.Checked);
                xml.SetValue("GETerrainMesh", "MeshUseLayerColor", rbtnColorByLayer.Checked);                               
                xml.SetValue("GETerrainMesh", "MeshUseDefinedColor", rbtnDefinedColor.Checked);
                xml.SetValue("GETerrainMesh", "MeshDefinedColorRed", pboxColor.BackColor.R);
                xml.SetValue("GETerrainMesh", "MeshDefinedColorGreen", pboxColor.BackColor.G);
                xml.SetValue("GETerrainMesh", "MeshDefinedColorBlue", pboxColor.BackColor.B);
                xml.SetValue("GETerrainMesh", "MeshShowInGE", chkShowGERegion.Checked);
                xml.SetValue("GETerrainMesh", "MeshShowGridLinesInGE", chkShowGridlines.Checked);
                xml.SetValue("GETerrainMesh", "MeshElevationOffset", ntxbElevationOffset.DoubleValue);
                xml.SetValue("GETerrainMesh", "DatumCurveMaxSegLength", ntxbMaxSegLength.DoubleValue);
                xml.SetValue("GETerrainMesh", "DatumCurveMaxDefAngle", numDeflectionAngle.Value);
                xml.SetValue("GETerrainMesh", "MeshResolution", cboMeshRes.SelectedIndex);
                // Rotation is stored in degrees, as shown in the field, not in the radians sent in
                // the list string.
                xml.SetValue("GETerrainMesh", "Rotation", ntxbRotation.DoubleValue);
                xml.SetValue("GETerrainMesh", "DistBetweenSta", ntxbDistBetweenSta.DoubleValue);
                xml.SetValue("GETerrainMesh", "DistBetweenPoints", ntxbDistBetweenPoints.DoubleValue);
                xml.SetValue("GETerrainMesh", "DistToRight", ntxbDistToRight.DoubleValue);
                xml.SetValue("GETerrainMesh", "DistToLeft", ntxbDistToLeft.DoubleValue);
                xml.SetValue("GETerrainMesh", "UnitIndex", cboUnits.SelectedIndex);
                xml.SetValue("GETerrainMesh", "CustomUnitCFac", txbConvToMeterFac.DoubleValue);
            }
            catch(Exception ex1)
            {
            }            

            // None marks a finished dialog, unlike the pick actions, which leave the form hidden
            // but open.
            this.FormAction = FormAction.None;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void chkShowGERegion_CheckedChanged(object sender, System.EventArgs e)
        {
            // Gridlines only make sense with the region shown, so that checkbox follows this one.
            this.chkShowGridlines.Enabled = this.chkShowGERegion.Checked;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help topic "80" from the shared help provider that the constructor prepares
            // through Functions.InitHelp.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "80");
        }

        /// <summary>
        /// Choosing a colour also switches to the defined-colour mode; cancelling the picker
        /// changes nothing.
        /// </summary>
        private void btnDefineColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                pboxColor.BackColor = dlg.Color;
                rbtnDefinedColor.Checked = true;
            }
            dlg.Dispose();
        }  

        /// <summary>
        /// Sets unit defaults by language, then overwrites them and the other controls with saved
        /// values from AppConfig.cfg.
        /// </summary>
        private void InitializeUnits()
        {
            // Spanish defaults to Meter (index 7 in the constructor's list) and others to Foot
            // (index 1); the custom entry's factor is set to match. Selecting fires
            // cboUnits_SelectedIndexChanged, which copies the factor into txbConvToMeterFac.
            if (Interface.GetLang() == "es")
            {
                ((Unit)cboUnits.Items[cboUnits.Items.Count - 1]).ConversionFactor = 1.0;
                cboUnits.SelectedIndex = 7;
            }
            else
            {
                ((Unit)cboUnits.Items[cboUnits.Items.Count - 1]).ConversionFactor = 0.3048;
                cboUnits.SelectedIndex = 1;
            }

            try
            {
                // Keys are read one by one; a missing key or a failed parse throws, ends loading
                // at that point and is caught, so later controls keep their defaults or the
                // language values set above.
                Profile xml = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                rbtnMeshInsidePolygon.Checked = bool.Parse((string)xml.GetValue("GETerrainMesh", "MeshCreateInsidePolygon"));
                rbtnMeshAlongPath.Checked = bool.Parse((string)xml.GetValue("GETerrainMesh", "MeshCreateAlongPath"));
                rbtnColorByLayer.Checked = bool.Parse((string)xml.GetValue("GETerrainMesh", "MeshUseLayerColor"));
                rbtnDefinedColor.Checked = bool.Parse((string)xml.GetValue("GETerrainMesh", "MeshUseDefinedColor"));
                // Color.FromArgb throws for a component outside 0 to 255, which also ends loading
                // here.
                pboxColor.BackColor = Color.FromArgb(
                                int.Parse((string)xml.GetValue("GETerrainMesh", "MeshDefinedColorRed")),
                                int.Parse((string)xml.GetValue("GETerrainMesh", "MeshDefinedColorGreen")),
                                int.Parse((string)xml.GetValue("GETerrainMesh", "MeshDefinedColorBlue")));
                chkShowGERegion.Checked = bool.Parse((string)xml.GetValue("GETerrainMesh", "MeshShowInGE"));
                chkShowGridlines.Checked = bool.Parse((string)xml.GetValue("GETerrainMesh", "MeshShowGridLinesInGE"));
                ntxbElevationOffset.DoubleValue = double.Parse((string)xml.GetValue("GETerrainMesh", "MeshElevationOffset"), Interface._cInfoEnUS);
                ntxbMaxSegLength.DoubleValue = double.Parse((string)xml.GetValue("GETerrainMesh", "DatumCurveMaxSegLength"), Interface._cInfoEnUS);
                numDeflectionAngle.Value = decimal.Parse((string)xml.GetValue("GETerrainMesh", "DatumCurveMaxDefAngle"), Interface._cInfoEnUS);
                // Stored in the field, not the combo, which has no items yet; Load applies it.
                meshResIndex = int.Parse((string)xml.GetValue("GETerrainMesh", "MeshResolution"), Interface._cInfoEnUS);
                ntxbRotation.DoubleValue = double.Parse((string)xml.GetValue("GETerrainMesh", "Rotation"), Interface._cInfoEnUS);
                ntxbDistBetweenSta.DoubleValue = double.Parse((string)xml.GetValue("GETerrainMesh", "DistBetweenSta"), Interface._cInfoEnUS);
                ntxbDistBetweenPoints.DoubleValue = double.Parse((string)xml.GetValue("GETerrainMesh", "DistBetweenPoints"), Interface._cInfoEnUS);
                ntxbDistToRight.DoubleValue = double.Parse((string)xml.GetValue("GETerrainMesh", "DistToRight"), Interface._cInfoEnUS);
                ntxbDistToLeft.DoubleValue = double.Parse((string)xml.GetValue("GETerrainMesh", "DistToLeft"), Interface._cInfoEnUS);
                // The saved factor is copied into the custom entry before the unit index is
                // restored, so selecting that entry shows it. Example: UnitIndex 9 with factor 0.5
                // leaves 0.5 in an enabled text box.
                txbConvToMeterFac.DoubleValue = double.Parse((string)xml.GetValue("GETerrainMesh", "CustomUnitCFac"), Interface._cInfoEnUS);
                ((Unit)cboUnits.Items[cboUnits.Items.Count - 1]).ConversionFactor = txbConvToMeterFac.DoubleValue;
                int unitIndex = int.Parse((string)xml.GetValue("GETerrainMesh", "UnitIndex"));
                // A negative saved index keeps the language default selection.
                if (unitIndex >= 0)
                    cboUnits.SelectedIndex = unitIndex;
            }
            catch(Exception ex1)
            { }

        }

		/// <summary>
		/// With insertMesh false the insertion-units row is removed by moving the controls below it
		/// up by heightOffset and shrinking the tab control and form by the same amount; with true
		/// the row is made visible and the title changed.
		/// </summary>
		public frmPolygonSurfaceOptions(Interface app, bool insertMesh = false)
		{
            this.InitializeComponent();
            Functions.InitHelp();
            this.TranslateControlsText();
            this.app = app;

            if (!insertMesh)
            {
                this.lblInsertionUnits.Top -= heightOffset;
                this.cboUnits.Top -= heightOffset;
                this.lblConvToMeterFac.Top -= heightOffset;
                this.txbConvToMeterFac.Top -= heightOffset;
                this.btnAccept.Top -= heightOffset;
                this.btnHelp.Top -= heightOffset;
                this.btnCancel.Top -= heightOffset;
                this.tabControl1.Height -= heightOffset;
                this.Height -= heightOffset;
            }
            else
            {
                this.cboUnits.Visible = true;
                this.txbConvToMeterFac.Visible = true;
                this.lblConvToMeterFac.Visible = true;
                this.lblInsertionUnits.Visible = true;
                this.Text = Functions.GetTranslatedMessage(793, "Insert terrain mesh from Google Earth");
            }

            // Order matters: InitializeUnits selects entries by position (7 and 1) and changes the
            // last entry. Factors are meters per unit, e.g. Foot 0.3048.
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(633, "Inch"), 0.0254));
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(634, "Foot"), 0.3048));
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(635, "US Surveyor's Foot"), 0.304800609601219));
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(636, "Yard"), 0.9144));
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(637, "Mile"), 1609.344));
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(638, "Millimeter"), 0.001));
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(639, "Centimeter"), 0.01));
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(640, "Meter"), 1.0));
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(641, "Kilometer"), 1000.0));
            // Placeholder factor 1.0; InitializeUnits replaces it with the language default or the
            // saved custom factor.
            this.cboUnits.Items.Add(new Unit(Functions.GetTranslatedMessage(642, "Custom unit"), 1.0));

            // Must run after the unit items are added, since it reads the last item and selects by
            // index.
            this.InitializeUnits();
        }

        private void TranslateControlsText()
		{
			// Without a message document the texts from the form resources stay in place.
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(241, "");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				this.btnDefineColor.Text = Functions.GetTranslatedMessage(126, "");
				this.btnHelp.Text = Functions.GetTranslatedMessage(8, "");
				this.chkShowGERegion.Text = Functions.GetTranslatedMessage(242, "");
				this.chkShowGridlines.Text = Functions.GetTranslatedMessage(243, "");
				this.groupBox2.Text = Functions.GetTranslatedMessage(244, "");
				this.groupBox3.Text = Functions.GetTranslatedMessage(245, "");
				this.groupBox7.Text = Functions.GetTranslatedMessage(160, "");
				this.label12.Text = Functions.GetTranslatedMessage(161, "");
				this.label3.Text = Functions.GetTranslatedMessage(246, "");
				this.label4.Text = Functions.GetTranslatedMessage(162, "");
                this.rbtnColorByLayer.Text = Functions.GetTranslatedMessage(247, "");
                this.rbtnDefinedColor.Text = Functions.GetTranslatedMessage(248, "");
                this.rbtnMeshAlongPath.Text = Functions.GetTranslatedMessage(249, "");
                this.rbtnMeshInsidePolygon.Text = Functions.GetTranslatedMessage(250, "");
                this.tabPage2.Text = Functions.GetTranslatedMessage(715, "Settings");
                this.grpPolygonMesh.Text = Functions.GetTranslatedMessage(717, "Mesh inside a closed polygon");
                this.lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation:");
                this.grpMeshAlongPath.Text = Functions.GetTranslatedMessage(716, "Mesh along a path");
                this.lblDistBetweenSta.Text = Functions.GetTranslatedMessage(709, "Distance between stations:");
                this.lblDistBetweenPts.Text = Functions.GetTranslatedMessage(710, "Distance between points:");
                this.lblDistToRight.Text = Functions.GetTranslatedMessage(711, "Distance to the right:");
                this.lblDistToLeft.Text = Functions.GetTranslatedMessage(712, "Distance to the left:");
                this.toolTip.SetToolTip(this.btnSelAngle, Functions.GetTranslatedMessage(722, "Select rotation angle"));
                this.lblInsertionUnits.Text = Functions.GetTranslatedMessage(789, "Insertion units:");
                this.lblConvToMeterFac.Text = Functions.GetTranslatedMessage(644, "Conversion to meter factor:");
            }
        }

        /// <summary>
        /// Hides instead of closing so every control keeps its value; the caller can set Rotation
        /// with the picked angle and show the form again.
        /// </summary>
        private void btnSelAngle_Click(object sender, EventArgs e)
        {
            this.FormAction = FormAction.SelectAngle;
            
            this.Visible = false;
        }

        /// <summary>
        /// Asks for an open polyline in path mode and a closed one in polygon mode, then hides the
        /// form as the other pick buttons do.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            if (this.rbtnMeshInsidePolygon.Checked == false)
                this.FormAction = FormAction.SelectOpenPolyline;
            else
                this.FormAction = FormAction.SelectClosedPolyline;

            this.Visible = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.FormAction = FormAction.None;

            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The two radio buttons share groupBox2, so exactly one group of mode options is enabled
        /// at a time.
        /// </summary>
        private void DisableDistAndRotGroups()
        {
            this.grpPolygonMesh.Enabled = this.rbtnMeshInsidePolygon.Checked;
            this.grpMeshAlongPath.Enabled = this.rbtnMeshAlongPath.Checked;
        }

        /// <summary>
        /// A mode switch raises CheckedChanged on both buttons; each call computes the same result
        /// from the final states.
        /// </summary>
        private void rbtnMeshInsidePolygon_CheckedChanged(object sender, EventArgs e)
        {
            this.DisableDistAndRotGroups();
        }

        private void rbtnMeshAlongPath_CheckedChanged(object sender, EventArgs e)
        {
            this.DisableDistAndRotGroups();
        }

        private void btnSelectPt_Click(object sender, EventArgs e)
        {
            this.FormAction = FormAction.SelectPt;

            this.Visible = false;
        }

        /// <summary>
        /// Items are added here rather than in the constructor, so meshResIndex from the config is
        /// applied only now. An index outside 0 to 3 makes SelectedIndex throw.
        /// </summary>
        private void frmPolygonSurfaceOptions_Load(object sender, EventArgs e)
        {
            this.cboMeshRes.Items.Add(Functions.GetTranslatedMessage(682, "Normal"));                  
            this.cboMeshRes.Items.Add(Functions.GetTranslatedMessage(683, "Medium"));                  
            this.cboMeshRes.Items.Add(Functions.GetTranslatedMessage(684, "High"));                    
            this.cboMeshRes.Items.Add(Functions.GetTranslatedMessage(685, "Highest"));
            this.cboMeshRes.SelectedIndex = this.meshResIndex;
        }

        /// <summary>
        /// Shows the selected unit's factor; the box can be edited only when the item's name equals
        /// the translated custom-unit label, i.e. the last entry.
        /// </summary>
        private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            Unit unit = (Unit)this.cboUnits.SelectedItem;
            this.txbConvToMeterFac.DoubleValue = unit.ConversionFactor;
            this.txbConvToMeterFac.Enabled = unit.Name == Functions.GetTranslatedMessage(642, "Custom unit");
        }

        /// <summary>
        /// components holds the ToolTip, the only component created with the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Defaults are region shown, layer colour, mesh inside polygon, 15°
        /// deflection and distances 100, 5, 30 and 30; the saved settings loaded in the constructor
        /// override them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPolygonSurfaceOptions));
            this.chkShowGERegion = new CheckBox();
            this.btnHelp = new Button();
            this.btnCancel = new Button();
            this.btnAccept = new Button();
            this.chkShowGridlines = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.btnDefineColor = new Button();
            this.pboxColor = new PictureBox();
            this.rbtnDefinedColor = new RadioButton();
            this.rbtnColorByLayer = new RadioButton();
            this.label3 = new Label();
            this.groupBox2 = new GroupBox();
            this.rbtnMeshAlongPath = new RadioButton();
            this.rbtnMeshInsidePolygon = new RadioButton();
            this.groupBox7 = new GroupBox();
            this.label12 = new Label();
            this.ntxbMaxSegLength = new NumericTextBox();
            this.label4 = new Label();
            this.numDeflectionAngle = new NumericUpDown();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.txbConvToMeterFac = new NumericTextBox();
            this.lblConvToMeterFac = new Label();
            this.lblInsertionUnits = new Label();
            this.cboUnits = new ComboBox();
            this.grpMeshAlongPath = new GroupBox();
            this.lblDistToLeft = new Label();
            this.ntxbDistToLeft = new NumericTextBox();
            this.lblDistToRight = new Label();
            this.ntxbDistToRight = new NumericTextBox();
            this.lblDistBetweenPts = new Label();
            this.ntxbDistBetweenPoints = new NumericTextBox();
            this.lblDistBetweenSta = new Label();
            this.ntxbDistBetweenSta = new NumericTextBox();
            this.grpPolygonMesh = new GroupBox();
            this.lblMeshRes = new Label();
            this.btnSelAngle = new Button();
            this.cboMeshRes = new ComboBox();
            this.lblRotation = new Label();
            this.ntxbRotation = new NumericTextBox();
            this.tabPage2 = new TabPage();
            this.ntxbElevationOffset = new NumericTextBox();
            this.toolTip = new ToolTip(this.components);
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.pboxColor)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpMeshAlongPath.SuspendLayout();
            this.grpPolygonMesh.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowGERegion
            // 
            resources.ApplyResources(this.chkShowGERegion, "chkShowGERegion");
            this.chkShowGERegion.Checked = true;
            this.chkShowGERegion.CheckState = CheckState.Checked;
            this.chkShowGERegion.Name = "chkShowGERegion";
            this.chkShowGERegion.UseVisualStyleBackColor = true;
            this.chkShowGERegion.CheckedChanged += new EventHandler(this.chkShowGERegion_CheckedChanged);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // chkShowGridlines
            // 
            resources.ApplyResources(this.chkShowGridlines, "chkShowGridlines");
            this.chkShowGridlines.Name = "chkShowGridlines";
            this.chkShowGridlines.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDefineColor);
            this.groupBox3.Controls.Add(this.pboxColor);
            this.groupBox3.Controls.Add(this.rbtnDefinedColor);
            this.groupBox3.Controls.Add(this.rbtnColorByLayer);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnDefineColor
            // 
            resources.ApplyResources(this.btnDefineColor, "btnDefineColor");
            this.btnDefineColor.Name = "btnDefineColor";
            this.btnDefineColor.UseVisualStyleBackColor = true;
            this.btnDefineColor.Click += new EventHandler(this.btnDefineColor_Click);
            // 
            // pboxColor
            // 
            this.pboxColor.BackColor = Color.White;
            this.pboxColor.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxColor, "pboxColor");
            this.pboxColor.Name = "pboxColor";
            this.pboxColor.TabStop = false;
            // 
            // rbtnDefinedColor
            // 
            resources.ApplyResources(this.rbtnDefinedColor, "rbtnDefinedColor");
            this.rbtnDefinedColor.Name = "rbtnDefinedColor";
            this.rbtnDefinedColor.UseVisualStyleBackColor = true;
            // 
            // rbtnColorByLayer
            // 
            this.rbtnColorByLayer.Checked = true;
            resources.ApplyResources(this.rbtnColorByLayer, "rbtnColorByLayer");
            this.rbtnColorByLayer.Name = "rbtnColorByLayer";
            this.rbtnColorByLayer.TabStop = true;
            this.rbtnColorByLayer.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnMeshAlongPath);
            this.groupBox2.Controls.Add(this.rbtnMeshInsidePolygon);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rbtnMeshAlongPath
            // 
            resources.ApplyResources(this.rbtnMeshAlongPath, "rbtnMeshAlongPath");
            this.rbtnMeshAlongPath.Name = "rbtnMeshAlongPath";
            this.rbtnMeshAlongPath.UseVisualStyleBackColor = true;
            this.rbtnMeshAlongPath.CheckedChanged += new EventHandler(this.rbtnMeshAlongPath_CheckedChanged);
            // 
            // rbtnMeshInsidePolygon
            // 
            this.rbtnMeshInsidePolygon.Checked = true;
            resources.ApplyResources(this.rbtnMeshInsidePolygon, "rbtnMeshInsidePolygon");
            this.rbtnMeshInsidePolygon.Name = "rbtnMeshInsidePolygon";
            this.rbtnMeshInsidePolygon.TabStop = true;
            this.rbtnMeshInsidePolygon.UseVisualStyleBackColor = true;
            this.rbtnMeshInsidePolygon.CheckedChanged += new EventHandler(this.rbtnMeshInsidePolygon_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.ntxbMaxSegLength);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.numDeflectionAngle);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // ntxbMaxSegLength
            // 
            this.ntxbMaxSegLength.AllowNegative = false;
            this.ntxbMaxSegLength.AllowZero = false;
            this.ntxbMaxSegLength.DecimalPlaces = 2;
            this.ntxbMaxSegLength.DecimalValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.ntxbMaxSegLength.DoubleValue = 20D;
            this.ntxbMaxSegLength.Format = "0.00";
            this.ntxbMaxSegLength.IntValue = 20;
            resources.ApplyResources(this.ntxbMaxSegLength, "ntxbMaxSegLength");
            this.ntxbMaxSegLength.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxbMaxSegLength.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ntxbMaxSegLength.Name = "ntxbMaxSegLength";
            this.ntxbMaxSegLength.ValidNumber = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numDeflectionAngle
            // 
            resources.ApplyResources(this.numDeflectionAngle, "numDeflectionAngle");
            this.numDeflectionAngle.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numDeflectionAngle.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDeflectionAngle.Name = "numDeflectionAngle";
            this.numDeflectionAngle.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txbConvToMeterFac);
            this.tabPage1.Controls.Add(this.lblConvToMeterFac);
            this.tabPage1.Controls.Add(this.lblInsertionUnits);
            this.tabPage1.Controls.Add(this.cboUnits);
            this.tabPage1.Controls.Add(this.grpMeshAlongPath);
            this.tabPage1.Controls.Add(this.grpPolygonMesh);
            this.tabPage1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txbConvToMeterFac
            // 
            this.txbConvToMeterFac.AllowNegative = false;
            this.txbConvToMeterFac.AllowZero = false;
            this.txbConvToMeterFac.DecimalPlaces = 6;
            this.txbConvToMeterFac.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txbConvToMeterFac.DoubleValue = 1D;
            resources.ApplyResources(this.txbConvToMeterFac, "txbConvToMeterFac");
            this.txbConvToMeterFac.Format = "0.000000";
            this.txbConvToMeterFac.IntValue = 1;
            this.txbConvToMeterFac.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.txbConvToMeterFac.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.txbConvToMeterFac.Name = "txbConvToMeterFac";
            this.txbConvToMeterFac.ValidNumber = false;
            // 
            // lblConvToMeterFac
            // 
            resources.ApplyResources(this.lblConvToMeterFac, "lblConvToMeterFac");
            this.lblConvToMeterFac.Name = "lblConvToMeterFac";
            // 
            // lblInsertionUnits
            // 
            resources.ApplyResources(this.lblInsertionUnits, "lblInsertionUnits");
            this.lblInsertionUnits.Name = "lblInsertionUnits";
            // 
            // cboUnits
            // 
            this.cboUnits.FormattingEnabled = true;
            resources.ApplyResources(this.cboUnits, "cboUnits");
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.SelectedIndexChanged += new EventHandler(this.cboUnits_SelectedIndexChanged);
            // 
            // grpMeshAlongPath
            // 
            this.grpMeshAlongPath.Controls.Add(this.lblDistToLeft);
            this.grpMeshAlongPath.Controls.Add(this.ntxbDistToLeft);
            this.grpMeshAlongPath.Controls.Add(this.lblDistToRight);
            this.grpMeshAlongPath.Controls.Add(this.ntxbDistToRight);
            this.grpMeshAlongPath.Controls.Add(this.lblDistBetweenPts);
            this.grpMeshAlongPath.Controls.Add(this.ntxbDistBetweenPoints);
            this.grpMeshAlongPath.Controls.Add(this.lblDistBetweenSta);
            this.grpMeshAlongPath.Controls.Add(this.ntxbDistBetweenSta);
            resources.ApplyResources(this.grpMeshAlongPath, "grpMeshAlongPath");
            this.grpMeshAlongPath.Name = "grpMeshAlongPath";
            this.grpMeshAlongPath.TabStop = false;
            // 
            // lblDistToLeft
            // 
            resources.ApplyResources(this.lblDistToLeft, "lblDistToLeft");
            this.lblDistToLeft.Name = "lblDistToLeft";
            // 
            // ntxbDistToLeft
            // 
            this.ntxbDistToLeft.AllowNegative = false;
            this.ntxbDistToLeft.AllowZero = true;
            this.ntxbDistToLeft.DecimalPlaces = 3;
            this.ntxbDistToLeft.DecimalValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.ntxbDistToLeft.DoubleValue = 30D;
            this.ntxbDistToLeft.Format = "0.000";
            this.ntxbDistToLeft.IntValue = 30;
            resources.ApplyResources(this.ntxbDistToLeft, "ntxbDistToLeft");
            this.ntxbDistToLeft.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.ntxbDistToLeft.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.ntxbDistToLeft.Name = "ntxbDistToLeft";
            this.ntxbDistToLeft.ValidNumber = false;
            // 
            // lblDistToRight
            // 
            resources.ApplyResources(this.lblDistToRight, "lblDistToRight");
            this.lblDistToRight.Name = "lblDistToRight";
            // 
            // ntxbDistToRight
            // 
            this.ntxbDistToRight.AllowNegative = false;
            this.ntxbDistToRight.AllowZero = true;
            this.ntxbDistToRight.DecimalPlaces = 3;
            this.ntxbDistToRight.DecimalValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.ntxbDistToRight.DoubleValue = 30D;
            this.ntxbDistToRight.Format = "0.000";
            this.ntxbDistToRight.IntValue = 30;
            resources.ApplyResources(this.ntxbDistToRight, "ntxbDistToRight");
            this.ntxbDistToRight.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.ntxbDistToRight.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.ntxbDistToRight.Name = "ntxbDistToRight";
            this.ntxbDistToRight.ValidNumber = false;
            // 
            // lblDistBetweenPts
            // 
            resources.ApplyResources(this.lblDistBetweenPts, "lblDistBetweenPts");
            this.lblDistBetweenPts.Name = "lblDistBetweenPts";
            // 
            // ntxbDistBetweenPoints
            // 
            this.ntxbDistBetweenPoints.AllowNegative = false;
            this.ntxbDistBetweenPoints.AllowZero = false;
            this.ntxbDistBetweenPoints.DecimalPlaces = 3;
            this.ntxbDistBetweenPoints.DecimalValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.ntxbDistBetweenPoints.DoubleValue = 5D;
            this.ntxbDistBetweenPoints.Format = "0.000";
            this.ntxbDistBetweenPoints.IntValue = 5;
            resources.ApplyResources(this.ntxbDistBetweenPoints, "ntxbDistBetweenPoints");
            this.ntxbDistBetweenPoints.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.ntxbDistBetweenPoints.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.ntxbDistBetweenPoints.Name = "ntxbDistBetweenPoints";
            this.ntxbDistBetweenPoints.ValidNumber = false;
            // 
            // lblDistBetweenSta
            // 
            resources.ApplyResources(this.lblDistBetweenSta, "lblDistBetweenSta");
            this.lblDistBetweenSta.Name = "lblDistBetweenSta";
            // 
            // ntxbDistBetweenSta
            // 
            this.ntxbDistBetweenSta.AllowNegative = false;
            this.ntxbDistBetweenSta.AllowZero = false;
            this.ntxbDistBetweenSta.DecimalPlaces = 3;
            this.ntxbDistBetweenSta.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ntxbDistBetweenSta.DoubleValue = 100D;
            this.ntxbDistBetweenSta.Format = "0.000";
            this.ntxbDistBetweenSta.IntValue = 100;
            resources.ApplyResources(this.ntxbDistBetweenSta, "ntxbDistBetweenSta");
            this.ntxbDistBetweenSta.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.ntxbDistBetweenSta.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.ntxbDistBetweenSta.Name = "ntxbDistBetweenSta";
            this.ntxbDistBetweenSta.ValidNumber = false;
            // 
            // grpPolygonMesh
            // 
            this.grpPolygonMesh.Controls.Add(this.lblMeshRes);
            this.grpPolygonMesh.Controls.Add(this.btnSelAngle);
            this.grpPolygonMesh.Controls.Add(this.cboMeshRes);
            this.grpPolygonMesh.Controls.Add(this.lblRotation);
            this.grpPolygonMesh.Controls.Add(this.ntxbRotation);
            resources.ApplyResources(this.grpPolygonMesh, "grpPolygonMesh");
            this.grpPolygonMesh.Name = "grpPolygonMesh";
            this.grpPolygonMesh.TabStop = false;
            // 
            // lblMeshRes
            // 
            resources.ApplyResources(this.lblMeshRes, "lblMeshRes");
            this.lblMeshRes.Name = "lblMeshRes";
            // 
            // btnSelAngle
            // 
            resources.ApplyResources(this.btnSelAngle, "btnSelAngle");
            this.btnSelAngle.Name = "btnSelAngle";
            this.btnSelAngle.TabStop = false;
            this.toolTip.SetToolTip(this.btnSelAngle, resources.GetString("btnSelAngle.ToolTip"));
            this.btnSelAngle.UseVisualStyleBackColor = true;
            this.btnSelAngle.Click += new EventHandler(this.btnSelAngle_Click);
            // 
            // cboMeshRes
            // 
            this.cboMeshRes.FormattingEnabled = true;
            resources.ApplyResources(this.cboMeshRes, "cboMeshRes");
            this.cboMeshRes.Name = "cboMeshRes";
            // 
            // lblRotation
            // 
            resources.ApplyResources(this.lblRotation, "lblRotation");
            this.lblRotation.Name = "lblRotation";
            // 
            // ntxbRotation
            // 
            this.ntxbRotation.AllowNegative = true;
            this.ntxbRotation.AllowZero = true;
            this.ntxbRotation.DecimalPlaces = 3;
            this.ntxbRotation.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbRotation.DoubleValue = 0D;
            this.ntxbRotation.Format = "0.000";
            this.ntxbRotation.IntValue = 0;
            resources.ApplyResources(this.ntxbRotation, "ntxbRotation");
            this.ntxbRotation.MaxValue = new decimal(new int[] { 360, 0, 0, 0 });
            this.ntxbRotation.MinValue = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.ntxbRotation.Name = "ntxbRotation";
            this.ntxbRotation.ValidNumber = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.chkShowGERegion);
            this.tabPage2.Controls.Add(this.chkShowGridlines);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.ntxbElevationOffset);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ntxbElevationOffset
            // 
            this.ntxbElevationOffset.AllowNegative = true;
            this.ntxbElevationOffset.AllowZero = true;
            this.ntxbElevationOffset.DecimalPlaces = 0;
            this.ntxbElevationOffset.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbElevationOffset.DoubleValue = 0D;
            this.ntxbElevationOffset.Format = "0.0000";
            this.ntxbElevationOffset.IntValue = 0;
            resources.ApplyResources(this.ntxbElevationOffset, "ntxbElevationOffset");
            this.ntxbElevationOffset.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxbElevationOffset.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntxbElevationOffset.Name = "ntxbElevationOffset";
            this.ntxbElevationOffset.ValidNumber = false;
            // 
            // frmPolygonSurfaceOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPolygonSurfaceOptions";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.frmPolygonSurfaceOptions_Load);
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.pboxColor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpMeshAlongPath.ResumeLayout(false);
            this.grpMeshAlongPath.PerformLayout();
            this.grpPolygonMesh.ResumeLayout(false);
            this.grpPolygonMesh.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
