/*
 * Shows an HTML text, such as the privacy policy, in an embedded browser under the given title.
 * The form is modeless; its Close button and the window's close box both dispose it, which lets
 * the caller create a new one on the next request.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmMessageHTML : Form
    {
        public frmMessageHTML(string title, string html)
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
                btnClose.Text = Functions.GetTranslatedMessage(5, "OK");
            this.Text = title;
            webBrowser.DocumentText = html;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
