/*
 * Lets the user pick a coordinate system from a grid of rows (country, EPSG ID, grid name) fetched
 * through Interface.InvokeGEMethod, and edit five georeference values kept in m_geoParams: X
 * offset, Y offset, rotation, scale factor and EPSG ID. The combo box, keyword search, WGS84 and
 * SPCS buttons each build a filter string for FillGrid and then call SelectRow, which writes the
 * row's EPSG ID into m_geoParams[4] and redraws polygons on the embedded ctrlGeoRefDWG1 map. The
 * numeric boxes, the map's GeoparamsUpdated event and loaded parameter files all feed the same
 * array, and UpdateGeoRefParams copies the boxes back and hands the array to the map. m_gridReady
 * is cleared while code fills or moves the grid so the SelectionChanged handler stays quiet.
 * Closing with OK runs AcceptSelection from FormClosing, while btnSelRefObjs hides the form with
 * FormAction set to SelectDwgObjs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SOLRERO
{
    /// <summary>
    /// Summary description for FORMSELECTGRIDDATUM.
    /// </summary>
    public class frmSelectGridDatum : System.Windows.Forms.Form
    {
        private Interface m_interface;
        /// <summary>
        /// Written by AcceptSelection from cell 2 of the current row and saved under
        /// GridDatum/GridName; m_countryName below works the same way with cell 0.
        /// </summary>
        public string m_gridName;
        public string m_countryName;
        /// <summary>
        /// While false, dataGridView1_SelectionChanged returns at once, so rows added or selected
        /// by code do not each trigger a map redraw.
        /// </summary>
        private bool m_gridReady = false;
        /// <summary>
        /// Five slots in a fixed order: X offset, Y offset, rotation, scale factor, EPSG ID.
        /// GeoParams hands out this same array, and SetGeoRefParams and
        /// ctrlGeoRefDWG1_GeoparamsUpdated replace it with another array's reference.
        /// </summary>
        private double[] m_geoParams = null;
        /// <summary>
        /// Stays -1 until a row is selected or parameters arrive; because it is public, a caller
        /// can set it before the form loads to have that row preselected.
        /// </summary>
        public int m_EPSG = -1;
        private bool m_expanded = false; //Indicates if form is in expanded mode to show map
        /// <summary>
        /// Width used when the map is shown; Resize keeps it in step with the user's width while
        /// expanded, never below 600.
        /// </summary>
        private int m_expandedWidth = 1000; //Property Expanded width for form
        /// <summary>
        /// Loaded by LoadSettings, set from the confirmation dialog in the Shown handler, and
        /// written back only when SaveSettings runs on accept.
        /// </summary>
        private bool m_dontShowMsg = false; //Do not display msg again
        /// <summary>
        /// Cleared by btnResetGeoparams while it sets the boxes, so the four Validated handlers
        /// skip their update and redraw during that time.
        /// </summary>
        private bool m_updateOnValidate = false; //Check for change of values
        /// <summary>
        /// None after accept or cancel, SelectDwgObjs when the form is hidden so drawing entities
        /// can be picked.
        /// </summary>
        private FormAction m_formAction;
        private System.ComponentModel.IContainer components;

        
        public frmSelectGridDatum()
        {
            InitializeComponent();
            TranslateUI();

            //Intialize grp georef params          
            m_geoParams = new double[5];
            // Defaults: no offset, no rotation, scale 1, and 2000 in the EPSG slot until a row is
            // selected.
            m_geoParams[0] = 0;  m_geoParams[1] = 0; m_geoParams[2] = 0; m_geoParams[3] = 1; m_geoParams[4] = 2000;

            //Fill grid
            FillGrid("strCountry LIKE '*'"); //all rows
            // Sorts by column 0, the country name, ascending.
            dataGridView1.Sort(dataGridView1.Columns[0], ListSortDirection.Ascending);

            dataGridView1.RowsDefaultCellStyle.BackColor = Color.Linen;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
          
            //Fill combo
            comboBox1.Items.Add(new ComboItem(Functions.GetTranslatedMessage(485, "All Countries"), 0));
            // The values 0, -2 and -3 are markers that the switch in
            // comboBox1_SelectedIndexChanged matches; country IDs added below go to its default
            // case as the numCountry filter value.
            comboBox1.Items.Add(new ComboItem("WGS84 (World)", -2));
            comboBox1.Items.Add(new ComboItem("SPCS (United States)", -3));
            if (Interface.m_geObj != null)
            {
                string[] country_ids = null;
                // The result is a flat string array of pairs, name at even index and numeric ID at
                // the next; e.g. {"A","7","B","9"} adds A with 7 and B with 9. The loop expects an
                // even length.
                object res = Interface.InvokeGEMethod("CE_GetGridCountries", null);
                if (res != null)
                {
                    country_ids = (string[])res;
                    for (int i = 0; i < country_ids.Length; i += 2)
                    {
                        comboBox1.Items.Add(new ComboItem(country_ids[i], int.Parse(country_ids[i + 1])));
                    }
                }
            }
            // Moving the selection off -1 raises SelectedIndexChanged, so the handler refills the
            // grid with all rows and selects row 0 before the constructor goes on.
            comboBox1.SelectedIndex = 0;
            //Initialize interface variable
            m_interface = null;

            // Sets this form as the map control's owner and picks its imagery mode before any
            // polygons are drawn.
            ctrlGeoRefDWG1.OwnerForm = this;
            ctrlGeoRefDWG1.SetProviderImageMode(ServiceProvider.Google, ImageMode.Satellite);

            m_gridReady = true;
            m_updateOnValidate = true;
            m_expanded = false; //Initialize in accepted mode (no showing map) 
            m_expandedWidth = 1000; //Initialize expanded width to 1000
            //Attach event to update georeference params when user changes them in map
            ctrlGeoRefDWG1.GeoparamsUpdated += new ctrlGeoRefDWG.ChangeEventHandler(ctrlGeoRefDWG1_GeoparamsUpdated);

            // Reads only the DontShowMsg flag; the other keys SaveSettings writes are not read in
            // this file.
            LoadSettings();
        }

        //Properties
        public FormAction FormAction
        {
          get { return m_formAction; }
          set { m_formAction = value; }
        }
        public double[] GeoParams
        {
            get { return m_geoParams; }
        }
        #region Private methods

        /// <summary>
        /// With m_EPSG still -1, FindRowByEpsg gives -1 and SelectRow ignores it, so the row chosen
        /// during construction stays selected.
        /// </summary>
        private void frmSelectGridDatum_Load(object sender, System.EventArgs e)
        {
            SelectRow(FindRowByEpsg(m_EPSG));
        }
        /// <summary>
        /// Expects a flat string array in triples of country, EPSG ID, grid name; e.g. 6 strings
        /// give 2 rows, and res[4] lands in row 1, column 1. A null result leaves the grid as it is
        /// and returns before m_gridReady is touched; tableOrigin is passed through to the call
        /// unchanged.
        /// </summary>
        private void FillGrid(string filter, string tableOrigin = "")
        {
            string[] res = null;
            object resgr = Interface.InvokeGEMethod("CE_FilterGridData", new object[] { filter, tableOrigin });
            if (resgr == null)
            {
                return;
            }
            else res = (string[])resgr;
            m_gridReady = false;
            if (dataGridView1.Rows.Count <= 0) //populate datagridview only if it has not data
            {
                // Integer division, so one or two leftover strings at the end are dropped.
                int records = res.Length / 3;
                if (records > 0)
                    dataGridView1.Rows.Add(records);            
                for (int row = 0; row < records; row++)
                {
                    for (int col = 0; col < 3; col++)
                    {
                        // Column 1 must hold an int, since FindRowByEpsg, SelectRow,
                        // AcceptSelection and the selection handler cast it with (int); a string
                        // there would make those casts throw.
                        if(col == 1) //EPSGID colum must be int type
                          dataGridView1.Rows[row].Cells[col].Value = int.Parse(res[row * 3 + col].ToString());
                        else dataGridView1.Rows[row].Cells[col].Value = res[row * 3 + col];
                    }
                }
            }
            else
            {
                // Existing rows are removed so the new result replaces the old one instead of
                // being appended to it.
                dataGridView1.Rows.Clear();
                int records = res.Length / 3;
                if (records > 0)
                    dataGridView1.Rows.Add(records);
                for (int row = 0; row < records; row++)
                {
                    for (int col = 0; col < 3; col++)
                    {
                        if (col == 1) //EPSGID colum must be int type
                            dataGridView1.Rows[row].Cells[col].Value = int.Parse(res[row * 3 + col].ToString());
                        else dataGridView1.Rows[row].Cells[col].Value = res[row * 3 + col];
                    }
                }
            }
            m_gridReady = true;
        }

        /// <summary>
        /// Looks up a description for the given EPSG ID through the same interface call mechanism;
        /// a null reply becomes an empty string.
        /// </summary>
        public string method_0(int EPSGID)
        {
            object resgr = Interface.InvokeGEMethod("CE_GetEPSGDescription", new object[] { EPSGID });
            if (resgr == null)
            {
                return "";
            }
            else return (string)resgr;
           
        }
        /// <summary>
        /// Every case refills the grid and then selects its first row, which scrolls to it, updates
        /// m_EPSG and slot 4, and redraws the map.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboItem val = (ComboItem)comboBox1.SelectedItem;
            switch (val.Value)
            {
                case 0://All countries
                    FillGrid("strCountry LIKE '*'"); //all rows
                    SelectRow(0);
                    break;
                case -2: //WGS84 (World)
                    // Two blocks of 60 IDs each; e.g. 32633 is kept, while 32661 falls outside
                    // both.
                    FillGrid("(numId >= 32601 AND numId <= 32660) OR (numId >= 32701 AND numId <= 32760)"); //Only UTM-WBS84 coordinate systems
                    SelectRow(0);
                    break;
                case -3: //SPCS (United States)
                    // The second argument goes to FillGrid as tableOrigin.
                    FillGrid("NOT numStatePlane IS NULL", "numStatePlane"); //Only State plane US systems
                    SelectRow(0);
                    break;
                default: //By country
                    FillGrid("numCountry = " + val.Value.ToString()); //Only rows for requested country
                    SelectRow(0);
                    break;
           }
        }
        /// <summary>
        /// Takes the current row, whose cells hold string, int, string as written by FillGrid; with
        /// no row (a search that matched nothing) the system chosen before is kept. This is the
        /// only path that calls SaveSettings.
        /// </summary>
        private void AcceptSelection()
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The casts rely on the cell types FillGrid wrote; a row from another source with
                // a different type would throw here.
                m_EPSG = (int)dataGridView1.CurrentRow.Cells[1].Value;
                m_gridName = (string)dataGridView1.CurrentRow.Cells[2].Value;
                m_countryName = (string)dataGridView1.CurrentRow.Cells[0].Value;
            }
            this.DialogResult = DialogResult.OK;
            this.FormAction = FormAction.None;
            // Also refreshes slot 4 from the same row, so m_EPSG and m_geoParams[4] agree after
            // accept when a row exists.
            UpdateGeoRefParams(); //Update georeference params
            SaveSettings();
        }
       

        /// <summary>
        /// Only sets the result and closes; the selection itself is read in FormClosing, which sees
        /// OK and calls AcceptSelection.
        /// </summary>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
           this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Update georeference params
        /// </summary>
        private void ctrlGeoRefDWG1_GeoparamsUpdated(object sender, System.EventArgs e)
        { 
            //Updata parameters
            m_geoParams = ctrlGeoRefDWG1.GeoRefParams;
            // Mirrors the map's values in the four boxes so a later UpdateGeoRefParams reads them
            // back unchanged.
            ntxbXOffset.DoubleValue = m_geoParams[0]; ntxbYOffset.DoubleValue = m_geoParams[1]; 
            ntxbRotation.DoubleValue = m_geoParams[2]; ntxbScaleFactor.DoubleValue = m_geoParams[3];
            // The EPSG ID is stored as a double in the array and is cast back to int here.
            m_EPSG = (int)m_geoParams[4];
        }

        /// <summary>
        /// Double click in last chosen coordinate system
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // AcceptSelection sets DialogResult to OK, so the Close that follows runs it again
            // from FormClosing; both runs read the same current row.
            AcceptSelection();
            this.Close();
        }

        /// <summary>
        /// FormClosing then sees Cancel and only resets FormAction; no settings are written.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
           this.DialogResult = DialogResult.Cancel;
           this.Close();
        }

        /// <summary>
        /// Any exception from opening the file or parsing the value is swallowed, leaving
        /// m_dontShowMsg false so the hint dialog is shown.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                AMS.Profile.Profile p = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                //Load boolean do not show more again
                m_dontShowMsg = bool.Parse((string)p.GetValue("GridDatum", "DontShowMsg"));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Compares the cell's text with the given string; e.g. "32633" matches a cell holding the
        /// int 32633. Returns -1 when nothing matches.
        /// </summary>
        private int FindRowByEpsgText(string epsg)
        {
            for (int row = 0; row < dataGridView1.Rows.Count; row++)
            {
              if(dataGridView1.Rows[row].Cells[1].Value.ToString() == epsg)
                    return row;
            }
            return -1;
        }
        /// <summary>
        /// Return row index that contains the EPSG ID into datagridview
        /// </summary>
        private int FindRowByEpsg(int EPSGID)
        {
            for (int row = 0; row < dataGridView1.Rows.Count; row++)
            {
                if ((int)dataGridView1.Rows[row].Cells[1].Value == EPSGID)
                    return row;
            }
            return -1;
        }
        /// <summary>
        /// Writes four keys under the GridDatum section; failures are swallowed so a settings
        /// problem does not stop the dialog from closing.
        /// </summary>
        private void SaveSettings()
        {
            //Save settings last chosen coordinate system
            try
            {
                AMS.Profile.Profile p;
                p = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                p.SetValue("GridDatum", "EPSG", m_EPSG); p.SetValue("GridDatum", "GridName", m_gridName);
                p.SetValue("GridDatum", "CountryName", m_countryName);
                p.SetValue("GridDatum", "DontShowMsg", m_dontShowMsg);
            }
            catch
            {
            }
        }
        #endregion //Private methods

        #region Language version
        /// <summary>
        /// Language version
        /// </summary>
        private void TranslateUI()
        {
            //If No message document available by language setting then all Get Translated calls return Default value in English
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(297, "Select grid");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
                label1.Text = Functions.GetTranslatedMessage(298, "Filter by country");
                strCountryDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(299, "Country or Region");
                strGridDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(300, "Grid Name");            
                // The ">>" marker is added after translation, so it appears in every language.
                btnSelRefObjs.Text = Functions.GetTranslatedMessage(771, "Select drawing entities for preview") + ">>";
                grpSearchCoordSyst.Text = Functions.GetTranslatedMessage(772, "Search coordinate system");
                lblFilterByKeyw.Text = Functions.GetTranslatedMessage(773, "Filter by keywords");
                lblSelWGS84Sys.Text = Functions.GetTranslatedMessage(774,"Select WGS84 coordinate system...");
                lblFilterSPCSCoordSys.Text = Functions.GetTranslatedMessage(775,"Filter SPCS coordinate systems");
                grpGeoRefParams.Text = Functions.GetTranslatedMessage(645, "Georeference parameters");
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777,"Show map");
                grpUnitScaleFac.Text = Functions.GetTranslatedMessage(778, "Set unit scale factor");
                lblMtConvFac.Text = Functions.GetTranslatedMessage(100,"Meters") + ":";
                lblFtConvFac.Text = Functions.GetTranslatedMessage(99, "Feet") + ":";
                lblXOffset.Text = Functions.GetTranslatedMessage(646, "X Offset:");
                lblYOffset.Text = Functions.GetTranslatedMessage(647, "Y Offset:");
                lblScaleFactor.Text = Functions.GetTranslatedMessage(648, "Scale factor:");
                lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation:");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "Help...");
                toolTip1.SetToolTip(btnShowHideMap, Functions.GetTranslatedMessage(779,"Show/Hide map"));
                toolTip1.SetToolTip(btnLoadGeoparams, Functions.GetTranslatedMessage(780,"Load georeference parameters from file"));
                toolTip1.SetToolTip(btnSaveGeoRefParams, Functions.GetTranslatedMessage(781,"Save georeference parameters to file"));
                toolTip1.SetToolTip(btnFtConversionFactor, Functions.GetTranslatedMessage(782, "Set feet conversion factor"));
                toolTip1.SetToolTip(btnMtConversionFactor, Functions.GetTranslatedMessage(783, "Set meter conversion factor"));
                toolTip1.SetToolTip(btnSearch, Functions.GetTranslatedMessage(773, "Filter by keywords"));
                toolTip1.SetToolTip(btnSelectWGS84CoordSyst, Functions.GetTranslatedMessage(774, "Select WGS84 coordinate system"));
                toolTip1.SetToolTip(btnFilterSPCS, Functions.GetTranslatedMessage(775, "Filter SPCS coordinate systems"));
                toolTip1.SetToolTip(btnResetGeoparams, Functions.GetTranslatedMessage(784, "Reset georeference parameters"));
                
            }
        }
        #endregion



        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchCoordSystems();
        }
        /// <summary>
        /// Search the typed text in grid and country names, and in the EPSG ID when the text is a number
        /// </summary>
        private void SearchCoordSystems()
        {
            // Surrounding spaces are trimmed before the empty check, so text of only spaces lists
            // all rows.
            string search = txbSearch.Text.Trim();
            // Doubling single quotes keeps a quote in the text from ending the string literal in
            // the filter; e.g. O'Neil becomes O''Neil.
            string escaped = search.Replace("'", "''");
            int id;
            if (!string.IsNullOrEmpty(search))
            {
                ComboItem sel = (ComboItem)comboBox1.SelectedItem;
                // Numeric text also matches the ID exactly; e.g. "4326" adds "OR numID = 4326" to
                // the name and country matches.
                if (!int.TryParse(search, out id))
                {
                    FillGrid("strGrid LIKE '*" + escaped + "*' OR strCountry LIKE '*" + escaped + "*'");
                    SelectRow(0);
                }
                else
                {
                    FillGrid("strGrid LIKE '*" + escaped + "*' OR strCountry LIKE '*" + escaped + "*' OR numID = " +id.ToString()); 
                    SelectRow(0);
                }
            }
            else
            {
                // Empty text shows all rows, as All Countries does, but the combo box selection is
                // not changed.
                FillGrid("strCountry LIKE '*'"); //all rows
                SelectRow(0);
            }
        }

        /// <summary>
        /// Load coordinate system searching filter when user press enter key
        /// </summary>
        private void txbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyValue == 13) //enter key
            {
                SearchCoordSystems();
            }
        }
        /// <summary>
        /// Call select drawings to asign georeference points
        /// </summary>
        private void btnSelRefObjs_Click(object sender, EventArgs e)
        {
            // Captures the box values first, then hides the form without closing it, so
            // FormClosing and AcceptSelection do not run and the form keeps its state for when it
            // is shown again.
            UpdateGeoRefParams(); //Update georeference params
            this.FormAction = SOLRERO.FormAction.SelectDwgObjs;
            this.Visible = false;            
        }
        /// <summary>
        /// This method is not used
        /// </summary>
        private void ShowGeoRefDwgModeless(object sender, EventArgs e)
        {
            m_interface.CE_ShowGeoRefDWGModelessFrm(this);
        }

        /// <summary>
        /// Raised when presenting a new coordinate system
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // The guards cover code-driven changes (m_gridReady false), a cleared grid and rows
            // whose ID cell is not yet filled.
            if (!m_gridReady) return;
            if (dataGridView1.CurrentCell == null) return;
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells == null || dataGridView1.CurrentRow.Cells.Count == 0 || dataGridView1.CurrentRow.Cells[1].Value == null)
                return;

            // Only slot 4 is updated here; m_EPSG changes later, through SelectRow or
            // AcceptSelection.
            m_geoParams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value;

            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false, false, true); //Without zoom to polygon
        }

        private void btnFilterSPCS_Click(object sender, System.EventArgs e)
        {
            FillGrid("NOT numStatePlane IS NULL", "numStatePlane"); //Only State plane US systems
            SelectRow(0);
        }

        /// <summary>
        /// Ignores -1 and any index past the end, which also covers an empty grid.
        /// </summary>
        private void SelectRow(int first_visible_row)
        {
            if (first_visible_row < 0 || first_visible_row >= dataGridView1.Rows.Count) return;
            //Show polygons
            m_gridReady = false;
            dataGridView1.FirstDisplayedScrollingRowIndex = first_visible_row;
            dataGridView1.Rows[first_visible_row].Selected = true;
            // Setting CurrentCell also moves CurrentRow, which the next line reads.
            dataGridView1.CurrentCell = dataGridView1.Rows[first_visible_row].Cells[0];
            m_geoParams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value; //EPSGID colum must be int type
            m_EPSG = (int)m_geoParams[4];
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false, false, true); //Without zoom to polygon
            m_gridReady = true;
        }

        private void btnSaveGeoRefParams_Click(object sender, System.EventArgs e)
        {
            // Box edits that have not been validated yet are copied into the array before it is
            // written to file.
            UpdateGeoRefParams(); //Update georeference params
            Functions.SaveGeoRefParams(m_geoParams,this);
        }

        /// <summary>
        /// Arrays that are null or shorter than 5 are ignored. The array is kept by reference, so
        /// later edits through UpdateGeoRefParams write into the caller's array.
        /// </summary>
        public void SetGeoRefParams(double[] geoparams)
        {
            if (geoparams == null) return;
            if (geoparams.Length < 5) return;

            m_geoParams = geoparams; //Georeference params
            ntxbXOffset.DoubleValue = geoparams[0]; //XOffset
            ntxbYOffset.DoubleValue = geoparams[1]; //YOffset
            ntxbRotation.DoubleValue = geoparams[2]; //Rotation
            ntxbScaleFactor.DoubleValue = geoparams[3]; //ScaleFactor
            m_EPSG = (int)geoparams[4]; //EPSGID
            //Selecet current EPSG in grid
            int row = FindRowByEpsg(m_EPSG);
            // An ID not in the grid selects row 0, but m_EPSG and slot 4 keep the loaded ID until
            // UpdateGeoRefParams takes slot 4 from the row. Unlike SelectRow, this does not clear
            // m_gridReady itself; btnLoadGeoparams does so around the call.
            if (row == -1) row = 0;
            dataGridView1.FirstDisplayedScrollingRowIndex = row;
            dataGridView1.Rows[row].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[0];
            ctrlGeoRefDWG1.GeoRefParams = geoparams;
        }
       
        /// <summary>
        /// Add polygon to source list, returns true when polygon successfully added, otherwise false 
        /// </summary>
        public bool AddPolygon(int colorIndex,double[] coords)
        {
            // Passes straight to the map control and returns its result.
            return ctrlGeoRefDWG1.AddPolygon(colorIndex, coords);
        }

        public void ClearSourceLstPolygons()
        {
            ctrlGeoRefDWG1.ClearSourceLstPolygons();
        }
        /// <summary>
        /// Update georeference params
        /// </summary>
        private void UpdateGeoRefParams()
        {
            m_geoParams[0] = ntxbXOffset.DoubleValue; //XOffset
            m_geoParams[1] = ntxbYOffset.DoubleValue; //YOffset
            m_geoParams[2] = ntxbRotation.DoubleValue; //Rotation
            m_geoParams[3] = ntxbScaleFactor.DoubleValue; //ScaleFactor
            // Index 4 is taken from the selected row here, so an EPSG ID set by the map or a
            // loaded file is replaced unless the grid selection matches it; with no row it stays.
            if (dataGridView1.CurrentRow != null)
                m_geoParams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value; //EPSGID colum must be int type
            // Hands over the same array instance, so the map and this form share one array from
            // here on.
            ctrlGeoRefDWG1.GeoRefParams = m_geoParams;
        }

        /// <summary>
        /// Return geoparams in this syntax: (xoffset yoffset rotation scalefactor epsgid) 
        /// </summary>
        public string GetGeoparams()
        {
            // The box values are copied in first. The four doubles use 14 decimals with
            // Interface._cInfoEnUS as format provider, the ID has none; e.g. offsets 10.5 and 0,
            // rotation 0, scale 1, ID 32633 give "(10.50000000000000 0.00000000000000
            // 0.00000000000000 1.00000000000000 32633 )", with a space before the closing
            // parenthesis.
            UpdateGeoRefParams();
            //Empieza la cadena con un parentesis y los elementos separados por un espacio
            return "(" + m_geoParams[0].ToString("0.00000000000000", Interface._cInfoEnUS) + " " + m_geoParams[1].ToString("0.00000000000000", Interface._cInfoEnUS) +
                         " " + m_geoParams[2].ToString("0.00000000000000", Interface._cInfoEnUS) + " " + m_geoParams[3].ToString("0.00000000000000", Interface._cInfoEnUS) + " "
                         + m_geoParams[4].ToString("0") + " " +")";
        }

        private void DrawSourceAssistPoints()
        {
            // Refreshes the array from the boxes and current row, then draws with zoom and the
            // second flag both on.
            UpdateGeoRefParams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, true, true, true); //Zoom to polygon
        }

        public void ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygon)
        {
            // Draws the caller's array without storing it in m_geoParams.
            ctrlGeoRefDWG1.ShowGeoRefPolygons(geoparams, zoomToPolygon, false, true);
        }

        /// <summary>
        /// Close by OK runs AcceptSelection, Cancel resets FormAction; any other result leaves
        /// FormAction as it was.
        /// </summary>
        private void frmSelectGridDatum_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                //Update FormAction
                AcceptSelection(); //Update georeference params and save settings
            }            
            else
            if (DialogResult == DialogResult.Cancel)
            {
                //Update FormAction
                this.FormAction = SOLRERO.FormAction.None;
            }
        }
        /// <summary>
        /// Select WGS84 system and all WGS-UTM systems
        /// </summary>
        private void btnSelectWGS84CoordSyst_Click(object sender, EventArgs e)
        {
            // On OK the grid is refilled with both UTM ranges and the chosen ID is looked up;
            // SelectRow then writes the row's ID into slot 4, so an ID not in the list ends up as
            // the first row's ID.
            frmSelectWGS84CoordSist f = new frmSelectWGS84CoordSist();
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                //Show all UTM systems in datagridview
                FillGrid("(numId >= 32601 AND numId <= 32660) OR (numId >= 32701 AND numId <= 32760)"); //Only WGSU-UTM coordinate systems

                //Select current EPSGID in DataGridView
                m_geoParams[4] = f.EPSGID;
                int row = FindRowByEpsg(f.EPSGID); //Search por EPSGID
                if (row != -1) SelectRow(row);
                else { row = 0; SelectRow(row); }
            }
        }

        private void btnLoadGeoparams_Click(object sender, EventArgs e)
        {
            // A null result means nothing was loaded, and the form stays unchanged.
            double[] georefParams = Functions.LoadGeoRefParams(this);
            if (georefParams != null)
            {
                // All rows are listed first so SetGeoRefParams can find any loaded ID in the grid.
                FillGrid("strCountry LIKE '*'"); //all rows
                //Update ctrlGeoRefDWG params
                m_gridReady = false;
                SetGeoRefParams(georefParams);
                // Unlike the other redraws, this one zooms to the polygon.
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, true, false, false); //Zoom to polygon
                m_gridReady = true;
            }
        }
       

        /// <summary>
        /// The four Validated handlers share this pattern: copy the boxes into the array, then
        /// redraw without zoom, unless m_updateOnValidate is false.
        /// </summary>
        private void ntxbXOffset_Validated(object sender, EventArgs e)
        {
            if (m_updateOnValidate)
            {
                UpdateGeoRefParams();
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false, false,false); //Without zoom to polygon   
            }
        }

        /// <summary>
        /// Enter moves focus X offset, Y offset, scale factor, rotation in turn; the rotation box
        /// has no EnterKeyPressed handler.
        /// </summary>
        private void ntxbXOffset_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbYOffset.Focus();
        }

        private void ntxbYOffset_Validated(object sender, EventArgs e)
        {
            if (m_updateOnValidate)
            {
                UpdateGeoRefParams();
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false, false,false); //Without zoom to polygon   
            }
        }

        private void ntxbScaleFactor_Validated(object sender, EventArgs e)
        {
            if (m_updateOnValidate)
            {
                UpdateGeoRefParams();
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false, false, false); //Without zoom to polygon   
            }
        }

        private void ntxbRotation_Validated(object sender, EventArgs e)
        {
            if (m_updateOnValidate)
            {
                UpdateGeoRefParams();
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false, false, false); //Without zoom to polygon   
            }
        }

        private void ntxbYOffset_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbScaleFactor.Focus();
        }

        private void ntxbScaleFactor_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbRotation.Focus();
        }

        private void btnShowHideMap_Click(object sender, EventArgs e)
        {
            //Expand mode
            if (!m_expanded)
            {
                // m_expanded is set before Width because setting Width raises Resize, which reads
                // the flag.
                m_expanded = true;
                //Use other image for expand mode
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776,"Hide map");
                btnShowHideMap.Image = SOLRERO.Properties.Resources.boxcollapse;
                this.Width = m_expandedWidth;
            }
            //Accept mode
            else
            {
                // Clearing the flag first matters: if it were still true, Resize would push 525 up
                // to 600 and store it as the expanded width.
                m_expanded = false;
                //Acceptmode mode
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777,"Show map");
                btnShowHideMap.Image = SOLRERO.Properties.Resources.boxexpand1;
                // 525 is also the minimum width that Resize enforces.
                this.Width = 525;
            }
        }

        /// <summary>
        /// Public method to expand or return from expanded width (expand=true -> Expanded window; expand=false ->Return default width)
        /// </summary>
        public void ExpandForm(bool expand)
        {
            if (expand)
            {
                m_expanded = true;
                //Use other image for expand mode
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776, "Hide map");
                btnShowHideMap.Image = SOLRERO.Properties.Resources.boxcollapse;
                this.Width = m_expandedWidth;
            }
            else
            {
                // Cleared before Width changes for the same reason as in btnShowHideMap_Click.
                m_expanded = false;
                //Acceptmode mode
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777, "Show map");
                btnShowHideMap.Image = SOLRERO.Properties.Resources.boxexpand1;
                this.Width = 525;
            }
        }

        private void frmSelectGridDatum_Resize(object sender, EventArgs e)
        {
            // A maximized window disables the toggle, since changing Width would not apply there.
            if (this.WindowState == FormWindowState.Maximized)
                btnShowHideMap.Enabled = false;
            else
            {
                btnShowHideMap.Enabled = true;
                if (this.Width < 525) this.Width = 525; //Min width for datagridview and buttons
                //Update expanded width
                if (m_expanded)
                {
                    // E.g. a user who drags the expanded form to 550 gets 600, and 600 becomes the
                    // width used the next time the map is shown.
                    if (this.Width < 600) this.Width = 600; //Min width for expanded mode
                    m_expandedWidth = this.Width;
                }
            }          
        }

        private void btnFtConversionFactor_Click(object sender, EventArgs e)
        {
            // The US survey foot in meters, 1200/3937, written straight into the scale slot.
            m_geoParams[3] = 0.3048006096012190;
            // Redraws only when the box holds another value; the box is then set through
            // DecimalValue.
            if (ntxbScaleFactor.DoubleValue != 0.3048006096012190)
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false,true,true); //Without zoom to polygon   
            ntxbScaleFactor.DecimalValue = 0.304800609601219m;
        }

        private void btnMtConversionFactor_Click(object sender, EventArgs e)
        {
            // Sets the scale to 1 and redraws only when the box showed another value.
            m_geoParams[3] = 1.00;
            if(ntxbScaleFactor.DoubleValue != 1.00)
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false, true, true); //Without zoom to polygon  
            ntxbScaleFactor.DecimalValue = 1.00m;
        }

        /// <summary>
        /// Show a frame that message to user that he or she can resize this form to view more detail.
        /// Just the first time
        /// </summary>
        private void frmSelectGridDatum_Shown(object sender, EventArgs e)
        {
            // Shown only while the flag is false; the new answer is saved only if the dialog is
            // later accepted, since SaveSettings runs nowhere else.
            if (!m_dontShowMsg)
            {
                frmConfirm ffrm = new frmConfirm();
                ffrm.Title = Functions.GetTranslatedMessage(231, "CAD-Earth message");
                ffrm.Message = Functions.GetTranslatedMessage(770, "You can resize or maximize this form to view more detail. You can also select drawing objects to preview them in a map when you select a coordinate system.");
                ffrm.ShowDialog(this);
                m_dontShowMsg = ffrm.DoNotShowAgain;
            }
            
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            
            // Opens topic ID "200" in the help file named by Functions._helpProv.
            System.Windows.Forms.Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "200");
        }

        /// <summary>
        /// Public method to expand the window to show the map when it is not expanded yet
        /// </summary>
        public void ExpandWindow()
        {
            // Only expands; if the map is already shown, nothing changes.
            if (!m_expanded)
            {
                m_expanded = true;
                //Use other image for expand mode
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776, "Hide map");
                btnShowHideMap.Image = SOLRERO.Properties.Resources.boxcollapse;
                this.Width = m_expandedWidth;
            }
        }

        private void btnResetGeoparams_Click(object sender, EventArgs e)
        {
            //Update ctrlGeoRefDWG params
            m_updateOnValidate = false;
            ntxbXOffset.DoubleValue = 0.0; m_geoParams[0] = ntxbXOffset.DoubleValue; //XOffset
            ntxbYOffset.DoubleValue = 0.0; m_geoParams[1] = ntxbYOffset.DoubleValue; //YOffset
            ntxbScaleFactor.DoubleValue = 1.0; m_geoParams[3] = ntxbScaleFactor.DoubleValue; //ScaleFactor
            ntxbRotation.DoubleValue = 0.0; m_geoParams[2] = ntxbRotation.DoubleValue; //Rotation
            m_updateOnValidate = true;

            //Update polygon
            UpdateGeoRefParams(); //Update georeference params
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoParams, false, false, false); //Without zoom to polygon  
        }

        private void ctrlGeoRefDWG1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts such as toolTip1; the controls themselves
            // are released by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectGridDatum));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.strCountryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strGridDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txbSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSelRefObjs = new System.Windows.Forms.Button();
            this.grpSearchCoordSyst = new System.Windows.Forms.GroupBox();
            this.lblFilterSPCSCoordSys = new System.Windows.Forms.Label();
            this.lblSelWGS84Sys = new System.Windows.Forms.Label();
            this.btnFilterSPCS = new System.Windows.Forms.Button();
            this.btnSelectWGS84CoordSyst = new System.Windows.Forms.Button();
            this.lblFilterByKeyw = new System.Windows.Forms.Label();
            this.lblRotation = new System.Windows.Forms.Label();
            this.lblScaleFactor = new System.Windows.Forms.Label();
            this.lblYOffset = new System.Windows.Forms.Label();
            this.lblXOffset = new System.Windows.Forms.Label();
            this.grpGeoRefParams = new System.Windows.Forms.GroupBox();
            this.btnResetGeoparams = new System.Windows.Forms.Button();
            this.grpUnitScaleFac = new System.Windows.Forms.GroupBox();
            this.lblFtConvFac = new System.Windows.Forms.Label();
            this.lblMtConvFac = new System.Windows.Forms.Label();
            this.btnFtConversionFactor = new System.Windows.Forms.Button();
            this.btnMtConversionFactor = new System.Windows.Forms.Button();
            this.btnLoadGeoparams = new System.Windows.Forms.Button();
            this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
            this.ntxbXOffset = new NumericTextBox();
            this.ntxbRotation = new NumericTextBox();
            this.ntxbScaleFactor = new NumericTextBox();
            this.ntxbYOffset = new NumericTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnShowHideMap = new System.Windows.Forms.Button();
            this.lblShowHideMap = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.ctrlGeoRefDWG1 = new ctrlGeoRefDWG();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grpSearchCoordSyst.SuspendLayout();
            this.grpGeoRefParams.SuspendLayout();
            this.grpUnitScaleFac.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strCountryDataGridViewTextBoxColumn,
            this.numIdDataGridViewTextBoxColumn,
            this.strGridDataGridViewTextBoxColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // strCountryDataGridViewTextBoxColumn
            // 
            this.strCountryDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strCountryDataGridViewTextBoxColumn.FillWeight = 30F;
            resources.ApplyResources(this.strCountryDataGridViewTextBoxColumn, "strCountryDataGridViewTextBoxColumn");
            this.strCountryDataGridViewTextBoxColumn.Name = "strCountryDataGridViewTextBoxColumn";
            this.strCountryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numIdDataGridViewTextBoxColumn
            // 
            this.numIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numIdDataGridViewTextBoxColumn.FillWeight = 10F;
            resources.ApplyResources(this.numIdDataGridViewTextBoxColumn, "numIdDataGridViewTextBoxColumn");
            this.numIdDataGridViewTextBoxColumn.Name = "numIdDataGridViewTextBoxColumn";
            this.numIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // strGridDataGridViewTextBoxColumn
            // 
            this.strGridDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strGridDataGridViewTextBoxColumn.FillWeight = 60F;
            resources.ApplyResources(this.strGridDataGridViewTextBoxColumn, "strGridDataGridViewTextBoxColumn");
            this.strGridDataGridViewTextBoxColumn.Name = "strGridDataGridViewTextBoxColumn";
            this.strGridDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txbSearch
            // 
            resources.ApplyResources(this.txbSearch, "txbSearch");
            this.txbSearch.Name = "txbSearch";
            this.txbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSearch_KeyDown);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSearch.Image = SOLRERO.Properties.Resources.search;
            this.btnSearch.Name = "btnSearch";
            this.toolTip1.SetToolTip(this.btnSearch, resources.GetString("btnSearch.ToolTip"));
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelRefObjs
            // 
            resources.ApplyResources(this.btnSelRefObjs, "btnSelRefObjs");
            this.btnSelRefObjs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSelRefObjs.Name = "btnSelRefObjs";
            this.btnSelRefObjs.UseVisualStyleBackColor = false;
            this.btnSelRefObjs.Click += new System.EventHandler(this.btnSelRefObjs_Click);
            // 
            // grpSearchCoordSyst
            // 
            resources.ApplyResources(this.grpSearchCoordSyst, "grpSearchCoordSyst");
            this.grpSearchCoordSyst.Controls.Add(this.lblFilterSPCSCoordSys);
            this.grpSearchCoordSyst.Controls.Add(this.lblSelWGS84Sys);
            this.grpSearchCoordSyst.Controls.Add(this.btnFilterSPCS);
            this.grpSearchCoordSyst.Controls.Add(this.btnSelectWGS84CoordSyst);
            this.grpSearchCoordSyst.Controls.Add(this.lblFilterByKeyw);
            this.grpSearchCoordSyst.Controls.Add(this.comboBox1);
            this.grpSearchCoordSyst.Controls.Add(this.label1);
            this.grpSearchCoordSyst.Controls.Add(this.btnSearch);
            this.grpSearchCoordSyst.Controls.Add(this.txbSearch);
            this.grpSearchCoordSyst.Name = "grpSearchCoordSyst";
            this.grpSearchCoordSyst.TabStop = false;
            // 
            // lblFilterSPCSCoordSys
            // 
            resources.ApplyResources(this.lblFilterSPCSCoordSys, "lblFilterSPCSCoordSys");
            this.lblFilterSPCSCoordSys.Name = "lblFilterSPCSCoordSys";
            // 
            // lblSelWGS84Sys
            // 
            resources.ApplyResources(this.lblSelWGS84Sys, "lblSelWGS84Sys");
            this.lblSelWGS84Sys.Name = "lblSelWGS84Sys";
            // 
            // btnFilterSPCS
            // 
            resources.ApplyResources(this.btnFilterSPCS, "btnFilterSPCS");
            this.btnFilterSPCS.Image = SOLRERO.Properties.Resources.usa;
            this.btnFilterSPCS.Name = "btnFilterSPCS";
            this.toolTip1.SetToolTip(this.btnFilterSPCS, resources.GetString("btnFilterSPCS.ToolTip"));
            this.btnFilterSPCS.UseVisualStyleBackColor = true;
            this.btnFilterSPCS.Click += new System.EventHandler(this.btnFilterSPCS_Click);
            // 
            // btnSelectWGS84CoordSyst
            // 
            resources.ApplyResources(this.btnSelectWGS84CoordSyst, "btnSelectWGS84CoordSyst");
            this.btnSelectWGS84CoordSyst.Image = SOLRERO.Properties.Resources.world2;
            this.btnSelectWGS84CoordSyst.Name = "btnSelectWGS84CoordSyst";
            this.toolTip1.SetToolTip(this.btnSelectWGS84CoordSyst, resources.GetString("btnSelectWGS84CoordSyst.ToolTip"));
            this.btnSelectWGS84CoordSyst.UseVisualStyleBackColor = true;
            this.btnSelectWGS84CoordSyst.Click += new System.EventHandler(this.btnSelectWGS84CoordSyst_Click);
            // 
            // lblFilterByKeyw
            // 
            resources.ApplyResources(this.lblFilterByKeyw, "lblFilterByKeyw");
            this.lblFilterByKeyw.Name = "lblFilterByKeyw";
            // 
            // lblRotation
            // 
            resources.ApplyResources(this.lblRotation, "lblRotation");
            this.lblRotation.Name = "lblRotation";
            // 
            // lblScaleFactor
            // 
            resources.ApplyResources(this.lblScaleFactor, "lblScaleFactor");
            this.lblScaleFactor.Name = "lblScaleFactor";
            // 
            // lblYOffset
            // 
            resources.ApplyResources(this.lblYOffset, "lblYOffset");
            this.lblYOffset.Name = "lblYOffset";
            // 
            // lblXOffset
            // 
            resources.ApplyResources(this.lblXOffset, "lblXOffset");
            this.lblXOffset.Name = "lblXOffset";
            // 
            // grpGeoRefParams
            // 
            resources.ApplyResources(this.grpGeoRefParams, "grpGeoRefParams");
            this.grpGeoRefParams.Controls.Add(this.btnResetGeoparams);
            this.grpGeoRefParams.Controls.Add(this.grpUnitScaleFac);
            this.grpGeoRefParams.Controls.Add(this.btnLoadGeoparams);
            this.grpGeoRefParams.Controls.Add(this.btnSaveGeoRefParams);
            this.grpGeoRefParams.Controls.Add(this.lblRotation);
            this.grpGeoRefParams.Controls.Add(this.ntxbXOffset);
            this.grpGeoRefParams.Controls.Add(this.ntxbRotation);
            this.grpGeoRefParams.Controls.Add(this.lblScaleFactor);
            this.grpGeoRefParams.Controls.Add(this.lblXOffset);
            this.grpGeoRefParams.Controls.Add(this.ntxbScaleFactor);
            this.grpGeoRefParams.Controls.Add(this.ntxbYOffset);
            this.grpGeoRefParams.Controls.Add(this.lblYOffset);
            this.grpGeoRefParams.Name = "grpGeoRefParams";
            this.grpGeoRefParams.TabStop = false;
            // 
            // btnResetGeoparams
            // 
            resources.ApplyResources(this.btnResetGeoparams, "btnResetGeoparams");
            this.btnResetGeoparams.Image = SOLRERO.Properties.Resources.reset;
            this.btnResetGeoparams.Name = "btnResetGeoparams";
            this.toolTip1.SetToolTip(this.btnResetGeoparams, resources.GetString("btnResetGeoparams.ToolTip"));
            this.btnResetGeoparams.UseVisualStyleBackColor = true;
            this.btnResetGeoparams.Click += new System.EventHandler(this.btnResetGeoparams_Click);
            // 
            // grpUnitScaleFac
            // 
            this.grpUnitScaleFac.Controls.Add(this.lblFtConvFac);
            this.grpUnitScaleFac.Controls.Add(this.lblMtConvFac);
            this.grpUnitScaleFac.Controls.Add(this.btnFtConversionFactor);
            this.grpUnitScaleFac.Controls.Add(this.btnMtConversionFactor);
            resources.ApplyResources(this.grpUnitScaleFac, "grpUnitScaleFac");
            this.grpUnitScaleFac.Name = "grpUnitScaleFac";
            this.grpUnitScaleFac.TabStop = false;
            // 
            // lblFtConvFac
            // 
            resources.ApplyResources(this.lblFtConvFac, "lblFtConvFac");
            this.lblFtConvFac.Name = "lblFtConvFac";
            // 
            // lblMtConvFac
            // 
            resources.ApplyResources(this.lblMtConvFac, "lblMtConvFac");
            this.lblMtConvFac.Name = "lblMtConvFac";
            // 
            // btnFtConversionFactor
            // 
            resources.ApplyResources(this.btnFtConversionFactor, "btnFtConversionFactor");
            this.btnFtConversionFactor.Image = SOLRERO.Properties.Resources.ft2;
            this.btnFtConversionFactor.Name = "btnFtConversionFactor";
            this.toolTip1.SetToolTip(this.btnFtConversionFactor, resources.GetString("btnFtConversionFactor.ToolTip"));
            this.btnFtConversionFactor.UseVisualStyleBackColor = true;
            this.btnFtConversionFactor.Click += new System.EventHandler(this.btnFtConversionFactor_Click);
            // 
            // btnMtConversionFactor
            // 
            resources.ApplyResources(this.btnMtConversionFactor, "btnMtConversionFactor");
            this.btnMtConversionFactor.Image = SOLRERO.Properties.Resources.mt6;
            this.btnMtConversionFactor.Name = "btnMtConversionFactor";
            this.toolTip1.SetToolTip(this.btnMtConversionFactor, resources.GetString("btnMtConversionFactor.ToolTip"));
            this.btnMtConversionFactor.UseVisualStyleBackColor = true;
            this.btnMtConversionFactor.Click += new System.EventHandler(this.btnMtConversionFactor_Click);
            // 
            // btnLoadGeoparams
            // 
            resources.ApplyResources(this.btnLoadGeoparams, "btnLoadGeoparams");
            this.btnLoadGeoparams.Image = SOLRERO.Properties.Resources.openfolder;
            this.btnLoadGeoparams.Name = "btnLoadGeoparams";
            this.toolTip1.SetToolTip(this.btnLoadGeoparams, resources.GetString("btnLoadGeoparams.ToolTip"));
            this.btnLoadGeoparams.UseVisualStyleBackColor = true;
            this.btnLoadGeoparams.Click += new System.EventHandler(this.btnLoadGeoparams_Click);
            // 
            // btnSaveGeoRefParams
            // 
            resources.ApplyResources(this.btnSaveGeoRefParams, "btnSaveGeoRefParams");
            this.btnSaveGeoRefParams.Image = SOLRERO.Properties.Resources.savefile;
            this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
            this.toolTip1.SetToolTip(this.btnSaveGeoRefParams, resources.GetString("btnSaveGeoRefParams.ToolTip"));
            this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
            this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
            // 
            // ntxbXOffset
            // 
            this.ntxbXOffset.AllowNegative = true;
            this.ntxbXOffset.AllowZero = true;
            this.ntxbXOffset.DecimalPlaces = 6;
            this.ntxbXOffset.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbXOffset.DoubleValue = 0D;
            this.ntxbXOffset.Format = "0.000000";
            this.ntxbXOffset.IntValue = 0;
            resources.ApplyResources(this.ntxbXOffset, "ntxbXOffset");
            this.ntxbXOffset.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbXOffset.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbXOffset.Name = "ntxbXOffset";
            this.ntxbXOffset.ValidNumber = false;
            this.ntxbXOffset.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbXOffset_EnterKeyPressed);
            this.ntxbXOffset.Validated += new System.EventHandler(this.ntxbXOffset_Validated);
            // 
            // ntxbRotation
            // 
            this.ntxbRotation.AllowNegative = true;
            this.ntxbRotation.AllowZero = true;
            this.ntxbRotation.DecimalPlaces = 12;
            this.ntxbRotation.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbRotation.DoubleValue = 0D;
            this.ntxbRotation.Format = "0.000000000000";
            this.ntxbRotation.IntValue = 0;
            resources.ApplyResources(this.ntxbRotation, "ntxbRotation");
            this.ntxbRotation.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbRotation.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbRotation.Name = "ntxbRotation";
            this.ntxbRotation.ValidNumber = false;
            this.ntxbRotation.Validated += new System.EventHandler(this.ntxbRotation_Validated);
            // 
            // ntxbScaleFactor
            // 
            this.ntxbScaleFactor.AllowNegative = false;
            this.ntxbScaleFactor.AllowZero = false;
            this.ntxbScaleFactor.DecimalPlaces = 12;
            this.ntxbScaleFactor.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbScaleFactor.DoubleValue = 1D;
            this.ntxbScaleFactor.Format = "0.000000000000";
            this.ntxbScaleFactor.IntValue = 1;
            resources.ApplyResources(this.ntxbScaleFactor, "ntxbScaleFactor");
            this.ntxbScaleFactor.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbScaleFactor.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbScaleFactor.Name = "ntxbScaleFactor";
            this.ntxbScaleFactor.ValidNumber = false;
            this.ntxbScaleFactor.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbScaleFactor_EnterKeyPressed);
            this.ntxbScaleFactor.Validated += new System.EventHandler(this.ntxbScaleFactor_Validated);
            // 
            // ntxbYOffset
            // 
            this.ntxbYOffset.AllowNegative = true;
            this.ntxbYOffset.AllowZero = true;
            this.ntxbYOffset.DecimalPlaces = 6;
            this.ntxbYOffset.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbYOffset.DoubleValue = 0D;
            this.ntxbYOffset.Format = "0.000000";
            this.ntxbYOffset.IntValue = 0;
            resources.ApplyResources(this.ntxbYOffset, "ntxbYOffset");
            this.ntxbYOffset.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbYOffset.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbYOffset.Name = "ntxbYOffset";
            this.ntxbYOffset.ValidNumber = false;
            this.ntxbYOffset.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbYOffset_EnterKeyPressed);
            this.ntxbYOffset.Validated += new System.EventHandler(this.ntxbYOffset_Validated);
            // 
            // btnShowHideMap
            // 
            resources.ApplyResources(this.btnShowHideMap, "btnShowHideMap");
            this.btnShowHideMap.Image = SOLRERO.Properties.Resources.boxexpand1;
            this.btnShowHideMap.Name = "btnShowHideMap";
            this.toolTip1.SetToolTip(this.btnShowHideMap, resources.GetString("btnShowHideMap.ToolTip"));
            this.btnShowHideMap.UseVisualStyleBackColor = true;
            this.btnShowHideMap.Click += new System.EventHandler(this.btnShowHideMap_Click);
            // 
            // lblShowHideMap
            // 
            resources.ApplyResources(this.lblShowHideMap, "lblShowHideMap");
            this.lblShowHideMap.Name = "lblShowHideMap";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ctrlGeoRefDWG1
            // 
            resources.ApplyResources(this.ctrlGeoRefDWG1, "ctrlGeoRefDWG1");
            this.ctrlGeoRefDWG1.GeoRefParams = new double[] { 0D, 0D, 0D, 1D, 0D };
            this.ctrlGeoRefDWG1.Name = "ctrlGeoRefDWG1";
            this.ctrlGeoRefDWG1.Load += new System.EventHandler(this.ctrlGeoRefDWG1_Load);
            // 
            // frmSelectGridDatum
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblShowHideMap);
            this.Controls.Add(this.btnShowHideMap);
            this.Controls.Add(this.grpGeoRefParams);
            this.Controls.Add(this.grpSearchCoordSyst);
            this.Controls.Add(this.ctrlGeoRefDWG1);
            this.Controls.Add(this.btnSelRefObjs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.dataGridView1);
            this.Name = "frmSelectGridDatum";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectGridDatum_FormClosing);
            this.Load += new System.EventHandler(this.frmSelectGridDatum_Load);
            this.Shown += new System.EventHandler(this.frmSelectGridDatum_Shown);
            this.Resize += new System.EventHandler(this.frmSelectGridDatum_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grpSearchCoordSyst.ResumeLayout(false);
            this.grpSearchCoordSyst.PerformLayout();
            this.grpGeoRefParams.ResumeLayout(false);
            this.grpGeoRefParams.PerformLayout();
            this.grpUnitScaleFac.ResumeLayout(false);
            this.ResumeLayout(false);

            
        }
        /// <summary>
        /// Three read-only columns: 0 country, 1 EPSG ID stored as int, 2 grid name; single
        /// full-row selection.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSelRefObjs;
        /// <summary>
        /// The map control; it receives m_geoParams, draws the polygons and raises GeoparamsUpdated
        /// when the user changes parameters on the map.
        /// </summary>
        private ctrlGeoRefDWG ctrlGeoRefDWG1;
        private System.Windows.Forms.GroupBox grpSearchCoordSyst;
        private System.Windows.Forms.Label lblRotation;
        private NumericTextBox ntxbRotation;
        private System.Windows.Forms.Label lblScaleFactor;
        private NumericTextBox ntxbScaleFactor;
        private System.Windows.Forms.Label lblYOffset;
        private NumericTextBox ntxbYOffset;
        private System.Windows.Forms.Label lblXOffset;
        private NumericTextBox ntxbXOffset;
        private System.Windows.Forms.GroupBox grpGeoRefParams;
        private System.Windows.Forms.Label lblFilterByKeyw;
        private System.Windows.Forms.Button btnSelectWGS84CoordSyst;
        private System.Windows.Forms.Button btnFilterSPCS;
        private System.Windows.Forms.Button btnSaveGeoRefParams;
        private System.Windows.Forms.Button btnLoadGeoparams;
        /// <summary>
        /// The designer sets tooltips from resources; TranslateUI replaces them when a message
        /// document is loaded.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblSelWGS84Sys;
        private System.Windows.Forms.Label lblFilterSPCSCoordSys;
        private System.Windows.Forms.Button btnShowHideMap;
        private System.Windows.Forms.Label lblShowHideMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn strCountryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strGridDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnFtConversionFactor;
        private System.Windows.Forms.Button btnMtConversionFactor;
        private System.Windows.Forms.GroupBox grpUnitScaleFac;
        private System.Windows.Forms.Label lblFtConvFac;
        private System.Windows.Forms.Label lblMtConvFac;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnResetGeoparams;

        /// <summary>
        /// Pairs display text with a number for comboBox1; the combo shows Text because ToString
        /// returns it.
        /// </summary>
        private class ComboItem
        {
            public string Text;
            /// <summary>
            /// 0, -2 or -3 for the fixed entries, otherwise a country ID from CE_GetGridCountries.
            /// </summary>
            public int Value;
            public ComboItem(string text, int value)
            {
              Value = value;
              Text = text;
            }

            public override string ToString()
            {
              return Text;
            }
        }
    }
}
