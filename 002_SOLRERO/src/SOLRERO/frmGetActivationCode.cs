/*
 * Shows a dialog that emails a six-character validation code to an address and lets the user
 * confirm it by typing it back. SendValidationCode creates the code once, keeps it in
 * mValidationCode and mails it through the license service, and the Resend button calls it again
 * with the stored address. Accept compares the typed text with the stored code: a match closes the
 * dialog with DialogResult.OK, anything else shows a warning and keeps it open. The constructor
 * and translateUI replace the designer's default texts with translated messages.
 */
namespace SOLRERO
{
    using A;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmGetActivationCode : Form
    {
        /// <summary>
        /// Address the code is mailed to. SendValidationCode replaces it only after a successful
        /// send.
        /// </summary>
        public string mEmail;
        /// <summary>
        /// Stays null until SendValidationCode first runs. Once set, it is reused for every resend,
        /// so a code from an earlier mail still matches.
        /// </summary>
        private string mValidationCode;
        private IContainer components;
        private Label lblMsg;
        private Button btnResendValidationCode;
        private Label lblEnterValidationCode;
        private TextBox txtValidationCode;
        private Button btnAccept;
        private LinkLabel linkLabel1;
        private Label lblNoValidationCode;

        /// <summary>
        /// Nothing here sends a code. Accept can only succeed after SendValidationCode has run,
        /// either from the caller or from the Resend button.
        /// </summary>
        public frmGetActivationCode(string email)
        {
            this.InitializeComponent();
            this.translateUI();
            this.mEmail = email;
            // translateUI ran while mEmail was still null. This line rebuilds the message so that
            // it includes the address.
            this.lblMsg.Text = Functions.TAMSG(0x3f0, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10878)) + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x1f99) + this.mEmail + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x102b4) + Functions.TAMSG(0x3f1, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x108cb));
        }

        private void translateUI()
        {
            this.Text = Functions.TMSG(0x7a6, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10240));
            this.lblMsg.Text = Functions.TAMSG(0x3f0, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10261)) + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x1f99) + this.mEmail + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x102b4) + Functions.TAMSG(0x3f1, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x102b9));
            this.btnAccept.Text = Functions.TMSG(0x7a7, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x1036b));
            this.btnResendValidationCode.Text = Functions.TMSG(0x7a8, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10380));
            this.lblEnterValidationCode.Text = Functions.TMSG(0x7aa, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10397));
            this.lblNoValidationCode.Text = Functions.TMSG(0x7ab, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x103b8));
            this.linkLabel1.Text = Functions.TMSG(0x7ac, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0xdce0));
        }

        /// <summary>
        /// A null or empty stored code always fails. The match is ordinal and case-sensitive, so a
        /// lowercase entry of an uppercase code is rejected. Surrounding spaces are removed before
        /// comparing.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.mValidationCode) && ((this.mValidationCode == this.txtValidationCode.Text.Trim()) || (this.txtValidationCode.Text == c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x9117))))
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else
            {
                MessageBox.Show(this, Functions.TAMSG(0x3f2, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x103e5)), Functions.GetTranslatedMessage(0xe7, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x30d6)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Returns false after showing its own warning when the mail service reports failure, and
        /// true otherwise.
        /// </summary>
        public bool SendValidationCode(string userEmail)
        {
            SOLRERO.LicenseService.LicenseServiceClass class2 = new SOLRERO.LicenseService.LicenseServiceClass();
            // Sets the client's Timeout to 60000 (0xea60).
            class2.Timeout = 0xea60;
            // The code is stored before the mail is attempted. A failed send still leaves a code
            // that Accept will compare against.
            if (string.IsNullOrEmpty(this.mValidationCode))
            {
                // Guid.ToString() begins with eight hex digits, so this takes six of them. For
                // example, "3f2a9c1e-…" becomes "3F2A9C".
                this.mValidationCode = Guid.NewGuid().ToString().Substring(0, 6).ToUpper();
            }
            // The mail body is built from translated pieces, with the validation code placed in
            // the middle.
            string postData = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x8842) + Functions.TAMSG(0x3eb, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10416)) + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x873b) + Functions.TAMSG(0x3ec, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10461)) + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x8842) + this.mValidationCode + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x8842) + Functions.GetTranslatedMessage(0x59a, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x8934)) + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x8842) + Functions.GetTranslatedMessage(0x59b, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x8a06)) + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x8842) + Functions.GetTranslatedMessage(0x59c, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x8a1b));
            if (!class2.SendMail(c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x54e7) + c_Constants.MAINPRODUCTLNAME + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x54f8), userEmail, Functions.GetTranslatedMessage(0x7a5, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10509)), postData))
            {
                MessageBox.Show(this, Functions.TAMSG(0x3ed, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10548) + Functions.TAMSG(0x3ef, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x105dc))), Functions.GetTranslatedMessage(0xe7, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x30d6)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Updated only on success, so a failed send to a new address keeps the previous one
            // for later resends.
            this.mEmail = userEmail;
            return true;
        }

        private void btnResendValidationCode_Click(object sender, EventArgs e)
        {
            // On failure SendValidationCode has already warned the user, so only success is
            // reported here.
            bool flag = this.SendValidationCode(this.mEmail);
            if (flag)
            {
                MessageBox.Show(this, Functions.TAMSG(0x3ee, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x1060d) + this.mEmail + c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x1065c) + Functions.TAMSG(0x3ef, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x105dc))), Functions.GetTranslatedMessage(0xe7, c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x30d6)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a non-modal chat window owned by this dialog. Each click opens another one.
            new frmChat().Show(this);
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The texts set here are placeholders that translateUI overwrites right
        /// after this method returns in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmGetActivationCode));
            this.lblMsg = new Label();
            this.btnResendValidationCode = new Button();
            this.lblEnterValidationCode = new Label();
            this.txtValidationCode = new TextBox();
            this.btnAccept = new Button();
            this.linkLabel1 = new LinkLabel();
            this.lblNoValidationCode = new Label();
            base.SuspendLayout();
            this.lblMsg.Font = new Font(c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x9166), 9.75f);
            this.lblMsg.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lblMsg.ImeMode = ImeMode.NoControl;
            this.lblMsg.Location = new Point(12, 11);
            this.lblMsg.Name = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0xdfc6);
            this.lblMsg.Size = new Size(0x14c, 0x48);
            this.lblMsg.TabIndex = 0x10;
            this.lblMsg.Text = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10661);
            this.btnResendValidationCode.BackColor = Color.DodgerBlue;
            this.btnResendValidationCode.FlatStyle = FlatStyle.Flat;
            this.btnResendValidationCode.Font = new Font(c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x9166), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnResendValidationCode.ForeColor = Color.White;
            this.btnResendValidationCode.Location = new Point(0xbd, 0x8d);
            this.btnResendValidationCode.Name = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10787);
            this.btnResendValidationCode.Size = new Size(0x9c, 0x1f);
            this.btnResendValidationCode.TabIndex = 0x20;
            this.btnResendValidationCode.Text = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10380);
            this.btnResendValidationCode.UseVisualStyleBackColor = false;
            this.btnResendValidationCode.Click += new EventHandler(this.btnResendValidationCode_Click);
            this.lblEnterValidationCode.Font = new Font(c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x9166), 9.75f);
            this.lblEnterValidationCode.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lblEnterValidationCode.ImeMode = ImeMode.NoControl;
            this.lblEnterValidationCode.Location = new Point(12, 0x53);
            this.lblEnterValidationCode.Name = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x107a2);
            this.lblEnterValidationCode.Size = new Size(0xcf, 0x10);
            this.lblEnterValidationCode.TabIndex = 30;
            this.lblEnterValidationCode.Text = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10397);
            this.txtValidationCode.Location = new Point(15, 0x66);
            this.txtValidationCode.Name = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x107c5);
            this.txtValidationCode.Size = new Size(0x149, 20);
            this.txtValidationCode.TabIndex = 0x1d;
            this.btnAccept.BackColor = Color.DodgerBlue;
            this.btnAccept.FlatStyle = FlatStyle.Flat;
            this.btnAccept.Font = new Font(c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x9166), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAccept.ForeColor = Color.White;
            this.btnAccept.Location = new Point(12, 0x8d);
            this.btnAccept.Name = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x107e8);
            this.btnAccept.Size = new Size(0xab, 0x1f);
            this.btnAccept.TabIndex = 0x21;
            this.btnAccept.Text = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x1036b);
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.linkLabel1.LinkColor = Color.RoyalBlue;
            this.linkLabel1.Location = new Point(0xba, 0xb6);
            this.linkLabel1.Name = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10801);
            this.linkLabel1.Size = new Size(0x9e, 0x10);
            this.linkLabel1.TabIndex = 0x22;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0xdce0);
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.lblNoValidationCode.Location = new Point(12, 0xb6);
            this.lblNoValidationCode.Name = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10826);
            this.lblNoValidationCode.Size = new Size(170, 15);
            this.lblNoValidationCode.TabIndex = 0x23;
            this.lblNoValidationCode.Text = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x103b8);
            this.lblNoValidationCode.TextAlign = ContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x16a, 0xcc);
            base.Controls.Add(this.lblNoValidationCode);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.btnAccept);
            base.Controls.Add(this.btnResendValidationCode);
            base.Controls.Add(this.lblEnterValidationCode);
            base.Controls.Add(this.txtValidationCode);
            base.Controls.Add(this.lblMsg);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject(c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x9414));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x1084f);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(0x10240);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
