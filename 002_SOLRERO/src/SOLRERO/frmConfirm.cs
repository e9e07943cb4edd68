/*
 * Informs the user once and offers to stop showing the same hint. The caller sets Title and
 * Message, shows the form modally and afterwards reads DoNotShowAgain, which is simply the state
 * of the check box when the form closed, however it was closed; storing the choice is the
 * caller's job.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmConfirm : Form
    {
        public frmConfirm()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
                btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
        }

        public string Title
        {
            set { this.Text = value; }
        }

        public string Message
        {
            set { lblMessage.Text = value; }
        }

        public bool DoNotShowAgain
        {
            get { return chkDoNotShowAgain.Checked; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
