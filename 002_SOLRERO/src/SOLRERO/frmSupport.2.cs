/*
 * Collects a sender address, a message and optional attachment file paths, then mails them as a
 * support request over SMTP. The constructor builds the controls, translates their captions and
 * keeps the CAD version text that the send handler later appends to the body. The attach and
 * remove handlers maintain the list box whose string items become the mail attachments. The send
 * handler checks the address first, then the message, then composes and sends, and closes the form
 * only after a successful send. The "sending" label appears when the send button gains focus, and
 * each exit of the send handler hides it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;

namespace SOLRERO
{
	public class frmSupport : Form
	{
		/// <summary>
		/// Version text supplied by the caller; it is added to the mail body unless it equals the
		/// empty string.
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

		public frmSupport(string cadVersion)
		{
			this.InitializeComponent();
			this.TranslateForm();
			this.cadVersion = cadVersion;
		}

		public bool ValidateEmail(string sEmail)
		{
			Match match = new Regex("\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*").Match(sEmail);
			bool result;
			if (match.Success && match.Value.Equals(sEmail))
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
		/// Each failed check hides the sending label and shows its own warning, leaving the form
		/// open with the user's input intact.
		/// </summary>
		private void btnSendError_Click(object sender, EventArgs e)
		{
			if (this.ValidateEmail(this.txbEmail.Text))
			{
				if (!string.IsNullOrEmpty(this.txbMessageDetails.Text))
				{
					try
					{
						// Disposing the message also disposes its attachments, so file handles are
						// released whether Send succeeds or throws.
						using (MailMessage mailMessage = new MailMessage())
						using (SmtpClient smtpClient = new SmtpClient("sm14.internetmailserver.net"))
						{
						mailMessage.From = new MailAddress(this.txbEmail.Text);
						mailMessage.To.Add("support@" + ProductInfo.MAINPRODUCTLNAME + ".com");
						mailMessage.Subject = ProductInfo.MAINPRODUCTNAME + " " + Functions.GetTranslatedMessage(319, "Technical Support Request");
						string text = this.txbMessageDetails.Text;
						// The separator keeps the user's text ahead of the appended system
						// details.
						text += "\r\n-----------------------------------------\r\n";
						text += Functions.GetSystemInformation();
						if (this.cadVersion != "")
						{
							text = text + "\n" + Functions.GetTranslatedMessage(471, "CAD Platform:") + " " + this.cadVersion;
						}
						mailMessage.Body = text;
						mailMessage.IsBodyHtml = false;
						// With EnableSsl on port 587, SmtpClient upgrades the plain connection
						// using STARTTLS.
						smtpClient.Port = 587;
						smtpClient.EnableSsl = true;
						smtpClient.Credentials = new System.Net.NetworkCredential("support@helpdesk.example", Properties.Settings.Default.SupportMailPassword);
						if (this.lboxAttachments.Items.Count > 0)
						{
							foreach (object current in this.lboxAttachments.Items)
							{
								// Each list item is a full path and the file is read from it, with
								// a fixed content type for every file type; a missing or locked
								// file throws here, the catch runs and nothing is sent.
								Attachment item = new Attachment((string)current, "application/octet-stream");
								mailMessage.Attachments.Add(item);
							}
						}
						// Send is synchronous, so the UI thread blocks until the server accepts or
						// the call fails.
						smtpClient.Send(mailMessage);
						this.lblSendingMessage.Visible = false;
						MessageBox.Show(this, Functions.GetTranslatedMessage(472, "Message successfully sent."), Functions.GetTranslatedMessage(473, "Message Status"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						// The return keeps control from falling through to the empty-message
						// warning below.
						base.Close();
						return;
						}
					}
					catch (Exception)
					{
						// Any failure lands here, from opening an attachment to connecting or
						// authenticating, and the form stays open so the user can retry.
						this.lblSendingMessage.Visible = false;
						MessageBox.Show(this, Functions.GetTranslatedMessage(474, "An error as occurred sending information.") + "\n" + Functions.GetTranslatedMessage(475, "Please be sure you have a valid Internet connection.") + "\n" + Functions.GetTranslatedMessage(476, "You can contact us at") + " support@" + ProductInfo.MAINPRODUCTLNAME + ".com", Functions.GetTranslatedMessage(331, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}
				// Reached only when the address is valid but the message box is empty.
				this.lblSendingMessage.Visible = false;
				MessageBox.Show(this, Functions.GetTranslatedMessage(468, "Please type a description in the 'Message:' text box"), Functions.GetTranslatedMessage(469, "Empty message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Reached only when the address fails ValidateEmail.
			this.lblSendingMessage.Visible = false;
			MessageBox.Show(this, Functions.GetTranslatedMessage(466, "Please type a valid email address in the 'From:' text box"), Functions.GetTranslatedMessage(467, "Invalid email address"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void btnAttachFiles_Click(object sender, EventArgs e)
		{
			if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					string[] fileNames = this.openFileDialog.FileNames;
					if (fileNames != null)
					{
						if (fileNames.Length != 0)
						{
							string[] array = fileNames;
							for (int i = 0; i < array.Length; i++)
							{
								string text = array[i];
								// Skipping paths already listed means picking the same file twice
								// attaches it once.
								if (!this.lboxAttachments.Items.Contains(text))
								{
									this.lboxAttachments.Items.Add(text);
								}
							}
							this.lboxAttachments.Enabled = true;
							// Selecting the first entry gives the remove button a target right
							// away.
							this.lboxAttachments.SelectedIndex = 0;
							this.btnRemoveFile.Enabled = true;
						}
					}
				}
				catch (Exception)
				{
					MessageBox.Show(this, Functions.GetTranslatedMessage(478, "An error has occurred attaching files."), Functions.GetTranslatedMessage(477, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void btnRemoveFile_Click(object sender, EventArgs e)
		{
			// The prompt names only SelectedItem, the first selection, although MultiExtended
			// selection lets several items be chosen and all of them are removed.
			DialogResult dialogResult = MessageBox.Show(this, string.Concat(new object[]
			{
				Functions.GetTranslatedMessage(286, "Remove file"),
				" ",
				(this.lboxAttachments.SelectedItem != null) ? this.lboxAttachments.SelectedItem.ToString() : null,
				" ",
				Functions.GetTranslatedMessage(479, "from list?")
			}), Functions.GetTranslatedMessage(480, "Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// With nothing selected, even a Yes answer changes nothing.
			if (dialogResult == DialogResult.Yes && this.lboxAttachments.SelectedIndex >= 0)
			{
				// Index 0 of SelectedIndices is reread on each pass because every removal
				// renumbers the remaining items and their selection.
				while (this.lboxAttachments.SelectedIndices.Count > 0)
				{
					this.lboxAttachments.Items.RemoveAt(this.lboxAttachments.SelectedIndices[0]);
				}
				// When the list becomes empty, both the list and the remove button are disabled
				// until files are attached again.
				if (this.lboxAttachments.Items.Count > 0)
				{
					this.lboxAttachments.Enabled = true;
					return;
				}
				this.lboxAttachments.Enabled = false;
				this.btnRemoveFile.Enabled = false;
			}
		}

		private void frmSupport_Load(object sender, EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// TabStop is off for this button, so focus usually arrives through a mouse click, just
		/// before the Click handler runs.
		/// </summary>
		private void btnSendError_Enter(object sender, EventArgs e)
		{
			this.lblSendingMessage.Visible = true;
		}

		/// <summary>
		/// Without a loaded message document, the captions from the designer resources stay in
		/// place.
		/// </summary>
		private void TranslateForm()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(319, "");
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
				// The panel text is three dash-led lines joined by markup line breaks.
				this.panelEx1.Text = string.Concat(new string[]
				{
					"-",
					Functions.GetTranslatedMessage(763, "Please provide a description of the problem/request with the most amount of detail possible."),
					"<br></br>-",
					Functions.GetTranslatedMessage(764, "If the problem occurs in a specific DWG file, please attach it to this message."),
					"<br></br>-",
					Functions.GetTranslatedMessage(765, "If possible, capture the screen image when the problem occurs and attach it to this message.")
				});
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
		/// Most sizes, positions and texts come from the form's resources through ApplyResources;
		/// this method also wires every event handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSupport));
			this.panelEx1 = new PanelEx();
			this.txbEmail = new TextBox();
			this.label1 = new Label();
			this.btnAttachFiles = new Button();
			this.label2 = new Label();
			this.txbMessageDetails = new TextBox();
			this.btnSendError = new Button();
			this.btnCancel = new Button();
			this.lboxAttachments = new ListBox();
			this.btnRemoveFile = new Button();
			this.openFileDialog = new OpenFileDialog();
			this.lblSendingMessage = new Label();
			this.toolTip = new ToolTip(this.components);
			base.SuspendLayout();
			this.panelEx1.CanvasColor = SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			componentResourceManager.ApplyResources(this.panelEx1, "panelEx1");
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Style.Alignment = StringAlignment.Center;
			this.panelEx1.Style.BackColor1.Color = SystemColors.Control;
			this.panelEx1.Style.BackColor2.Color = SystemColors.Control;
			this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.Color = SystemColors.ControlText;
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
			this.btnAttachFiles.Click += new EventHandler(this.btnAttachFiles_Click);
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.txbMessageDetails.BackColor = SystemColors.Window;
			componentResourceManager.ApplyResources(this.txbMessageDetails, "txbMessageDetails");
			this.txbMessageDetails.Name = "txbMessageDetails";
			this.toolTip.SetToolTip(this.txbMessageDetails, componentResourceManager.GetString("txbMessageDetails.ToolTip"));
			componentResourceManager.ApplyResources(this.btnSendError, "btnSendError");
			this.btnSendError.Name = "btnSendError";
			this.btnSendError.TabStop = false;
			this.toolTip.SetToolTip(this.btnSendError, componentResourceManager.GetString("btnSendError.ToolTip"));
			this.btnSendError.UseVisualStyleBackColor = true;
			this.btnSendError.Click += new EventHandler(this.btnSendError_Click);
			this.btnSendError.Enter += new EventHandler(this.btnSendError_Enter);
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.toolTip.SetToolTip(this.btnCancel, componentResourceManager.GetString("btnCancel.ToolTip"));
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.lboxAttachments.BackColor = SystemColors.Control;
			componentResourceManager.ApplyResources(this.lboxAttachments, "lboxAttachments");
			this.lboxAttachments.FormattingEnabled = true;
			this.lboxAttachments.Name = "lboxAttachments";
			this.lboxAttachments.SelectionMode = SelectionMode.MultiExtended;
			componentResourceManager.ApplyResources(this.btnRemoveFile, "btnRemoveFile");
			this.btnRemoveFile.Name = "btnRemoveFile";
			this.toolTip.SetToolTip(this.btnRemoveFile, componentResourceManager.GetString("btnRemoveFile.ToolTip"));
			this.btnRemoveFile.UseVisualStyleBackColor = true;
			this.btnRemoveFile.Click += new EventHandler(this.btnRemoveFile_Click);
			this.openFileDialog.FileName = "openFileDialog1";
			componentResourceManager.ApplyResources(this.lblSendingMessage, "lblSendingMessage");
			this.lblSendingMessage.ForeColor = Color.RoyalBlue;
			this.lblSendingMessage.Name = "lblSendingMessage";
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lblSendingMessage);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnSendError);
			base.Controls.Add(this.txbMessageDetails);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.txbEmail);
			base.Controls.Add(this.panelEx1);
			base.Controls.Add(this.btnRemoveFile);
			base.Controls.Add(this.lboxAttachments);
			base.Controls.Add(this.btnAttachFiles);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSupport";
			base.ShowInTaskbar = false;
			base.Load += new EventHandler(this.frmSupport_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
