/*
 * Modeless "chat with us" window. Each message the user sends goes to the support team by e-mail
 * through Interface.SendMail, with the user's address as sender so support can reply, and is
 * added to the conversation box with the time it was sent; a message that could not be sent is
 * marked as such and stays in the input box so it can be sent again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmChat : Form
    {
        public frmChat()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(1964, "Chat with us");
                lblEmail.Text = Functions.GetTranslatedMessage(1948, "Email:");
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string email = txtEmail.Text.Trim();
            string message = txtMessage.Text.Trim();
            if (!Interface.ValidateEmail(email))
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(356, "Email is not valid."), Functions.GetTranslatedMessage(231, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (message.Length == 0)
                return;

            Cursor = Cursors.WaitCursor;
            bool sent = Interface.SendMail(email, "to" + c_Constants.MAINPRODUCTLNAME + "@mail.example", c_Constants.MAINPRODUCTNAME + " Chat", message, new List<string>());
            Cursor = Cursors.Default;

            txtConversation.AppendText(DateTime.Now.ToShortTimeString() + " " + email + (sent ? "" : " (not sent)") + ":\r\n" + message + "\r\n\r\n");
            if (sent)
                txtMessage.Clear();
            txtMessage.Focus();
        }
    }
}
