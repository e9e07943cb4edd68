/*
 * Checks a typed username and password against a pair supplied by the caller, and can ask a remote
 * license service to email the account details to a stored address. The constructor builds the
 * controls, stores the title, expected credentials and email, then replaces label texts with
 * translations. Clicking OK trims both inputs and closes the dialog with an OK result only on an
 * exact match. The link handler sends the typed username to the service and reports the outcome,
 * showing the email with its local part masked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SOLRERO
{
    /// <summary>
    /// Summary description for frmUsernamePassword.
    /// </summary>
	public class frmUsernamePassword : System.Windows.Forms.Form
	{
        /// <summary>
        /// Expected credentials and the target address; set once in the constructor and only read
        /// afterwards.
        /// </summary>
        private string title;
        private string username;
        private string password;
        private string email;

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblExist;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblReg;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.Label lblDesc;
        #endregion

        public frmUsernamePassword(string title, string username, string password, string email)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // InitializeComponent must run first, because ApplyLanguage writes into the controls
            // it creates.
            this.title = title;
            this.username = username;
            this.password = password;
            this.email = email;
            this.ApplyLanguage();
		}

        private void ApplyLanguage()
        {
            // Without a loaded message document the designer's default texts stay in place.
            if (Interface._messageDoc == null) return;
            this.lblExist.Text = Functions.GetTranslatedMessage(1336,"Username");
            this.linkLabel.Text = Functions.GetTranslatedMessage(1337,"Forgotten username or password?");
            this.btnOk.Text = Functions.GetTranslatedMessage(1339,"OK");
            this.lblDesc.Text = Functions.GetTranslatedMessage(2007,"Please enter your username and password.");
           
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string usr = this.txtUsername.Text.Trim();
            string pwd = this.txtPassword.Text.Trim();
            // String == is an ordinal, case-sensitive comparison, so "Admin" does not match
            // "admin"; only leading and trailing spaces are ignored, by the Trim calls above.
            if (usr == this.username && pwd == this.password)
                this.DialogResult = DialogResult.OK;
            else
                MessageBox.Show(this, Functions.GetTranslatedMessage(2008, "Your entered username or password is not correct."), Functions.GetTranslatedMessage(231, "Validation Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void CDialogUserPassword_Load(object sender, System.EventArgs e)
        {
            // The caller's title replaces the designer's placeholder caption when the form loads.
            this.Text = this.title;
        }

        public static string MaskEmail(string email) { return Regex.Replace(email, @"(?<=^.)[^@]*(?=@)", m => new String('*', m.Length)); }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty username box stops the request before any service call is made.
            if (string.IsNullOrEmpty(this.txtUsername.Text))
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(1345, "Please enter username."), Functions.GetTranslatedMessage(231, "Validation Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SOLRERO.LicenseService.LicenseServiceClass ws = new LicenseService.LicenseServiceClass();
            // Timeout is in milliseconds, so the call waits up to 60 seconds.
            ws.Timeout = 60000;
            // The username is upper-cased before sending, while the recipient is the
            // constructor-supplied address, not anything typed here.
            int ret = ws.SendUserPassword(this.txtUsername.Text.ToUpper(), this.email, Functions.GetTranslatedMessage(1346, "CADEARTH V9 - Your username and password"), "<p>" + Functions.GetTranslatedMessage(1347, "Please find your CADEARTH V9 account details below."));
            // Only -14 (send failure) and -12 (unknown username) are handled as errors; any other
            // return value falls through to the success message below.
            switch (ret)
            {
                case -14:
                    MessageBox.Show(this, Functions.GetTranslatedMessage(1348, "Failed to send email due to some issue. Please try again. If this issue persists please contact CADEARTH Support."), Functions.GetTranslatedMessage(231, "Validation Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                case -12:
                    DialogResult result = MessageBox.Show(this, Functions.GetTranslatedMessage(1349, "This username is not found on the server. Please try again. If this issue persists please contact CADEARTH Support."), Functions.GetTranslatedMessage(231, "Validation Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
            }
            // The message shows only the first character and the domain of the stored address.
            string EmailAddress = MaskEmail(this.email);
            DialogResult res = MessageBox.Show(this, Functions.GetTranslatedMessage(2006,"We've sent your account details to your registered email address ") + " " + EmailAddress, Functions.GetTranslatedMessage(231, "Validation Error"), MessageBoxButtons.OK);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is false when called from a finalizer, where other managed objects must
			// not be touched.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblExist = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblReg = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.lblDesc = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblExist
            // 
            this.lblExist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblExist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblExist.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblExist.Location = new System.Drawing.Point(38, 63);
            this.lblExist.Name = "lblReg";
            this.lblExist.Size = new System.Drawing.Size(224, 16);
            this.lblExist.TabIndex = 7;
            this.lblExist.Text = "Username";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(40, 129);
            this.txtPassword.Name = "txtUsername";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(330, 20);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.WordWrap = false;
            // 
            // lblReg
            // 
            this.lblReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblReg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblReg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReg.Location = new System.Drawing.Point(37, 110);
            this.lblReg.Name = "lblExist";
            this.lblReg.Size = new System.Drawing.Size(208, 15);
            this.lblReg.TabIndex = 5;
            this.lblReg.Text = "Password";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(40, 81);
            this.txtUsername.Name = "txtPassword";
            this.txtUsername.Size = new System.Drawing.Size(330, 20);
            this.txtUsername.TabIndex = 6;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(40, 179);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(330, 31);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // linkLabel
            // 
            this.linkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkLabel.Location = new System.Drawing.Point(156, 152);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(214, 16);
            this.linkLabel.TabIndex = 10;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "Forgotten username or password?";
            this.linkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDesc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDesc.Location = new System.Drawing.Point(41, 16);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(329, 35);
            this.lblDesc.TabIndex = 11;
            this.lblDesc.Text = "Please enter your username and password.";
            // 
            // frmUsernamePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 225);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblExist);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblReg);
            this.Controls.Add(this.txtUsername);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUsernamePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUsernamePassword";
            this.Load += new System.EventHandler(this.CDialogUserPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
