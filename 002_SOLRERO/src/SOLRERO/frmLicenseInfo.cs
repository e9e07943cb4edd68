/*
 * Shows a read-only grid of license entries built from one comma-separated string, with four
 * fields per row: a program ID shown as its program name, a login timestamp reformatted for the
 * interface language, a user name shown as is, and an in-use flag shown as a translated yes or no.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace SOLRERO
{
    public partial class frmLicenseInfo : Form
    {
        public frmLicenseInfo(string licenseInfo)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes to the column objects that
            // call creates. When Interface._messageDoc is null, the designer captions stay.
            setLanguage();
            fillTable(licenseInfo);
        }

        private void setLanguage(){
           if (Interface._messageDoc != null)
                {
                    this.Text = Functions.GetTranslatedMessage(1401, "Licenses Information");
                    LicenseType.HeaderText = Functions.GetTranslatedMessage(1402, "License Type");
                    LogInDate.HeaderText = Functions.GetTranslatedMessage(1403, "Login Date");
                    UserName.HeaderText = Functions.GetTranslatedMessage(1404, "User Name");
                    InUse.HeaderText = Functions.GetTranslatedMessage(1405, "In Use");               
                }
        }

        private void frmLicenseInfo_Load(object sender, EventArgs e)
        {

        }

        private void fillTable(string licenseInfo)
        {
            string[] items = licenseInfo.Split(',');
            // Integer division drops an incomplete last group, so 9 items give 2 rows and the
            // ninth item is never shown.
            int nItems = items.Length/4;
            int nCell;
            dataGridView1.Rows.Add(nItems);
            CultureInfo culture;
            if (Interface.GetLang() == "es")
            {
                culture = new CultureInfo("es");
            }
            else
            {
                culture = new CultureInfo("en-US");
            }
            for (int i = 0; i < nItems; i++)
            {

                for (int j = 0; j < 4; j++)
                {

                    // Turns row and column into an index into items. For example, row 2, column 1
                    // reads items[9].
                    nCell = i * 4 + j;
                    string value = items[nCell].ToString();

                    int programID = 0;
                    // If the text is not an integer, programID stays 0. Only column 0 uses it.
                    int.TryParse(value, out programID);
                    switch (j)
                    {
                        case 0:
                            this.dataGridView1.Rows[i].Cells[j].Value = Interface.GetProgramInfo(programID).ProgramName;
                            break;
                        case 1:
                            DateTime d;
                            // The stored timestamp is read as day/month/year with a 24-hour clock.
                            // If it matches, it is rewritten as the full weekday, day, month name,
                            // year and hours:minutes in Spanish or US English; otherwise the raw
                            // text is shown.
                            if (DateTime.TryParseExact(items[nCell].ToString(), "dd/MM/yyyy HH:mm:ss", new CultureInfo("en-GB"), DateTimeStyles.None, out d))
                            {
                                value = d.ToString("dddd, d MMMM yyyy HH:mm", culture);
                            }
                            this.dataGridView1.Rows[i].Cells[j].Value = value;
                            break;
                        case 3:
                            // Only the exact text "True" counts as in use. Any other value,
                            // including "true", shows the No message.
                            this.dataGridView1.Rows[i].Cells[j].Value = (value == "True") ? Functions.GetTranslatedMessage(1399, "Yes") : Functions.GetTranslatedMessage(1400, "No");
                            break;
                        default:
                            this.dataGridView1.Rows[i].Cells[j].Value = value;
                            break;

                    }
                }
            }
        }
    }
}
