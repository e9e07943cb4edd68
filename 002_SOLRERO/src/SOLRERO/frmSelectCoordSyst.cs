/*
 * A modal dialog for choosing a coordinate system by its EPSG code from a three-column grid of
 * country, code and grid name, whose rows come from Interface.InvokeGEMethod. FilterGrid replaces
 * the grid's rows with those returned for a filter expression. The country combo box, keyword
 * search, the SPCS button and a WGS84 sub-dialog each build such an expression. SelectRow and
 * StoreSelection keep epsgId in step with the highlighted row, and the EPSG property exposes it.
 * Accept or a double click stores the row and closes the dialog with OK.
 */
namespace SOLRERO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class frmSelectCoordSyst : Form
    {
        /// <summary>
        /// The chosen EPSG code. It stays 0 until a row is selected or EPSG is set, and keeps its
        /// last value whenever the grid is empty.
        /// </summary>
        private int epsgId = 0;
        private IContainer components;
        private Button btnHelp;
        private GroupBox grpSearchCoordSyst;
        private Label lblFilterSPCSCoordSys;
        private Label lblSelWGS84Sys;
        private Button btnFilterSPCS;
        private Button btnSelectWGS84CoordSyst;
        private Label lblFilterByKeyw;
        private ComboBox comboBox1;
        private Label label1;
        private Button btnSearch;
        private TextBox txbSearch;
        private Button btnCancel;
        private Button btnAccept;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn strCountryDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn strGridDataGridViewTextBoxColumn;
        private ToolTip toolTip;

        public frmSelectCoordSyst()
        {
            this.InitializeComponent();
            this.TranslateUI();
            // Fills the grid with every row before the combo box is built; the match-all pattern
            // '*' is the same one the "All Countries" entry uses.
            this.FilterGrid("strCountry LIKE '*'", "");
            this.dataGridView1.Sort(this.dataGridView1.Columns[0], ListSortDirection.Ascending);
            this.dataGridView1.RowsDefaultCellStyle.BackColor = Color.Linen;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
            // Id 0, -2 and -3 are markers that comboBox1_SelectedIndexChanged maps to the
            // all-countries, WGS84 and SPCS filters; any other Id is used as a numCountry value.
            this.comboBox1.Items.Add(new CountryItem(Functions.GetTranslatedMessage(485, "All Countries"), 0));
            this.comboBox1.Items.Add(new CountryItem("WGS84 (World)", -2));
            this.comboBox1.Items.Add(new CountryItem("SPCS (United States)", -3));
            if (Interface.m_geObj != null)
            {
                string[] gridCountries = Array.Empty<string>();
                // The result is read as a flat array of name/id pairs, so index i holds a display
                // name and i + 1 its numeric id as text.
                object obj2 = Interface.InvokeGEMethod("CE_GetGridCountries");
                if (obj2 != null)
                {
                    gridCountries = (string[])obj2;
                }
                for (int i = 0; i < gridCountries.Length; i += 2)
                {
                    this.comboBox1.Items.Add(new CountryItem(gridCountries[i], int.Parse(gridCountries[i + 1])));
                }
            }
            // Moving from no selection to index 0 raises SelectedIndexChanged, which reapplies the
            // all-countries filter and selects the first row.
            this.comboBox1.SelectedIndex = 0;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.StoreSelection();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnFilterSPCS_Click(object sender, EventArgs e)
        {
            // Sorts by numStatePlane as well as filtering, unlike the other filters, which pass an
            // empty sort.
            this.FilterGrid("NOT numStatePlane IS NULL", "numStatePlane");
            this.SelectRow(0);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        private void txbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Search();
            }
        }

        private void btnSelectWGS84CoordSyst_Click(object sender, EventArgs e)
        {
            int num = -1;
            // Only an OK result changes the grid; cancelling the sub-dialog leaves the filter and
            // selection as they were.
            frmSelectWGS84CoordSist sist = new frmSelectWGS84CoordSist();
            sist.ShowDialog(this);
            if (sist.DialogResult == DialogResult.OK)
            {
                // Restricts the grid to the EPSG ranges 32601–32660 and 32701–32760, the northern
                // and southern WGS84 UTM zones.
                this.FilterGrid("(numId >= 32601 AND numId <= 32660) OR (numId >= 32701 AND numId <= 32760)", "");
                // Set before the lookup so that if the grid comes back empty, SelectRow does
                // nothing and the sub-dialog's code is still kept. If rows exist but the code is
                // absent, SelectRow(0) replaces it with the first row's code.
                this.epsgId = sist.EPSGID;
                num = this.FindRowIndex(this.epsgId);
                if (num != -1)
                {
                    this.SelectRow(num);
                }
                else
                {
                    this.SelectRow(0);
                }
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CountryItem selectedItem = (CountryItem)this.comboBox1.SelectedItem;
            if (selectedItem.Id != 0)
            {
                if (selectedItem.Id == -2)
                {
                    this.FilterGrid("(numId >= 32601 AND numId <= 32660) OR (numId >= 32701 AND numId <= 32760)", "");
                    this.SelectRow(0);
                }
                else if (selectedItem.Id == -3)
                {
                    this.FilterGrid("NOT numStatePlane IS NULL", "numStatePlane");
                    this.SelectRow(0);
                }
                else
                {
                    this.FilterGrid("numCountry = " + selectedItem.Id.ToString(), "");
                    this.SelectRow(0);
                }
            }
            else
            {
                this.FilterGrid("strCountry LIKE '*'", "");
                this.SelectRow(0);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads CurrentRow rather than the clicked cell, so whichever row is current is
            // stored. StoreSelection also sets DialogResult to OK before Close.
            this.StoreSelection();
            base.Close();
        }

        public string GetEPSGDescription(int EPSGID)
        {
            // Returns an empty string when the call yields null.
            object obj2 = Interface.InvokeGEMethod("CE_GetEPSGDescription", new object[] { EPSGID });
            if (obj2 == null)
            {
                return "";
            }
            return (string)obj2;
        }

        private void SelectRow(int rowIndex)
        {
            // Out-of-range indexes, including 0 on an empty grid, are ignored, so epsgId keeps its
            // previous value.
            if (rowIndex < 0 || rowIndex >= this.dataGridView1.Rows.Count)
            {
                return;
            }
            this.dataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
            this.dataGridView1.Rows[rowIndex].Selected = true;
            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowIndex].Cells[0];
            // Column 1 holds a boxed int because FilterGrid parses it, so this unboxing cast
            // matches.
            this.epsgId = (int)this.dataGridView1.CurrentRow.Cells[1].Value;
        }

        private void FilterGrid(string filter, string sort = "")
        {
            string[] objArray = Array.Empty<string>();
            // A null result leaves the current rows untouched. Otherwise the grid is rebuilt from
            // a flat array of three strings per row: country, EPSG id, grid name.
            object obj2 = Interface.InvokeGEMethod("CE_FilterGridData", new object[] { filter, sort });
            if (obj2 != null)
            {
                objArray = (string[])obj2;
                if (this.dataGridView1.Rows.Count > 0)
                {
                    this.dataGridView1.Rows.Clear();
                }
                // Whole rows only: 6 strings give 2 rows, and with 7 strings the extra one is
                // ignored.
                int num = objArray.Length / 3;
                if (num > 0)
                {
                    // Adds all blank rows at once; the loop below then fills them cell by cell.
                    this.dataGridView1.Rows.Add(num);
                }
                for (int i = 0; i < num; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        if (j == 1)
                        {
                            // The id column is stored as int so that FindRowIndex, SelectRow and
                            // StoreSelection can cast it back with (int).
                            this.dataGridView1.Rows[i].Cells[j].Value = int.Parse(objArray[(i * 3) + j].ToString());
                        }
                        else
                        {
                            this.dataGridView1.Rows[i].Cells[j].Value = objArray[(i * 3) + j];
                        }
                    }
                }
            }
        }

        private void TranslateUI()
        {
            // Without a loaded message document, the designer's English texts stay in place. Each
            // call passes the English fallback text after the message number.
            if (Interface._messageDoc != null)
            {
                base.Text = Functions.GetTranslatedMessage(297, "Select grid");
                this.btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
                this.btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
                this.label1.Text = Functions.GetTranslatedMessage(298, "Filter by country");
                this.strCountryDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(299, "Country or Region");
                this.strGridDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(300, "Grid Name");
                this.grpSearchCoordSyst.Text = Functions.GetTranslatedMessage(772, "Search coordinate system");
                this.lblFilterByKeyw.Text = Functions.GetTranslatedMessage(773, "Filter by keywords");
                this.lblSelWGS84Sys.Text = Functions.GetTranslatedMessage(774, "Select WGS84 coordinate system...");
                this.lblFilterSPCSCoordSys.Text = Functions.GetTranslatedMessage(775, "Filter SPCS coordinate systems");
                this.btnHelp.Text = Functions.GetTranslatedMessage(8, "Help...");
                this.toolTip.SetToolTip(this.btnSearch, Functions.GetTranslatedMessage(773, "Filter by keywords"));
                this.toolTip.SetToolTip(this.btnSelectWGS84CoordSyst, Functions.GetTranslatedMessage(774, "Select WGS84 coordinate system"));
                this.toolTip.SetToolTip(this.btnFilterSPCS, Functions.GetTranslatedMessage(775, "Filter SPCS coordinate systems"));
            }
        }

        private void Search()
        {
            // Surrounding blanks are trimmed, and a blank entry resets the grid to all countries.
            string text = this.txbSearch.Text.Trim();
            if (!string.IsNullOrEmpty(text))
            {
                int id;
                CountryItem selectedItem = (CountryItem)this.comboBox1.SelectedItem;
                string pattern = EscapeLikeValue(text);
                // The text always matches as a substring of grid name or country. If the whole
                // text is an integer it also matches an exact id, so "32633" can find that code
                // even when the name lacks it.
                if (!int.TryParse(text, out id))
                {
                    this.FilterGrid("strGrid LIKE '*" + pattern + "*' OR strCountry LIKE '*" + pattern + "*'", "");
                    this.SelectRow(0);
                    return;
                }
                this.FilterGrid("strGrid LIKE '*" + pattern + "*' OR strCountry LIKE '*" + pattern + "*' OR numID = " + id.ToString(), "");
                this.SelectRow(0);
            }
            else
            {
                this.FilterGrid("strCountry LIKE '*'", "");
                this.SelectRow(0);
            }
        }

        /// <summary>
        /// Escapes text before it is placed inside a quoted LIKE pattern. The characters *, %, [
        /// and ] are wrapped in brackets and a single quote is doubled, so the quote does not close
        /// the literal. For example, a*b' becomes a[*]b''.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    builder.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    builder.Append("''");
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Linear scan that returns the first row whose id equals epsg, or -1 when none does.
        /// </summary>
        private int FindRowIndex(int epsg)
        {
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                if ((int)this.dataGridView1.Rows[i].Cells[1].Value == epsg)
                {
                    return i;
                }
            }
            return -1;
        }

        private void StoreSelection()
        {
            // With no current row, the previous epsgId is kept, yet DialogResult is still set to
            // OK.
            if (this.dataGridView1.CurrentRow != null)
            {
                this.epsgId = (int)this.dataGridView1.CurrentRow.Cells[1].Value;
            }
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order added here (country, EPSG id, grid name) is what FilterGrid's index j
        /// and the Cells[1] reads rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSelectCoordSyst));
            this.btnHelp = new Button();
            this.grpSearchCoordSyst = new GroupBox();
            this.lblFilterSPCSCoordSys = new Label();
            this.lblSelWGS84Sys = new Label();
            this.btnFilterSPCS = new Button();
            this.btnSelectWGS84CoordSyst = new Button();
            this.lblFilterByKeyw = new Label();
            this.comboBox1 = new ComboBox();
            this.label1 = new Label();
            this.btnSearch = new Button();
            this.txbSearch = new TextBox();
            this.btnCancel = new Button();
            this.btnAccept = new Button();
            this.dataGridView1 = new DataGridView();
            this.strCountryDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.numIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.strGridDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.toolTip = new ToolTip(this.components);
            this.grpSearchCoordSyst.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.btnHelp.Anchor = AnchorStyles.None;
            this.btnHelp.ImeMode = ImeMode.NoControl;
            this.btnHelp.Location = new Point(0x1b6, 0x240);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(0x4b, 0x1c);
            this.btnHelp.TabIndex = 0x38;
            this.btnHelp.Text = "Help...";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.grpSearchCoordSyst.Anchor = AnchorStyles.None;
            this.grpSearchCoordSyst.Controls.Add(this.lblFilterSPCSCoordSys);
            this.grpSearchCoordSyst.Controls.Add(this.lblSelWGS84Sys);
            this.grpSearchCoordSyst.Controls.Add(this.btnFilterSPCS);
            this.grpSearchCoordSyst.Controls.Add(this.btnSelectWGS84CoordSyst);
            this.grpSearchCoordSyst.Controls.Add(this.lblFilterByKeyw);
            this.grpSearchCoordSyst.Controls.Add(this.comboBox1);
            this.grpSearchCoordSyst.Controls.Add(this.label1);
            this.grpSearchCoordSyst.Controls.Add(this.btnSearch);
            this.grpSearchCoordSyst.Controls.Add(this.txbSearch);
            this.grpSearchCoordSyst.Location = new Point(7, 430);
            this.grpSearchCoordSyst.Name = "grpSearchCoordSyst";
            this.grpSearchCoordSyst.Size = new Size(0x1fa, 0x7d);
            this.grpSearchCoordSyst.TabIndex = 0x37;
            this.grpSearchCoordSyst.TabStop = false;
            this.grpSearchCoordSyst.Text = "Search coordinate system";
            this.lblFilterSPCSCoordSys.Anchor = AnchorStyles.None;
            this.lblFilterSPCSCoordSys.ImeMode = ImeMode.NoControl;
            this.lblFilterSPCSCoordSys.Location = new Point(0x100, 0x54);
            this.lblFilterSPCSCoordSys.Name = "lblFilterSPCSCoordSys";
            this.lblFilterSPCSCoordSys.Size = new Size(0xc1, 0x24);
            this.lblFilterSPCSCoordSys.TabIndex = 0x31;
            this.lblFilterSPCSCoordSys.Text = "Filter SPCS coordinate systems";
            this.lblFilterSPCSCoordSys.TextAlign = ContentAlignment.MiddleRight;
            this.lblSelWGS84Sys.Anchor = AnchorStyles.None;
            this.lblSelWGS84Sys.ImeMode = ImeMode.NoControl;
            this.lblSelWGS84Sys.Location = new Point(11, 0x51);
            this.lblSelWGS84Sys.Name = "lblSelWGS84Sys";
            this.lblSelWGS84Sys.Size = new Size(0xb9, 0x2b);
            this.lblSelWGS84Sys.TabIndex = 0x30;
            this.lblSelWGS84Sys.Text = "Select WGS84 coordinate system...";
            this.lblSelWGS84Sys.TextAlign = ContentAlignment.MiddleRight;
            this.btnFilterSPCS.Anchor = AnchorStyles.None;
            this.btnFilterSPCS.Image = (Image) SOLRERO.Properties.Resources.usa;
            this.btnFilterSPCS.ImeMode = ImeMode.NoControl;
            this.btnFilterSPCS.Location = new Point(0x1ca, 0x5b);
            this.btnFilterSPCS.Name = "btnFilterSPCS";
            this.btnFilterSPCS.Size = new Size(0x1c, 0x1c);
            this.btnFilterSPCS.TabIndex = 0x2f;
            this.btnFilterSPCS.UseVisualStyleBackColor = true;
            this.btnFilterSPCS.Click += new EventHandler(this.btnFilterSPCS_Click);
            this.btnSelectWGS84CoordSyst.Anchor = AnchorStyles.None;
            this.btnSelectWGS84CoordSyst.AutoSize = true;
            this.btnSelectWGS84CoordSyst.Image = (Image) SOLRERO.Properties.Resources.world2;
            this.btnSelectWGS84CoordSyst.ImeMode = ImeMode.NoControl;
            this.btnSelectWGS84CoordSyst.Location = new Point(0xca, 0x58);
            this.btnSelectWGS84CoordSyst.Name = "btnSelectWGS84CoordSyst";
            this.btnSelectWGS84CoordSyst.Size = new Size(0x1c, 0x1c);
            this.btnSelectWGS84CoordSyst.TabIndex = 0x2e;
            this.btnSelectWGS84CoordSyst.UseVisualStyleBackColor = true;
            this.btnSelectWGS84CoordSyst.Click += new EventHandler(this.btnSelectWGS84CoordSyst_Click);
            this.lblFilterByKeyw.Anchor = AnchorStyles.None;
            this.lblFilterByKeyw.AutoSize = true;
            this.lblFilterByKeyw.ImeMode = ImeMode.NoControl;
            this.lblFilterByKeyw.Location = new Point(0x100, 0x1d);
            this.lblFilterByKeyw.Name = "lblFilterByKeyw";
            this.lblFilterByKeyw.Size = new Size(0x5e, 13);
            this.lblFilterByKeyw.TabIndex = 7;
            this.lblFilterByKeyw.Text = "Filter by keywords:";
            this.comboBox1.Anchor = AnchorStyles.None;
            this.comboBox1.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(15, 0x30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0xd7, 0x15);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(12, 0x1d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x54, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Filter by country:";
            this.btnSearch.Anchor = AnchorStyles.None;
            this.btnSearch.BackColor = SystemColors.GradientActiveCaption;
            this.btnSearch.Image = (Image) SOLRERO.Properties.Resources.search;
            this.btnSearch.ImeMode = ImeMode.NoControl;
            this.btnSearch.Location = new Point(0x1c9, 0x2c);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x1c, 0x1c);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.txbSearch.Anchor = AnchorStyles.None;
            this.txbSearch.Location = new Point(0x103, 0x30);
            this.txbSearch.Name = "txbSearch";
            this.txbSearch.Size = new Size(0xc3, 20);
            this.txbSearch.TabIndex = 5;
            this.txbSearch.KeyDown += new KeyEventHandler(this.txbSearch_KeyDown);
            this.btnCancel.Anchor = AnchorStyles.None;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new Point(0x159, 0x240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x49, 0x1c);
            this.btnCancel.TabIndex = 0x36;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnAccept.Anchor = AnchorStyles.None;
            this.btnAccept.ImeMode = ImeMode.NoControl;
            this.btnAccept.Location = new Point(0xfb, 0x240);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(0x4c, 0x1c);
            this.btnAccept.TabIndex = 0x35;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = AnchorStyles.None;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = style;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.strCountryDataGridViewTextBoxColumn, this.numIdDataGridViewTextBoxColumn, this.strGridDataGridViewTextBoxColumn });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = style2;
            this.dataGridView1.Location = new Point(6, 6);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = style3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x1fc, 0x198);
            this.dataGridView1.TabIndex = 0x34;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.strCountryDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.strCountryDataGridViewTextBoxColumn.FillWeight = 30f;
            this.strCountryDataGridViewTextBoxColumn.HeaderText = "Country or Region";
            this.strCountryDataGridViewTextBoxColumn.Name = "strCountryDataGridViewTextBoxColumn";
            this.strCountryDataGridViewTextBoxColumn.ReadOnly = true;
            this.numIdDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.numIdDataGridViewTextBoxColumn.FillWeight = 10f;
            this.numIdDataGridViewTextBoxColumn.HeaderText = "EPSG";
            this.numIdDataGridViewTextBoxColumn.Name = "numIdDataGridViewTextBoxColumn";
            this.numIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.strGridDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.strGridDataGridViewTextBoxColumn.FillWeight = 60f;
            this.strGridDataGridViewTextBoxColumn.HeaderText = "Grid Name";
            this.strGridDataGridViewTextBoxColumn.Name = "strGridDataGridViewTextBoxColumn";
            this.strGridDataGridViewTextBoxColumn.ReadOnly = true;
            base.AcceptButton = this.btnAccept;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x209, 0x268);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.grpSearchCoordSyst);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccept);
            base.Controls.Add(this.dataGridView1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSelectCoordSyst";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select coordinate system";
            this.grpSearchCoordSyst.ResumeLayout(false);
            this.grpSearchCoordSyst.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
        }

        public int EPSG
        {
            get => 
                this.epsgId;
            // Selects the row with the given code, or row 0 if it is not shown. Row 0's code then
            // overwrites the value just assigned; on an empty grid the assigned value stays.
            set
            {
                this.epsgId = value;
                int rowIndex = this.FindRowIndex(this.epsgId);
                if (rowIndex == -1)
                {
                    rowIndex = 0;
                }
                this.SelectRow(rowIndex);
            }
        }

        /// <summary>
        /// A combo box entry whose ToString returns Name, so the list shows that name while Id
        /// picks the filter.
        /// </summary>
        private class CountryItem
        {
            public string Name;
            public int Id;

            public CountryItem(string name, int id)
            {
                this.Id = id;
                this.Name = name;
            }

            public override string ToString() => 
                this.Name;
        }
    }
}
