/*
 * Lets a user email a feature request with optional attachments to the product's support mailbox
 * over authenticated SMTP. The constructor builds the controls, applies translations, then stores
 * the CAD version that btnSendError_Click appends to the body. Attachments are kept only as file
 * paths in lboxAttachments; the attach and remove handlers keep that list in step with the enabled
 * state of the list and the remove button, and sending turns each path into a mail attachment.
 * lblSendingMessage appears when the send button gains focus and is hidden again on every outcome
 * of the send handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SOLRERO
{
	public class frmRequestFeature : Form
	{
		/// <summary>
		/// Appended after the system information as the CAD platform line of each message.
		/// </summary>
		private string cadVersion;

		private IContainer components;

		private PanelEx panelEx1;

		private TextBox txbEmail;

		private Label label1;

		private Button btnAttachFiles;

		private Label label2;

		private TextBox txbMessageDetails;

		private Button btnSendError;

		private Button btnCancel;

		private ListBox lboxAttachments;

		private Button btnRemoveFile;

		private OpenFileDialog openFileDialog;

		private Label lblSendingMessage;

		private ToolTip toolTip;

		/// <summary>
		/// InitializeComponent must run first, because TranslateControls writes into the controls
		/// it creates and replaces the resource texts it applied.
		/// </summary>
		public frmRequestFeature(string cadVersion)
		{
            this.InitializeComponent();
            this.TranslateControls();
            this.cadVersion = cadVersion;
		}

		public bool ValidateEmail(string sEmail)
		{
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*");
			System.Text.RegularExpressions.Match match = regex.Match(sEmail);
			return match.Success && match.Value.Equals(sEmail);
		}

		private void btnSendError_Click(object sender, EventArgs e)
		{
			string text = this.txbEmail.Text;
			if (string.IsNullOrEmpty(text))
			{
				// A blank sender is allowed and replaced with a noreply address built from the
				// product name constant; a non-blank but invalid address stops the send.
				text = "noreply@" + c_Constants.MAINPRODUCTLNAME + ".com";
			}
			else if (!this.ValidateEmail(text))
			{
				this.lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(466, "Please type a valid email address in the 'From:' text box"), Functions.GetTranslatedMessage(467, "Invalid email address"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (string.IsNullOrEmpty(this.txbMessageDetails.Text))
			{
				this.lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(468, "Please type a description in the 'Message:' text box"), Functions.GetTranslatedMessage(469, "Empty message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			try
			{
				MailMessage mailMessage = new MailMessage();
				SmtpClient smtpClient = new SmtpClient("sm14.internetmailserver.net");
				mailMessage.From = new MailAddress(text);
				mailMessage.To.Add("support@" + c_Constants.MAINPRODUCTLNAME + ".com");
				mailMessage.Subject = c_Constants.MAINPRODUCTNAME + " " + Functions.GetTranslatedMessage(470, "Feature Request");
				// The body is the user's text, a dashed separator, the system information, and a
				// final line naming the CAD platform.
				string messageDetails = this.txbMessageDetails.Text;
				messageDetails += "\r\n-----------------------------------------\r\n";
				messageDetails += Functions.GetSystemInformation();
				messageDetails = messageDetails + Functions.GetTranslatedMessage(471, "CAD Platform:") + " " + this.cadVersion;
				mailMessage.Body = messageDetails;
				mailMessage.IsBodyHtml = false;
				// Port 587 with EnableSsl set, using credentials read from application settings.
				smtpClient.Port = 587;
				smtpClient.EnableSsl = true;
				smtpClient.Credentials = new NetworkCredential("support@" + c_Constants.MAINPRODUCTLNAME + ".com", Properties.Settings.Default.SupportMailPassword);
				if (this.lboxAttachments.Items.Count > 0)
				{
					// Each stored path is opened as a generic binary attachment; an unreadable
					// file throws into the catch below and nothing is sent.
					foreach (object item in this.lboxAttachments.Items)
					{
						Attachment item2 = new Attachment((string)item, "application/octet-stream");
						mailMessage.Attachments.Add(item2);
					}
				}
				smtpClient.Send(mailMessage);
				this.lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(472, "Message successfully sent."), Functions.GetTranslatedMessage(473, "Message Status"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The form closes only after a successful send; on failure it stays open so the
				// text and attachments can be resent.
				this.Close();
			}
			catch
			{
				this.lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(474, "An error as occurred sending information.") + "\n" + Functions.GetTranslatedMessage(475, "Please be sure you have a valid Internet connection.") + "\n" + Functions.GetTranslatedMessage(476, "You can contact us at") + " support@" + c_Constants.MAINPRODUCTLNAME + ".com", Functions.GetTranslatedMessage(477, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Adds the chosen files to the attachment list; cancelling the dialog or selecting nothing
		/// changes nothing.
		/// </summary>
		private void btnAttachFiles_Click(object sender, EventArgs e)
		{
			if (this.openFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					string[] fileNames = this.openFileDialog.FileNames;
					if (fileNames != null)
					{
						if (fileNames.Length == 0)
						{
							return;
						}
						string[] array = fileNames;
						for (int i = 0; i < array.Length; i++)
						{
							string item = array[i];
							// A path already listed is skipped, so picking the same file twice
							// attaches it once.
							if (!this.lboxAttachments.Items.Contains(item))
							{
								this.lboxAttachments.Items.Add(item);
							}
						}
					}
					// After adding, the list and remove button are enabled and the first entry is
					// selected.
					this.lboxAttachments.Enabled = true;
					this.lboxAttachments.SelectedIndex = 0;
					this.btnRemoveFile.Enabled = true;
				}
				catch
				{
					MessageBox.Show(this, Functions.GetTranslatedMessage(478, "An error has occurred attaching files."), Functions.GetTranslatedMessage(477, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void btnRemoveFile_Click(object sender, EventArgs e)
		{
			if (this.lboxAttachments.SelectedIndex < 0)
			{
				return;
			}
			if (MessageBox.Show(this, Functions.GetTranslatedMessage(286, "Remove file") + " " + ((this.lboxAttachments.SelectedItem == null) ? null : this.lboxAttachments.SelectedItem.ToString()) + " " + Functions.GetTranslatedMessage(479, "from list?"), Functions.GetTranslatedMessage(480, "Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}
			// The list allows extended multi-selection, but only the item at SelectedIndex, the
			// first selected one, is removed per confirmation.
			this.lboxAttachments.Items.RemoveAt(this.lboxAttachments.SelectedIndex);
			if (this.lboxAttachments.Items.Count == 0)
			{
				this.lboxAttachments.Enabled = false;
				this.btnRemoveFile.Enabled = false;
			}
			else
			{
				this.lboxAttachments.Enabled = true;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Shows the sending notice as soon as the send button takes focus, before the click
		/// handler starts its blocking send.
		/// </summary>
		private void btnSendError_Enter(object sender, EventArgs e)
		{
			this.lblSendingMessage.Visible = true;
		}

		/// <summary>
		/// Runs only when Interface._messageDoc is loaded; otherwise the texts applied from the
		/// form resources in InitializeComponent remain.
		/// </summary>
		private void TranslateControls()
		{
			if (Interface._messageDoc != null)
			{
				base.Text = Functions.GetTranslatedMessage(281, "");
				this.btnAttachFiles.Text = Functions.GetTranslatedMessage(282, "");
				this.toolTip.SetToolTip(this.btnAttachFiles, Functions.GetTranslatedMessage(283, ""));
				this.btnCancel.Text = Functions.GetTranslatedMessage(284, "");
				this.toolTip.SetToolTip(this.btnCancel, Functions.GetTranslatedMessage(285, ""));
				this.btnRemoveFile.Text = Functions.GetTranslatedMessage(286, "");
				this.toolTip.SetToolTip(this.btnRemoveFile, Functions.GetTranslatedMessage(287, ""));
				this.btnSendError.Text = Functions.GetTranslatedMessage(288, "");
				this.toolTip.SetToolTip(this.btnSendError, Functions.GetTranslatedMessage(289, ""));
				this.label1.Text = Functions.GetTranslatedMessage(290, "");
				this.label2.Text = Functions.GetTranslatedMessage(291, "");
				this.lblSendingMessage.Text = Functions.GetTranslatedMessage(114, "");
				this.panelEx1.Text = Functions.GetTranslatedMessage(292, "");
				this.toolTip.SetToolTip(this.txbEmail, Functions.GetTranslatedMessage(293, ""));
				this.toolTip.SetToolTip(this.txbMessageDetails, Functions.GetTranslatedMessage(119, ""));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, applies their layout and texts from the form's resources, and
		/// wires the attach, send, cancel and remove click handlers plus the send button's Enter
		/// handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmRequestFeature));
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.txbEmail = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnAttachFiles = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txbMessageDetails = new System.Windows.Forms.TextBox();
			this.btnSendError = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lboxAttachments = new System.Windows.Forms.ListBox();
			this.btnRemoveFile = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.lblSendingMessage = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			base.SuspendLayout();
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			componentResourceManager.ApplyResources(this.panelEx1, "panelEx1");
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
			this.panelEx1.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ControlText;
			this.panelEx1.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.Style.WordWrap = true;
			componentResourceManager.ApplyResources(this.txbEmail, "txbEmail");
			this.txbEmail.Name = "txbEmail";
			this.toolTip.SetToolTip(this.txbEmail, componentResourceManager.GetString("txbEmail.ToolTip"));

			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			componentResourceManager.ApplyResources(this.btnAttachFiles, "btnAttachFiles");
			this.btnAttachFiles.Name = "btnAttachFiles";
			this.toolTip.SetToolTip(this.btnAttachFiles, componentResourceManager.GetString("btnAttachFiles.ToolTip"));
			this.btnAttachFiles.UseVisualStyleBackColor = true;
			this.btnAttachFiles.Click += new System.EventHandler(this.btnAttachFiles_Click);
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";

			this.txbMessageDetails.BackColor = System.Drawing.SystemColors.Window;
			componentResourceManager.ApplyResources(this.txbMessageDetails, "txbMessageDetails");
			this.txbMessageDetails.Name = "txbMessageDetails";
			this.toolTip.SetToolTip(this.txbMessageDetails, componentResourceManager.GetString("txbMessageDetails.ToolTip"));

			componentResourceManager.ApplyResources(this.btnSendError, "btnSendError");
			this.btnSendError.Name = "btnSendError";
			this.btnSendError.TabStop = false;
			this.toolTip.SetToolTip(this.btnSendError, componentResourceManager.GetString("btnSendError.ToolTip"));
			this.btnSendError.UseVisualStyleBackColor = true;
			this.btnSendError.Click += new System.EventHandler(this.btnSendError_Click);
			this.btnSendError.Enter += new System.EventHandler(this.btnSendError_Enter);
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.toolTip.SetToolTip(this.btnCancel, componentResourceManager.GetString("btnCancel.ToolTip"));
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.lboxAttachments.BackColor = System.Drawing.SystemColors.Control;
			componentResourceManager.ApplyResources(this.lboxAttachments, "lboxAttachments");
			this.lboxAttachments.FormattingEnabled = true;
			this.lboxAttachments.Name = "lboxAttachments";
			this.lboxAttachments.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			componentResourceManager.ApplyResources(this.btnRemoveFile, "btnRemoveFile");
			this.btnRemoveFile.Name = "btnRemoveFile";
			this.toolTip.SetToolTip(this.btnRemoveFile, componentResourceManager.GetString("btnRemoveFile.ToolTip"));
			this.btnRemoveFile.UseVisualStyleBackColor = true;
			this.btnRemoveFile.Click += new System.EventHandler(this.btnRemoveFile_Click);
			this.openFileDialog.FileName = "openFileDialog1";
			componentResourceManager.ApplyResources(this.lblSendingMessage, "lblSendingMessage");
			this.lblSendingMessage.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblSendingMessage.Name = "lblSendingMessage";
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblSendingMessage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSendError);
			this.Controls.Add(this.txbMessageDetails);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txbEmail);
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.btnRemoveFile);
			this.Controls.Add(this.lboxAttachments);
			this.Controls.Add(this.btnAttachFiles);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "frmRequestFeature";
			base.ShowInTaskbar = false;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
