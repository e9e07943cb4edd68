/*
 * Shows an error report that the user can edit, then e-mails it over SMTP. The constructor stores
 * the error texts and translates the labels. The Load handler then joins the error, the technical
 * details, system information and an empty notes header into the editable box. Sending uses
 * whatever that box holds at click time, so the user's edits and deletions are what gets mailed.
 * Ticking the auto-send box enables the address field, which must then pass ValidateEmail; that
 * address becomes the sender and is appended to the body.
 */
using System;
using System.Net.Mail;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmError : Form
    {
        /// <summary>
        /// Held from construction until OnFormLoad builds the report text; nothing else reads them.
        /// </summary>
        private string errorMessage;
        private string detailedErrorMessage;

        public frmError(string errorMsg, string detailedErrorMsg)
        {
            InitializeComponent();

            this.errorMessage = errorMsg;
            this.detailedErrorMessage = detailedErrorMsg;

            // Must follow InitializeComponent, because it writes to the controls created there.
            ApplyTranslation();
        }

        private void cbAutomaticallySend_CheckedChanged(object sender, EventArgs e)
        {
        }

        public bool ValidateEmail(string sEmail)
        {
            Regex rx = new Regex(@"^[-a-zA-Z0-9][-.a-zA-Z0-9]{0,254}@" + @"[a-zA-Z0-9][-.a-zA-Z0-9]{0,254}\.[a-zA-Z]{2,10}$");

            var mat = rx.Match(sEmail);
            if (mat.Success && mat.Value.Equals(sEmail))
            {
                return true;
            }

            return false;
        }

        private void OnSendClick(object sender, EventArgs e)
        {
            // The address is checked only when auto-send is ticked; otherwise the field is ignored
            // and a fixed sender is used.
            if (cbAutomaticallySend.Checked && !ValidateEmail(tbEmail.Text))
            {
                // The sending label, shown by OnInput when the Send button gets focus, is hidden
                // on every exit path.
                lblSendReport.Visible = false;
                DialogResult dlgRes = MessageBox.Show(this, Functions.GetTranslatedMessage(356, "Email is not valid."), Functions.GetTranslatedMessage(331, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Create the message
                using (MailMessage mail = new MailMessage())
                using (SmtpClient smtp = new SmtpClient("smtp.gmail.com"))
                {

                    // Set the sender
                    if (cbAutomaticallySend.Checked)
                    {
                        // Only reached with a validated address, which is also appended to the body
                        // below.
                        mail.From = new MailAddress(tbEmail.Text);
                    }
                    else
                    {
                        mail.From = new MailAddress("noreply." + c_Constants.MAINPRODUCTLNAME + "dump91@mail.example");
                    }

                    // Set the recipient 
                    mail.To.Add("" + c_Constants.MAINPRODUCTLNAME + "dump91@mail.example");

                    // Add the Subject
                    mail.Subject = c_Constants.MAINPRODUCTNAME + " Error";

                    // Add the Body
                    mail.Body = tbError.Text;

                    // The address is added after the report text, so it is kept even if the user
                    // cleared the box.
                    if (cbAutomaticallySend.Checked)
                    {
                        mail.Body += "\n\nReporter Email: " + tbEmail.Text;
                    }

                    // Not HTML :(
                    mail.IsBodyHtml = false;

                    // Configure STMP-server
                    smtp.Port = 587;
                    smtp.EnableSsl = true;
                    smtp.Credentials = new NetworkCredential("" + c_Constants.MAINPRODUCTLNAME + "dump91@mail.example", Properties.Settings.Default.ErrorReportMailPassword);

                    // Send the mail
                    smtp.Send(mail);

                    lblSendReport.Visible = false;
                    DialogResult res = MessageBox.Show(this, Functions.GetTranslatedMessage(357, "Error message has been reported successfully."), Functions.GetTranslatedMessage(358, "Success"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The dialog closes only after a successful send; on failure it stays open so the
                    // user can retry or cancel.
                    this.Close();
                }
            }
            catch
            {
                // Any exception from building the addresses or sending lands here; the user sees a
                // warning and the form stays open.
                lblSendReport.Visible = false;
                DialogResult dlgRes = MessageBox.Show(this
                    , Functions.GetTranslatedMessage(474, "Error message could not be sent.") + "\nPlease close CADEARTH and re-install.\n" + c_Constants.MAINPRODUCTLNAME + "dump91@mail.example"
                    , Functions.GetTranslatedMessage(331, "Warning")
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning);
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Sections are separated by "--" lines, and the text ends with the Additional Info
            // header, so notes the user types follow it and are sent with the report.
            string str = Functions.GetTranslatedMessage(360, "Error: ");

            str += "\n";
            str += this.errorMessage;
            str += "\n--\n";

            str += Functions.GetTranslatedMessage(361, "Technical Details:") + "\n";
            str += this.detailedErrorMessage;
            str += "\n--\n";

            str += Functions.GetSystemInformation();
            str += "\n--\n";

            str += Functions.GetTranslatedMessage(362, "Additional Info:") + "\n";

            this.tbError.Text = str;
        }

        private void cbAutomaticallySend_CheckedChanged_1(object sender, EventArgs e)
        {
            // Keeps the address field editable only while auto-send is ticked, in step with the
            // check in OnSendClick.
            if (cbAutomaticallySend.Checked)
            {
                tbEmail.Enabled = true;
            }
            else
            {
                tbEmail.Enabled = false;
            }
        }

        private void OnCancel(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnInput(object sender, EventArgs e)
        {
            lblSendReport.Visible = true;
        }

        #region Utility Functions

        private void ApplyTranslation()
        {
            // When Interface._messageDoc is null, the texts from the form's resources are left
            // unchanged.
            if (Interface._messageDoc == null)
                return;

            base.Text = Functions.GetTranslatedMessage(120, "Submit Error Report");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            btnSend.Text = Functions.GetTranslatedMessage(121, "Send");
            toolTipError.SetToolTip(btnSend, Functions.GetTranslatedMessage(122, "Sends error report"));
            cbAutomaticallySend.Text = Functions.GetTranslatedMessage(123, "Automatically Send Report:");
            lblSharePrivacy.Text = Functions.GetTranslatedMessage(124, "Share your privacy with us:");
            lblEmail.Text = Functions.GetTranslatedMessage(113, "Email");
            lblSendReport.Text = Functions.GetTranslatedMessage(114, "Sending error report");
            // The DotNetBar panel renders this markup, so the bold, larger title and the line
            // breaks come from the tags around the translated texts.
            pnlHeader.Text = @"<b><font size=""+1"">" 
                + Functions.GetTranslatedMessage(760, "Sorry for the inconvenience") 
                + "</font></b><br/>" 
                + Functions.GetTranslatedMessage(761, "CADEARTH ran into a problem and needs to close. We have sent the error report.") 
                + "<br/>" 
                + Functions.GetTranslatedMessage(762, "You will be logged into the anticipations program if you activated your autosend privacy option.") 
                + "<br/>";

            toolTipError.SetToolTip(tbEmail, Functions.GetTranslatedMessage(118, "Your private information is always secured in CADEARTH."));
            toolTipError.SetToolTip(tbError, Functions.GetTranslatedMessage(119, "You may delete all or partial text above which includes private information."));
        }

        #endregion
    }
}
