/*
 * A fixed-size dialog that picks the coordinate system and units used to georeference a drawing,
 * and returns them as a five-value parameter array. The constructor loads the saved units and the
 * description of the EPSG code it is given from AppConfig.cfg and the host, then shows that
 * description and turns the UTM zone and hemisphere controls on or off. While the current EPSG
 * code lies in a UTM range, changing the zone or the hemisphere rebuilds the code and the grid
 * name through setUTMGrid. Accept refuses an EPSG of 0, saves only the units choice, and closes
 * with OK; callers then read the result through GetGeoparams.
 */
using System;
using System.Windows.Forms;
using ns0;

using CADExtensions;
using System.Xml;
using System.Runtime;
using System.Xml.XPath;

namespace SOLRERO
{
    public class frmGeoRefDWGCoord : Form
    {
        /// <summary>
        /// Set from the constructor argument.
        /// </summary>
        int intHwnd = -1;

        /// <summary>
        /// Current coordinate system code. Zero means none has been chosen, and Accept blocks on
        /// that value.
        /// </summary>
        int EPSG;
        string m_gridName;
        string m_countryName;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpCoordSystem;
        private System.Windows.Forms.Button btnSelectGrid;
        private System.Windows.Forms.Label lblGrid;
        private System.Windows.Forms.NumericUpDown numUTMZone;
        private System.Windows.Forms.Button btnZoneUTMCalc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpUnits;
        private System.Windows.Forms.RadioButton rbtnUnitsFeet;
        private System.Windows.Forms.RadioButton rbtnUnitsMeters;
        private System.Windows.Forms.GroupBox grpHemisphere;
        private System.Windows.Forms.RadioButton rbtnSouthHem;
        private System.Windows.Forms.RadioButton rbtnNorthHem;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnSaveGeoRefParams;

        /// <summary>
        /// The order matters: controls must exist before they are translated, and EPSG must be set
        /// before showGridAndUnits looks it up. fillGridAndUnits comes last because it displays the
        /// names that showGridAndUnits fills in.
        /// </summary>
        public frmGeoRefDWGCoord(int intHwnd, int EPSG)
        {
            InitializeComponent();
            Functions.InitHelp();
            setTranslation();
            this.intHwnd = intHwnd;
            this.EPSG = EPSG;
            showGridAndUnits();
            fillGridAndUnits();


        }



        /// <summary>
        /// Takes the zone from the calculator dialog only on OK. Setting numUTMZone.Value raises
        /// ValueChanged, which rebuilds EPSG when the current system is UTM.
        /// </summary>
        private void btnZoneUTMCalc_Click(object sender, EventArgs e)
        {
            frmUTMZoneCalc frm = new frmUTMZoneCalc();


            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                numUTMZone.Value = frm.m_utmZone;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {


            // No coordinate system has been chosen, so the dialog stays open and nothing is saved.
            if (EPSG == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(759, "Please select a coordinate system"),
                                                "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the units choice is written to the config file. The chosen EPSG reaches the
            // caller through GetGeoparams alone.
            storeSelection();

            DialogResult = DialogResult.OK;
            Close();
            return;
        }

        public double[] GetGeoparams()
        {
            // Layout: three zeros, a unit scale, then the EPSG code. The scale is 1 for meters and
            // the fixed feet factor when Feet is checked, so the array has the same five-value
            // shape as the map control's GeoRefParams.
            double[] geoparams = { 0, 0, 0, !rbtnUnitsFeet.Checked ? 1.0f : 0.304800609601219, EPSG };
            return geoparams;
        }


        private void lblGrid_TextChanged(object sender, EventArgs e)
        {
            lblGrid.Text = (m_countryName + ", " + m_gridName).ToString();
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "200");
        }


        /// <summary>
        /// Any failure while opening or writing the config file is caught and ignored, so the units
        /// choice may not be saved but Accept still closes the dialog.
        /// </summary>
        private void storeSelection()
        {

            try
            {
                Xml xmlDoc = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");


                xmlDoc.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
                xmlDoc.SetValue("GridDatum", "DatumUnitsFeet", rbtnUnitsFeet.Checked);


            }
            catch (Exception ex)
            { }


        }


        /// <summary>
        /// Reads the saved units as the strings "True" or "False" from the GridDatum section of
        /// AppConfig.cfg. A missing file, a missing key or a value that will not parse is caught
        /// here, and the designer default, Meters, stays in effect.
        /// </summary>
        private void showGridAndUnits()
        {


            try
            {
                Xml xmlDoc = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");


                rbtnUnitsMeters.Checked = bool.Parse((string)xmlDoc.GetValue("GridDatum", "DatumUnitsMeters"));
                rbtnUnitsFeet.Checked = bool.Parse((string)xmlDoc.GetValue("GridDatum", "DatumUnitsFeet"));

                // mostramos el nombre del grid
                m_countryName = "";
                m_gridName = "";

                // The description is expected to look like "Country, Grid": the text before the
                // first comma becomes the country name and the text after it becomes the grid
                // name.
                string sGridInfo = getGridDescription(EPSG);

                if (!string.IsNullOrEmpty(sGridInfo))
                {
                    string[] gridInfo = sGridInfo.Split(',');

                    if (gridInfo != null)
                    {
                        m_countryName = gridInfo[0].Trim();
                        m_gridName = gridInfo[1].Trim();



                    }

                }

            }
            catch(Exception ex)
            { 
            }


        }

        /// <summary>
        /// Accepts EPSG 32601–32660 and 32701–32760: 60 codes in each range, matching the 1–60
        /// limits of numUTMZone. The lower range is treated as north and the upper range as south.
        /// </summary>
        private bool gridSupports_UTM_projection(int epsgCode)
        {
            return (epsgCode >= 32601 && epsgCode <= 32660) || (epsgCode >= 32701 && epsgCode <= 32760);
        }

        /// <summary>
        /// Asks the host for the description through CE_GetEPSGDescription. A null answer becomes
        /// an empty string, and showGridAndUnits then leaves both names empty.
        /// </summary>
        public string getGridDescription(int EPSGID)
        {
            object objRes = Interface.InvokeGEMethod("CE_GetEPSGDescription", EPSGID);

            if (objRes == null)
                return "";
            else
                return (string)objRes;
        }

        private void fillGridAndUnits()
        {

            lblGrid.Text = (m_countryName + ", " + m_gridName).ToString();



            // Si es UTMZone habilitamos los controles, en caso contrario, los deshablitamos
            if (!gridSupports_UTM_projection(EPSG))
            {
                numUTMZone.Enabled = false;
                btnZoneUTMCalc.Enabled = false;
                grpHemisphere.Enabled = false;

            }
            else
            {
                numUTMZone.Enabled = true;
                btnZoneUTMCalc.Enabled = true;
                grpHemisphere.Enabled = true;


                if (EPSG >= 32601 && EPSG <= 32660)
                {
                    numUTMZone.Value = EPSG - 32600;
                    rbtnSouthHem.Checked = false;
                    rbtnNorthHem.Checked = true;
                }
                else
                {

                    numUTMZone.Value = EPSG - 32700;
                    rbtnSouthHem.Checked = true;
                    rbtnNorthHem.Checked = false;
                }


            }

        }



        /// <summary>
        /// All three fields change only on OK. fillGridAndUnits then refreshes the label and turns
        /// the UTM controls on or off for the new code.
        /// </summary>
        private void btnSelectGrid_Click(object sender, EventArgs e)
        {
            frmSelectWGS84CoordSist frm = new frmSelectWGS84CoordSist();
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                m_gridName = frm.m_gridName;
                EPSG = frm.m_EPSG;
                m_countryName = frm.m_countryName;
                fillGridAndUnits();

            }
        }

        /// <summary>
        /// Works only when EPSGID is already a UTM code; any other system keeps its code and name.
        /// Example: zone 14 in the south gives 32600 + 14 + 100 = 32714, and the host is then
        /// filtered with "numId = 32714". If the host returns nothing, the name stays "Unknown"
        /// while EPSGID keeps the new code. Otherwise the third element of the returned array
        /// becomes the grid name.
        /// </summary>
        private void setUTMGrid(int utmZone, bool southHemisphere,ref string m_gridName,ref int EPSGID)
        {
            if (gridSupports_UTM_projection(EPSGID))
            {
                EPSGID = -1;
                m_gridName = "Unknown";
                EPSGID = 32600 + utmZone;
                if (southHemisphere)
                {
                    EPSGID = EPSGID + 100;
                }
                string sqlStatment = "numId = " + EPSGID;
                string sqlOrderBy = "";

                object objRes = Interface.InvokeGEMethod("CE_FilterGridData", sqlStatment, sqlOrderBy);

                if (objRes == null) return;

                string[] handles = (string[])objRes;

                if (handles.Length == 0) return;

                m_gridName = handles[2];
            }
        }
        private void numUTMZone_ValueChanged(object sender, EventArgs e)
        {
            setUTMGrid((int)numUTMZone.Value, rbtnSouthHem.Checked,ref m_gridName,ref EPSG);
            lblGrid.Text = (m_countryName + ", " + m_gridName).ToString();

        }

        /// <summary>
        /// Only North has this handler. Because the two radios share a group, checking South
        /// unchecks North and raises this event too, so both directions are covered.
        /// </summary>
        private void rbtnNorthHem_CheckedChanged(object sender, EventArgs e)
        {
            setUTMGrid((int)numUTMZone.Value, !rbtnNorthHem.Checked,ref m_gridName,ref EPSG);
            lblGrid.Text = (m_countryName + ", " + m_gridName).ToString();
        }

        private void setTranslation()
        {
            // Without a loaded message document, the English texts set by the designer stay in
            // place.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(725, "Georeference drawing selecting a coordinate system");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                btnSelectGrid.Text = Functions.GetTranslatedMessage(112, "");
                btnZoneUTMCalc.Text = Functions.GetTranslatedMessage(127, "");

                grpUnits.Text = Functions.GetTranslatedMessage(55, "");
                grpCoordSystem.Text = Functions.GetTranslatedMessage(132, "");
                grpHemisphere.Text = Functions.GetTranslatedMessage(134, "");

                label2.Text = Functions.GetTranslatedMessage(139, "");
                rbtnNorthHem.Text = Functions.GetTranslatedMessage(148, "");
                rbtnSouthHem.Text = Functions.GetTranslatedMessage(150, "");
                rbtnUnitsFeet.Text = Functions.GetTranslatedMessage(99, "");
                rbtnUnitsMeters.Text = Functions.GetTranslatedMessage(100, "");
                btnSaveGeoRefParams.Text = Functions.GetTranslatedMessage(660,  "Save georeference parameters to file...");

            }


        }

        private void grpUnits_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the same array that Accept would return, built from the current EPSG and units,
        /// without closing the dialog.
        /// </summary>
        private void btnSaveGeoRefParams_Click(object sender, EventArgs e)
        {
            Functions.SaveGeoRefParams(GetGeoparams(), this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeoRefDWGCoord));
            this.grpCoordSystem = new System.Windows.Forms.GroupBox();
            this.btnSelectGrid = new System.Windows.Forms.Button();
            this.lblGrid = new System.Windows.Forms.Label();
            this.numUTMZone = new System.Windows.Forms.NumericUpDown();
            this.btnZoneUTMCalc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
            this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
            this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
            this.grpCoordSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.grpUnits.SuspendLayout();
            this.grpHemisphere.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCoordSystem
            // 
            this.grpCoordSystem.Controls.Add(this.btnSelectGrid);
            this.grpCoordSystem.Controls.Add(this.lblGrid);
            this.grpCoordSystem.Controls.Add(this.numUTMZone);
            this.grpCoordSystem.Controls.Add(this.btnZoneUTMCalc);
            this.grpCoordSystem.Controls.Add(this.label2);
            this.grpCoordSystem.Location = new System.Drawing.Point(55, 11);
            this.grpCoordSystem.Name = "grpCoordSystem";
            this.grpCoordSystem.Size = new System.Drawing.Size(289, 103);
            this.grpCoordSystem.TabIndex = 42;
            this.grpCoordSystem.TabStop = false;
            this.grpCoordSystem.Text = "Coordinate system";
            // 
            // btnSelectGrid
            // 
            this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectGrid.Location = new System.Drawing.Point(12, 43);
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.Size = new System.Drawing.Size(264, 26);
            this.btnSelectGrid.TabIndex = 2;
            this.btnSelectGrid.Text = "Select coordinate system...";
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
            // 
            // lblGrid
            // 
            this.lblGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGrid.Location = new System.Drawing.Point(9, 71);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.Size = new System.Drawing.Size(274, 26);
            this.lblGrid.TabIndex = 25;
            this.lblGrid.Text = "label3";
            this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numUTMZone
            // 
            this.numUTMZone.Location = new System.Drawing.Point(93, 16);
            this.numUTMZone.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numUTMZone.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUTMZone.Name = "numUTMZone";
            this.numUTMZone.Size = new System.Drawing.Size(38, 20);
            this.numUTMZone.TabIndex = 0;
            this.numUTMZone.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numUTMZone.ValueChanged += new System.EventHandler(this.numUTMZone_ValueChanged);
            // 
            // btnZoneUTMCalc
            // 
            this.btnZoneUTMCalc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnZoneUTMCalc.Location = new System.Drawing.Point(146, 13);
            this.btnZoneUTMCalc.Name = "btnZoneUTMCalc";
            this.btnZoneUTMCalc.Size = new System.Drawing.Size(130, 26);
            this.btnZoneUTMCalc.TabIndex = 1;
            this.btnZoneUTMCalc.Text = "Calculate UTM zone...";
            this.btnZoneUTMCalc.UseVisualStyleBackColor = true;
            this.btnZoneUTMCalc.Click += new System.EventHandler(this.btnZoneUTMCalc_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(24, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "UTM zone:";
            // 
            // grpUnits
            // 
            this.grpUnits.Controls.Add(this.rbtnUnitsFeet);
            this.grpUnits.Controls.Add(this.rbtnUnitsMeters);
            this.grpUnits.Location = new System.Drawing.Point(53, 167);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Size = new System.Drawing.Size(290, 45);
            this.grpUnits.TabIndex = 40;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "Units";
            // 
            // rbtnUnitsFeet
            // 
            this.rbtnUnitsFeet.AutoSize = true;
            this.rbtnUnitsFeet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnUnitsFeet.Location = new System.Drawing.Point(158, 19);
            this.rbtnUnitsFeet.Name = "rbtnUnitsFeet";
            this.rbtnUnitsFeet.Size = new System.Drawing.Size(46, 17);
            this.rbtnUnitsFeet.TabIndex = 1;
            this.rbtnUnitsFeet.Text = "Feet";
            this.rbtnUnitsFeet.UseVisualStyleBackColor = true;
            // 
            // rbtnUnitsMeters
            // 
            this.rbtnUnitsMeters.AutoSize = true;
            this.rbtnUnitsMeters.Checked = true;
            this.rbtnUnitsMeters.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnUnitsMeters.Location = new System.Drawing.Point(37, 19);
            this.rbtnUnitsMeters.Name = "rbtnUnitsMeters";
            this.rbtnUnitsMeters.Size = new System.Drawing.Size(57, 17);
            this.rbtnUnitsMeters.TabIndex = 0;
            this.rbtnUnitsMeters.TabStop = true;
            this.rbtnUnitsMeters.Text = "Meters";
            this.rbtnUnitsMeters.UseVisualStyleBackColor = true;
            // 
            // grpHemisphere
            // 
            this.grpHemisphere.Controls.Add(this.rbtnSouthHem);
            this.grpHemisphere.Controls.Add(this.rbtnNorthHem);
            this.grpHemisphere.Location = new System.Drawing.Point(55, 114);
            this.grpHemisphere.Name = "grpHemisphere";
            this.grpHemisphere.Size = new System.Drawing.Size(289, 49);
            this.grpHemisphere.TabIndex = 41;
            this.grpHemisphere.TabStop = false;
            this.grpHemisphere.Text = "Hemisphere";
            // 
            // rbtnSouthHem
            // 
            this.rbtnSouthHem.AutoSize = true;
            this.rbtnSouthHem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnSouthHem.Location = new System.Drawing.Point(155, 17);
            this.rbtnSouthHem.Name = "rbtnSouthHem";
            this.rbtnSouthHem.Size = new System.Drawing.Size(53, 17);
            this.rbtnSouthHem.TabIndex = 1;
            this.rbtnSouthHem.TabStop = true;
            this.rbtnSouthHem.Text = "South";
            this.rbtnSouthHem.UseVisualStyleBackColor = true;
            // 
            // rbtnNorthHem
            // 
            this.rbtnNorthHem.AutoSize = true;
            this.rbtnNorthHem.Checked = true;
            this.rbtnNorthHem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnNorthHem.Location = new System.Drawing.Point(34, 17);
            this.rbtnNorthHem.Name = "rbtnNorthHem";
            this.rbtnNorthHem.Size = new System.Drawing.Size(51, 17);
            this.rbtnNorthHem.TabIndex = 0;
            this.rbtnNorthHem.TabStop = true;
            this.rbtnNorthHem.Text = "North";
            this.rbtnNorthHem.UseVisualStyleBackColor = true;
            this.rbtnNorthHem.CheckedChanged += new System.EventHandler(this.rbtnNorthHem_CheckedChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(248, 268);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(72, 26);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "Help...";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(161, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(71, 268);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 26);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnSaveGeoRefParams
            // 
            this.btnSaveGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveGeoRefParams.Location = new System.Drawing.Point(53, 221);
            this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
            this.btnSaveGeoRefParams.Size = new System.Drawing.Size(291, 36);
            this.btnSaveGeoRefParams.TabIndex = 0;
            this.btnSaveGeoRefParams.Text = "Save georeference parameters to file...";
            this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
            this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
            // 
            // frmGeoRefDWGCoord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 308);
            this.Controls.Add(this.btnSaveGeoRefParams);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.grpCoordSystem);
            this.Controls.Add(this.grpUnits);
            this.Controls.Add(this.grpHemisphere);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeoRefDWGCoord";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Georeference drawing selecting coodinate system";
            this.grpCoordSystem.ResumeLayout(false);
            this.grpCoordSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.grpUnits.ResumeLayout(false);
            this.grpUnits.PerformLayout();
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
