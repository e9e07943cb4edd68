/*
 * A dialog that holds one WGS 84 UTM EPSG code in m_EPSG and lets the user change it by zone and
 * hemisphere; callers read it through EPSGID after the dialog closes with OK. The constructor
 * starts at zone 1 north. GetGrillStrings then fills the country and grid names from the code's
 * description, and UpdateControls copies the code into the controls. After that, the zone spinner
 * and the North button's handlers rebuild m_EPSG and m_gridName through GetEPSGFromUTMZone and
 * refresh the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
    public class frmSelectWGS84CoordSist : Form
    {
        public string m_gridName;
        /// <summary>
        /// Set only by GetGrillStrings during construction, so the label keeps this country while
        /// the zone or hemisphere changes.
        /// </summary>
        public string m_countryName;
        public int m_EPSG;

        Button btnPrevious;
        Button btnCancel;
        Button btnNext;
        GroupBox utmGroup;
        NumericUpDown utmZone;
        Button cmdUTMZone;
        Label label9;
        GroupBox hemisphereGroup;
        RadioButton rdbSouth;
        RadioButton rdbNorth;
        Label lblTitle;
        IContainer components;

        public frmSelectWGS84CoordSist()
        {
            InitializeComponent();

            Functions.InitHelp();
            
            this.InitTranslation();

            // m_EPSG must be set before GetGrillStrings and UpdateControls, because both read it.
            m_EPSG = (int)EPSG.WGS84_UTMZone1N;
            GetGrillStrings();
            UpdateControls();

        }

        public int EPSGID
        {
            get
            {
                return m_EPSG;
            }
        }

        /// <summary>
        /// Both ranges are inclusive, so the first and last zones of each hemisphere count as WGS
        /// 84 grids.
        /// </summary>
        private bool IsWGS84Grid(int EPSGID)
        {
            if (EPSGID >= (int)EPSG.WGS84_UTMZone1N && EPSGID <= (int)EPSG.WGS84_UTMZone60N)
                return true;
            if (EPSGID >= (int)EPSG.WGS84_UTMZone1S && EPSGID <= (int)EPSG.WGS84_UTMZone60S)
                return true;

            return false;
        }

        /// <summary>
        /// Gives "" when the call returns null. Callers treat "" as having no names.
        /// </summary>
        public string GetEPSGDescription(int EPSGID)
        {
            object obj = null;
            obj = Interface.InvokeGEMethod("v29", new object[] { EPSGID });
            if (obj != null)
                return (string)obj;

            return "";
        }

        /// <summary>
        /// Works back from code to controls. For example, WGS84_UTMZone1N + 32 gives zone 33 north.
        /// Setting the spinner and radio buttons may raise their change handlers, which rebuild
        /// m_EPSG and m_gridName from the same zone and hemisphere. For a code outside both ranges,
        /// the controls are only disabled and keep their old values.
        /// </summary>
        private void UpdateControls()
        {
            lblTitle.Text = m_countryName + @",  " + m_gridName;

            if (IsWGS84Grid(m_EPSG))
            {
                utmZone.Enabled = true;
                cmdUTMZone.Enabled = true;
                hemisphereGroup.Enabled = true;
                if (m_EPSG >= (int)EPSG.WGS84_UTMZone1N && m_EPSG <= (int)EPSG.WGS84_UTMZone60N)
                {
                    utmZone.Value = m_EPSG - (int)EPSG.WGS84_UTMZone1N + 1;
                    rdbSouth.Checked = false;
                    rdbNorth.Checked = true;
                }
                else
                {
                    utmZone.Value = m_EPSG - (int)EPSG.WGS84_UTMZone1S + 1;
                    rdbSouth.Checked = true;
                    rdbNorth.Checked = false;
                }
            }
            else
            {
                utmZone.Enabled = false;
                cmdUTMZone.Enabled = false;
                hemisphereGroup.Enabled = false;
            }
        }

        private void GetGrillStrings()
        {
            try
            {
                m_countryName = "";
                m_gridName = "";

                // The description is read as comma-separated text: the country comes first and the
                // grid name second.
                string str = GetEPSGDescription(m_EPSG);
                if (string.IsNullOrEmpty(str))
                    return;
                string[] a = str.Split(new char[] { ',' });
                if (a == null)
                    return;

                // If the text has no comma, reading a[1] throws. The catch below then leaves the
                // country set and the grid name empty.
                m_countryName = a[0].Trim();
                m_gridName = a[1].Trim();
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Works from zone to code: the northern code is the base plus zone minus 1, and the
        /// southern code is that number plus 100. The grid name comes from element 2 of the string
        /// array returned for "PROJCS" plus the code. If the call returns nothing, strGridName
        /// keeps its previous value.
        /// </summary>
        private void GetEPSGFromUTMZone(int intUTMZone, bool blnSouth, ref string strGridName, ref int EPSGID)
        {
            EPSGID = (int)EPSG.WGS84_UTMZone1N + intUTMZone - 1;
            if (blnSouth)
                EPSGID += 100;
            string strProj = "PROJCS" + EPSGID.ToString();

            string strUnits = "";
            string[] vStr = null;
            object obj = Interface.InvokeGEMethod("v24", new object[] {strProj, strUnits});
            if (obj != null)
                vStr = (string[])obj;
            if (vStr != null && vStr.Length > 2)
                strGridName = vStr[2];
        }

        private void utmZone_ValueChanged(object sender, EventArgs e)
        {
            GetEPSGFromUTMZone((int)utmZone.Value, rdbSouth.Checked, ref m_gridName, ref m_EPSG);
            lblTitle.Text = m_countryName + @",  " + m_gridName;
        }

        /// <summary>
        /// Only rdbNorth has a CheckedChanged handler, and the event fires both when it becomes
        /// checked and when it becomes unchecked, so this one handler covers a switch in either
        /// direction. The hemisphere is read from rdbNorth's own state.
        /// </summary>
        private void rdbNorthutmZone_ValueChanged(object sender, EventArgs e)
        {
            GetEPSGFromUTMZone((int)utmZone.Value, !rdbNorth.Checked, ref m_gridName, ref m_EPSG);
            lblTitle.Text = m_countryName + @",  " + m_gridName;
        }

        private void InitTranslation()
        {
            // With no message document loaded, the texts set in the designer stay as they are.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(725, this.Text);
                btnNext.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnPrevious.Text = Functions.GetTranslatedMessage(8, "");
                cmdUTMZone.Text = Functions.GetTranslatedMessage(127, "");
                utmGroup.Text = Functions.GetTranslatedMessage(132, "");
                hemisphereGroup.Text = Functions.GetTranslatedMessage(134, "");
                label9.Text = Functions.GetTranslatedMessage(139, "");
                rdbNorth.Text = Functions.GetTranslatedMessage(148, "");
                rdbSouth.Text = Functions.GetTranslatedMessage(150, "");
            }
        }

        private void cmdUTMZone_Click(object sender, EventArgs e)
        {
            using (frmUTMZoneCalc zoneForm = new frmUTMZoneCalc())
            {
                if (zoneForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Setting Value raises ValueChanged when the zone differs, which recomputes the
                    // code. NumericUpDown rejects any value outside 1–60.
                    utmZone.Value = zoneForm.m_utmZone;
                }
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Any exception from opening the settings file is swallowed, so OK always closes the
            // dialog.
            this.SaveSettings();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Help_Click(object sender, EventArgs e) // don't call it 'Help'!
        {
            System.Windows.Forms.Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, ((int) HelpText.WGS_84_Coordinate_Systems).ToString());
        }

        private void SaveSettings()
        {
            try
            {
                AMS.Profile.Xml Reg = new AMS.Profile.Xml(Functions.GetAppPath() + "\\usersettings.xml");
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The spinner is limited to zones 1–60 and starts at 1, with North checked, which matches
        /// the constructor's starting code. The button named btnPrevious is shown as Help and opens
        /// the help topic.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.utmGroup = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.utmZone = new System.Windows.Forms.NumericUpDown();
            this.cmdUTMZone = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.hemisphereGroup = new System.Windows.Forms.GroupBox();
            this.rdbSouth = new System.Windows.Forms.RadioButton();
            this.rdbNorth = new System.Windows.Forms.RadioButton();
            this.utmGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmZone)).BeginInit();
            this.hemisphereGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrevious
            // 
            this.btnPrevious.ImeMode = ImeMode.NoControl;
            this.btnPrevious.Location = new System.Drawing.Point(211, 160);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(72, 26);
            this.btnPrevious.TabIndex = 46;
            this.btnPrevious.Text = "Help";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.Help_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(124, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.ImeMode = ImeMode.NoControl;
            this.btnNext.Location = new System.Drawing.Point(34, 160);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(72, 26);
            this.btnNext.TabIndex = 44;
            this.btnNext.Text = "OK";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // utmGroup
            // 
            this.utmGroup.Controls.Add(this.lblTitle);
            this.utmGroup.Controls.Add(this.utmZone);
            this.utmGroup.Controls.Add(this.cmdUTMZone);
            this.utmGroup.Controls.Add(this.label9);
            this.utmGroup.Location = new System.Drawing.Point(12, 12);
            this.utmGroup.Name = "utmGroup";
            this.utmGroup.Size = new System.Drawing.Size(289, 74);
            this.utmGroup.TabIndex = 49;
            this.utmGroup.TabStop = false;
            this.utmGroup.Text = "Zone (1 - 60)";
            // 
            // lblTitle
            // 
            this.lblTitle.ImeMode = ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(9, 42);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(274, 26);
            this.lblTitle.TabIndex = 26;
            this.lblTitle.Text = "Name";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // utmZone
            // 
            this.utmZone.Location = new System.Drawing.Point(93, 16);
            this.utmZone.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.utmZone.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.utmZone.Name = "utmZone";
            this.utmZone.Size = new System.Drawing.Size(38, 20);
            this.utmZone.TabIndex = 0;
            this.utmZone.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.utmZone.ValueChanged += new System.EventHandler(this.utmZone_ValueChanged);
            // 
            // cmdUTMZone
            // 
            this.cmdUTMZone.ImeMode = ImeMode.NoControl;
            this.cmdUTMZone.Location = new System.Drawing.Point(146, 13);
            this.cmdUTMZone.Name = "cmdUTMZone";
            this.cmdUTMZone.Size = new System.Drawing.Size(130, 26);
            this.cmdUTMZone.TabIndex = 1;
            this.cmdUTMZone.Text = "Determine zone...";
            this.cmdUTMZone.UseVisualStyleBackColor = true;
            this.cmdUTMZone.Click += new System.EventHandler(this.cmdUTMZone_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(24, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "UTM Zone";
            // 
            // hemisphereGroup
            // 
            this.hemisphereGroup.Controls.Add(this.rdbSouth);
            this.hemisphereGroup.Controls.Add(this.rdbNorth);
            this.hemisphereGroup.Location = new System.Drawing.Point(12, 93);
            this.hemisphereGroup.Name = "hemisphereGroup";
            this.hemisphereGroup.Size = new System.Drawing.Size(289, 49);
            this.hemisphereGroup.TabIndex = 48;
            this.hemisphereGroup.TabStop = false;
            this.hemisphereGroup.Text = "Hemisphere";
            // 
            // rdbSouth
            // 
            this.rdbSouth.AutoSize = true;
            this.rdbSouth.ImeMode = ImeMode.NoControl;
            this.rdbSouth.Location = new System.Drawing.Point(155, 17);
            this.rdbSouth.Name = "rdbSouth";
            this.rdbSouth.Size = new System.Drawing.Size(53, 17);
            this.rdbSouth.TabIndex = 1;
            this.rdbSouth.TabStop = true;
            this.rdbSouth.Text = "South";
            this.rdbSouth.UseVisualStyleBackColor = true;
            // 
            // rdbNorth
            // 
            this.rdbNorth.AutoSize = true;
            this.rdbNorth.Checked = true;
            this.rdbNorth.ImeMode = ImeMode.NoControl;
            this.rdbNorth.Location = new System.Drawing.Point(34, 17);
            this.rdbNorth.Name = "rdbNorth";
            this.rdbNorth.Size = new System.Drawing.Size(51, 17);
            this.rdbNorth.TabIndex = 0;
            this.rdbNorth.TabStop = true;
            this.rdbNorth.Text = "North";
            this.rdbNorth.UseVisualStyleBackColor = true;
            this.rdbNorth.CheckedChanged += new System.EventHandler(this.rdbNorthutmZone_ValueChanged);
            // 
            // frmSelectWGS84CoordSist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 211);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.utmGroup);
            this.Controls.Add(this.hemisphereGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSelectWGS84CoordSist";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select a UTM Zone";
            this.utmGroup.ResumeLayout(false);
            this.utmGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmZone)).EndInit();
            this.hemisphereGroup.ResumeLayout(false);
            this.hemisphereGroup.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
