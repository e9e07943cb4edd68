/*
 * Logs the computer in to the user's licence account with the licence key received on purchase.
 * The key must decode to at least the three colon-separated fields the licence check reads, and
 * the licence service must accept it: ValidateUser has to answer Success (0). Only then is the key
 * stored as LICENSEKEY and the form closed with OK; every refusal, unreadable key or service error
 * is reported and leaves the form open, and Cancel closes it without storing anything.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmAccountLogIn : Form
    {
        public frmAccountLogIn()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
            {
                btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string key = txtLicenseKey.Text.Trim();

            // Decrypt throws on text that is not a key at all, which counts as an invalid key.
            bool readable;
            try
            {
                readable = Interface.Decrypt(key).Split(':').Length >= 3;
            }
            catch
            {
                readable = false;
            }
            if (!readable)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(1880, "Invalid access key."), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int r;
            try
            {
                Cursor = Cursors.WaitCursor;
                LicenseService.LicenseServiceClass ls = new LicenseService.LicenseServiceClass();
                ls.Timeout = 60000;
                r = ls.ValidateUser(key);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            if (r != (int)Interface.LicenseErrorStatus.Success)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(1388, "Not licensed") + " Error " + ((Interface.LicenseErrorStatus)r).ToString() + ".", Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Interface.SetLicenseKey("LICENSEKEY", key);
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
