/*
 * Shows an error-report dialog and mails its text to a support address over SMTP when the user
 * sends it. The text box is prefilled with the error description, the details and system
 * information, and the user can edit it. The constructor stores the two messages, and the Load
 * handler reads them to build the report, so they must be set before the form is shown. The
 * optional reply address is enabled by the checkbox, checked before sending, and used both as the
 * sender and in the body. A status label appears when the send button gains focus, and each
 * outcome of the click handler hides it again.
 */
using DevComponents.DotNetBar;
using ns1;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SOLRERO
{
	public class frmError : Form
	{
		/// <summary>
		/// Short description placed first in the report; only the Load handler reads it.
		/// </summary>
		private string errorMsg;

		private string detailedErrorMsg;

		private IContainer components;

		private PanelEx panelEx1;

		private CheckBox chkNotification;

		private TextBox txbEmail;

		private Label label1;

		private Label label2;

		private TextBox txbErrorDetails;

		private Button btnSendError;

		private Button btnCancel;

		private OpenFileDialog openFileDialog1;

		private Label lblSendingError;

		private ToolTip toolTip1;

		/// <summary>
		/// InitializeComponent must run before ApplyTranslations, which writes into the controls it
		/// creates.
		/// </summary>
		public frmError(string errorMsg, string detailedErrorMsg)
		{
			this.InitializeComponent();
			this.errorMsg = errorMsg;
			this.detailedErrorMsg = detailedErrorMsg;
			this.ApplyTranslations();
		}

		public bool ValidateEmail(string sEmail)
		{
			Match match = new Regex("\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*").Match(sEmail);
			bool result;
			if (!match.Success)
			{
				result = false;
			}
			else if (match.Value.Equals(sEmail))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The address is checked only when the user asked for a notification; with the box
		/// unchecked the report goes out from a fixed no-reply sender built from the product name.
		/// </summary>
		private void btnSendError_Click(object sender, EventArgs e)
		{
			if (this.chkNotification.Checked)
			{
				if (!this.ValidateEmail(this.txbEmail.Text))
				{
					this.lblSendingError.Visible = false;
					MessageBox.Show(this, Functions.GetTranslatedMessage(356, "Please type a valid email address"), Functions.GetTranslatedMessage(331, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// Any exception, whether from building an address or from the SMTP send, lands in the
			// catch, which hides the status label and shows the support contact instead of closing
			// the form.
			try
			{
				using (MailMessage message = new MailMessage())
				{
				MailAddress from;
				if (this.chkNotification.Checked)
				{
					from = new MailAddress(this.txbEmail.Text);
				}
				else
				{
					from = new MailAddress("noreply@" + Class27.MAINPRODUCTLNAME + ".com");
				}
				message.From = from;
				message.To.Add("support@" + Class27.MAINPRODUCTLNAME + ".com");
				message.Subject = Class27.MAINPRODUCTNAME + " RTE Error Notification";
				message.Body = this.txbErrorDetails.Text;
				// Appending the address keeps it in the report text as well as in the From header.
				if (this.chkNotification.Checked)
				{
					message.Body = message.Body + "\r\nNotification Email: " + this.txbEmail.Text;
				}
				message.IsBodyHtml = false;
				using (SmtpClient smtpClient = new SmtpClient("sm14.internetmailserver.net"))
				{
				// Port and SSL settings apply to this client only; Send is synchronous and blocks
				// the UI thread until the server accepts the message or fails.
				smtpClient.Port = 587;
				smtpClient.EnableSsl = true;
				smtpClient.Credentials = new NetworkCredential("support@" + Class27.MAINPRODUCTLNAME + ".com", Properties.Settings.Default.SupportMailPassword);
				smtpClient.Send(message);
				this.lblSendingError.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(357, "Error report successfully sent."), Functions.GetTranslatedMessage(358, "Error Report"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The form closes only after a successful send; on failure it stays open so the
				// user can try again.
				base.Close();
				}
				}
			}
			catch
			{
				this.lblSendingError.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(474, "An error as occurred sending information.") + "\n" + Functions.GetTranslatedMessage(475, "Please be sure you have a valid Internet connection.") + "\n" + Functions.GetTranslatedMessage(476, "You can contact us at") + " support@" + Class27.MAINPRODUCTLNAME + ".com", Functions.GetTranslatedMessage(331, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Builds the report as four sections separated by dashed rules: the description heading
		/// with errorMsg, the details heading with detailedErrorMsg, the system information, and a
		/// prompt under which the user types extra text that is sent as part of the body.
		/// </summary>
		private void frmError_Load(object sender, EventArgs e)
		{
			string text = Functions.GetTranslatedMessage(360, "DESCRIPTION") + ":\r\n\r\n";
			text += this.errorMsg;
			text += "\r\n\r\n-----------------------------------------\r\n";
			text = text + Functions.GetTranslatedMessage(361, "ERROR DETAILS") + ":\r\n\r\n";
			text += this.detailedErrorMsg;
			text += "\r\n\r\n-----------------------------------------\r\n";
			text += Functions.GetSystemInformation();
			text += "\r\n\r\n-----------------------------------------\r\n";
			text = text + Functions.GetTranslatedMessage(362, "PLEASE TYPE ADDITIONAL INFORMATION BELOW IF REQUIRED") + ":\r\n\r\n";
			this.txbErrorDetails.Text = text;
		}

		private void chkNotification_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkNotification.Checked)
			{
				this.txbEmail.Enabled = true;
			}
			else
			{
				this.txbEmail.Enabled = false;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Enter fires when the button takes focus, before its Click handler runs, so the label is
		/// set visible for the duration of the send.
		/// </summary>
		private void btnSendError_Enter(object sender, EventArgs e)
		{
			this.lblSendingError.Visible = true;
		}

		/// <summary>
		/// Runs only when a message document is loaded; otherwise the texts set from resources in
		/// InitializeComponent stay in place.
		/// </summary>
		private void ApplyTranslations()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(120, "");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				this.btnSendError.Text = Functions.GetTranslatedMessage(121, "");
				this.toolTip1.SetToolTip(this.btnSendError, Functions.GetTranslatedMessage(122, ""));
				this.chkNotification.Text = Functions.GetTranslatedMessage(123, "");
				this.label1.Text = Functions.GetTranslatedMessage(124, "");
				this.label2.Text = Functions.GetTranslatedMessage(113, "");
				this.lblSendingError.Text = Functions.GetTranslatedMessage(114, "");
				// The panel text is assembled with markup tags for bold, font colour and
				// paragraphs around the translated sentences.
				this.panelEx1.Text = "<b>" + Functions.GetTranslatedMessage(760, "An unexpected error has occurred.") + "</b>" + Functions.GetTranslatedMessage(761, "Please send us the error details bellow to fix the problem. Your information will be kept confidential. You can also contact us at") + " <font color=\"#4BACC6\">support@supportdesk.example</font>.<p></p><p>" + Functions.GetTranslatedMessage(762, "You can type additional information in the text box below.") + "</p>";
				this.toolTip1.SetToolTip(this.txbEmail, Functions.GetTranslatedMessage(118, ""));
				this.toolTip1.SetToolTip(this.txbErrorDetails, Functions.GetTranslatedMessage(119, ""));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, applies their layout and default texts from the form's resources,
		/// and wires the Load, click, focus and checkbox handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmError));
			this.panelEx1 = new PanelEx();
			this.chkNotification = new CheckBox();
			this.txbEmail = new TextBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.txbErrorDetails = new TextBox();
			this.btnSendError = new Button();
			this.btnCancel = new Button();
			this.openFileDialog1 = new OpenFileDialog();
			this.lblSendingError = new Label();
			this.toolTip1 = new ToolTip(this.components);
			this.SuspendLayout();
			this.panelEx1.CanvasColor = SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			resources.ApplyResources(this.panelEx1, "panelEx1");
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Style.Alignment = StringAlignment.Center;
			this.panelEx1.Style.BackColor1.Color = SystemColors.Control;
			this.panelEx1.Style.BackColor2.Color = SystemColors.Control;
			this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.Color = SystemColors.ControlText;
			this.panelEx1.Style.GradientAngle = 90;
			resources.ApplyResources(this.chkNotification, "chkNotification");
			this.chkNotification.Name = "chkNotification";
			this.chkNotification.UseVisualStyleBackColor = true;
			this.chkNotification.CheckedChanged += new EventHandler(this.chkNotification_CheckedChanged);
			resources.ApplyResources(this.txbEmail, "txbEmail");
			this.txbEmail.Name = "txbEmail";
			this.toolTip1.SetToolTip(this.txbEmail, resources.GetString("txbEmail.ToolTip"));
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.txbErrorDetails.BackColor = SystemColors.Window;
			resources.ApplyResources(this.txbErrorDetails, "txbErrorDetails");
			this.txbErrorDetails.Name = "txbErrorDetails";
			this.toolTip1.SetToolTip(this.txbErrorDetails, resources.GetString("txbErrorDetails.ToolTip"));
			resources.ApplyResources(this.btnSendError, "btnSendError");
			this.btnSendError.Name = "btnSendError";
			this.btnSendError.TabStop = false;
			this.toolTip1.SetToolTip(this.btnSendError, resources.GetString("btnSendError.ToolTip"));
			this.btnSendError.UseVisualStyleBackColor = true;
			this.btnSendError.Click += new EventHandler(this.btnSendError_Click);
			this.btnSendError.Enter += new EventHandler(this.btnSendError_Enter);
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.openFileDialog1.FileName = "openFileDialog1";
			resources.ApplyResources(this.lblSendingError, "lblSendingError");
			this.lblSendingError.ForeColor = Color.RoyalBlue;
			this.lblSendingError.Name = "lblSendingError";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lblSendingError);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnSendError);
			base.Controls.Add(this.txbErrorDetails);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.txbEmail);
			base.Controls.Add(this.chkNotification);
			base.Controls.Add(this.panelEx1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "frmError";
			base.ShowInTaskbar = false;
			base.Load += new EventHandler(this.frmError_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
