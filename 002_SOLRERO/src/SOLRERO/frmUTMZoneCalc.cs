/*
 * Finds the UTM zone of a longitude. Zones are 6 degrees wide and counted eastwards from 180° W,
 * so zone = (longitude + 180) / 6 + 1, truncated: 2.35° gives 31 and -3.7° gives 30. The zone is
 * shown as the longitude is typed and is read from m_utmZone after an OK. Longitude 180 belongs to
 * zone 60, so the result always lies in the 1–60 range the callers' NumericUpDown accepts.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmUTMZoneCalc : Form
    {
        /// <summary>
        /// Zone of the longitude in the box, kept up to date as it changes.
        /// </summary>
        public decimal m_utmZone;

        public frmUTMZoneCalc()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
            {
                lblLongitude.Text = Functions.GetTranslatedMessage(670, "Longitude");
                btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
            UpdateZone();
        }

        private void UpdateZone()
        {
            int zone = (int)(((double)numLongitude.Value + 180) / 6.0 + 1);
            if (zone > 60)
                zone = 60;
            m_utmZone = zone;
            lblZoneValue.Text = zone.ToString();
        }

        private void numLongitude_ValueChanged(object sender, EventArgs e)
        {
            UpdateZone();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UpdateZone();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
