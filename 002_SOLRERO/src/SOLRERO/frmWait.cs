/*
 * Small modeless window shown while long work runs. The caller sets Message, shows the form and
 * keeps pumping messages (Application.DoEvents) while it works, reading Canceled between steps.
 * The Cancel button only raises Canceled; the caller decides when to stop and closes the form
 * itself. BtnCancelVisible hides the button for work that cannot be interrupted.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmWait : Form
    {
        private bool canceled;

        public frmWait()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
        }

        /// <summary>
        /// Text shown above the progress bar; the label is repainted at once, because the caller
        /// usually keeps the UI thread busy right after setting it.
        /// </summary>
        public string Message
        {
            set
            {
                lblMessage.Text = value;
                lblMessage.Refresh();
            }
        }

        /// <summary>
        /// Set by the Cancel button; callers reset it to false before each new run.
        /// </summary>
        public bool Canceled
        {
            get { return canceled; }
            set
            {
                canceled = value;
                btnCancel.Enabled = !value;
            }
        }

        public bool BtnCancelVisible
        {
            set { btnCancel.Visible = value; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Canceled = true;
        }
    }
}
