/*
 * Sign-in dialog that shows a caller-supplied title and closes with DialogResult.OK when Sign-In
 * is pressed. The forgot-password link sends the typed username to a license service, which mails
 * the password to the email passed into the constructor. The dialog then reports the outcome,
 * showing the address masked by MaskEmail. The title is applied on Load, after the constructor has
 * translated the other captions.
 */
using SOLRERO.LicenseService;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SOLRERO
{
	public class frmUsernamePassword : Form
	{
		private string title;

		private string username;

		private string password;

		private string email;

		private IContainer components;

		private Label lblPassword;

		private TextBox txbPwd;

		private Label lblUsername;

		private TextBox txbUserName;

		private Button btnSignIn;

		private LinkLabel lnkForgotPassword;

		private Label lblMessage;

		public frmUsernamePassword(string title, string username, string password, string email)
		{
			this.InitializeComponent();
			this.title = title;
			this.username = username;
			this.password = password;
			this.email = email;
			this.TranslateForm();
		}

		private void TranslateForm()
		{
			if (Interface._messageDoc != null)
			{
				this.lblPassword.Text = Functions.GetTranslatedMessage(1336, "Password");
				this.lnkForgotPassword.Text = Functions.GetTranslatedMessage(1337, "Forgot password?");
				this.btnSignIn.Text = Functions.GetTranslatedMessage(1339, "Sign-In");
				this.lblMessage.Text = Functions.GetTranslatedMessage(2007, "Please enter your username/password from your CAD-Earth account.");
			}
		}

		private void btnSignIn_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void frmUsernamePassword_Load(object sender, EventArgs e)
		{
			this.Text = this.title;
		}

		public static string MaskEmail(string email)
		{
			string pattern = "(?<=[\\w]{1})[\\w\\-._\\+%]*(?=[\\w]{1}@)";
			return Regex.Replace(email, pattern, (Match match) => new string('*', match.Length));
		}

		private void lnkForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Without a username, no service call is made and only a warning appears.
			if (!string.IsNullOrEmpty(this.txbUserName.Text))
			{
				// The username is upper-cased before sending, and the call blocks the UI for up to
				// 60000 ms.
				int num = new LicenseServiceClass
				{
					Timeout = 60000
				}.SendUserPassword(this.txbUserName.Text.ToUpper(), this.email, Functions.GetTranslatedMessage(1346, "CAD-Earth Account Information"), "\r\n" + Functions.GetTranslatedMessage(1347, "Your CAD-Earth account password is:"));
				// Only -14 and -12 get their own messages; any other return value is reported as a
				// successful send.
				if (num == -14)
				{
					MessageBox.Show(this, Functions.GetTranslatedMessage(1348, "Email couldn't be sent."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (num == -12)
				{
					MessageBox.Show(this, Functions.GetTranslatedMessage(1349, "Username not found in the database."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				string text = frmUsernamePassword.MaskEmail(this.email);
				MessageBox.Show(this, Functions.GetTranslatedMessage(2006, "The password has been sent to:") + " " + text, Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK);
				return;
			}
			MessageBox.Show(this, Functions.GetTranslatedMessage(1345, "Please enter username."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblPassword = new Label();
			this.txbPwd = new TextBox();
			this.lblUsername = new Label();
			this.txbUserName = new TextBox();
			this.btnSignIn = new Button();
			this.lnkForgotPassword = new LinkLabel();
			this.lblMessage = new Label();
			base.SuspendLayout();
			this.lblPassword.Font = new Font("Microsoft Sans Serif", 9.75f);
			this.lblPassword.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblPassword.ImeMode = ImeMode.NoControl;
			this.lblPassword.Location = new Point(37, 110);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new Size(224, 16);
			this.lblPassword.TabIndex = 7;
			this.lblPassword.Text = "Password";
			this.txbPwd.Location = new Point(40, 129);
			this.txbPwd.Name = "txbPwd";
			this.txbPwd.PasswordChar = '*';
			this.txbPwd.Size = new Size(330, 20);
			this.txbPwd.TabIndex = 8;
			this.txbPwd.WordWrap = false;
			this.lblUsername.Font = new Font("Microsoft Sans Serif", 9.75f);
			this.lblUsername.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblUsername.ImeMode = ImeMode.NoControl;
			this.lblUsername.Location = new Point(38, 63);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new Size(208, 15);
			this.lblUsername.TabIndex = 5;
			this.lblUsername.Text = "Username";
			this.txbUserName.Location = new Point(40, 81);
			this.txbUserName.Name = "txbUserName";
			this.txbUserName.Size = new Size(330, 20);
			this.txbUserName.TabIndex = 6;
			this.btnSignIn.BackColor = Color.DodgerBlue;
			this.btnSignIn.FlatStyle = FlatStyle.Flat;
			this.btnSignIn.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnSignIn.ForeColor = Color.White;
			this.btnSignIn.Location = new Point(40, 179);
			this.btnSignIn.Name = "btnSignIn";
			this.btnSignIn.Size = new Size(330, 31);
			this.btnSignIn.TabIndex = 9;
			this.btnSignIn.Text = "Sign In";
			this.btnSignIn.UseVisualStyleBackColor = false;
			this.btnSignIn.Click += new EventHandler(this.btnSignIn_Click);
			this.lnkForgotPassword.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lnkForgotPassword.LinkBehavior = LinkBehavior.HoverUnderline;
			this.lnkForgotPassword.LinkColor = Color.RoyalBlue;
			this.lnkForgotPassword.Location = new Point(156, 152);
			this.lnkForgotPassword.Name = "lnkForgotPassword";
			this.lnkForgotPassword.Size = new Size(214, 16);
			this.lnkForgotPassword.TabIndex = 10;
			this.lnkForgotPassword.TabStop = true;
			this.lnkForgotPassword.Text = "Forgot password?";
			this.lnkForgotPassword.TextAlign = ContentAlignment.MiddleRight;
			this.lnkForgotPassword.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkForgotPassword_LinkClicked);
			this.lblMessage.Font = new Font("Microsoft Sans Serif", 9.75f);
			this.lblMessage.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblMessage.ImeMode = ImeMode.NoControl;
			this.lblMessage.Location = new Point(41, 16);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(329, 35);
			this.lblMessage.TabIndex = 11;
			this.lblMessage.Text = "Please enter your username/password from your CAD-Earth account.";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(418, 225);
			base.Controls.Add(this.lblMessage);
			base.Controls.Add(this.lnkForgotPassword);
			base.Controls.Add(this.btnSignIn);
			base.Controls.Add(this.lblPassword);
			base.Controls.Add(this.txbPwd);
			base.Controls.Add(this.lblUsername);
			base.Controls.Add(this.txbUserName);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "frmUsernamePassword";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "frmUsernamePassword";
			base.Load += new EventHandler(this.frmUsernamePassword_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
