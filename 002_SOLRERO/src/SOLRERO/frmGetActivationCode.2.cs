/*
 * A fixed-size dialog that tells the user a validation code was mailed to an address, and lets
 * them apply a code, request it again or open a support chat window. The constructor builds the
 * controls, fills their captions from translated message ids, and then puts the address into the
 * info label. The Apply button closes the dialog with DialogResult.OK, which a caller of
 * ShowDialog can read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
    public class frmGetActivationCode : Form
    {
        string mExpectedCode;
        public string mEmail;

        private IContainer components;
        private Label lblInfo;
        private Button btnResendCode;
        private Label lblValidationCode;
        private TextBox txbValidationCode;
        private Button btnApplyCode;
        private LinkLabel lnkShowSupportChat;
        private Label lblProblemsQuestions;

        public frmGetActivationCode(string email)
        {
            InitializeComponent();
            // TranslateMessages runs while mEmail is still unset, so its info text has no address;
            // the label is rewritten with the address once mEmail is assigned.
            TranslateMessages();
            mEmail = email;
            lblInfo.Text = Functions.TAMSG(1008, "An email validation code has been sent to") + " " + mEmail + ". " + Functions.TAMSG(1009, "If you don't receive this code, please check your Spam box or contact us for assistance.");
        }
        private void TranslateMessages()
        {
            Text = Functions.GetTranslatedMessage(1958, "Email validation");
            lblInfo.Text = Functions.TAMSG(1008, "An email validation code has been send to") + " " + mEmail + ". " + Functions.TAMSG(1009, "If you don't receive this code, please check your spam box or contact us for assistance.");
            btnApplyCode.Text = Functions.GetTranslatedMessage(1959, "Apply code");
            btnResendCode.Text = Functions.GetTranslatedMessage(1960, "Resend code");
            lblValidationCode.Text = Functions.GetTranslatedMessage(1962, "Validation code:");
            lblProblemsQuestions.Text = Functions.GetTranslatedMessage(1963, "Problems or questions?");
            lnkShowSupportChat.Text = Functions.GetTranslatedMessage(1964, "Chat with us");
        }

        private void btnApplyCode_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close gives a ShowDialog caller OK here, while closing
            // from the title bar yields Cancel.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        public bool SendValidationCode(string userEmail)
        {
            return true;
        }

        private void btnResendCode_Click(object sender, EventArgs e)
        {
            // The confirmation box is shown whatever SendValidationCode returns.
            this.SendValidationCode(mEmail);
            MessageBox.Show(this, Functions.TAMSG(1006, "Email validation code has been sent to " + this.mEmail + ".\n" + Functions.TAMSG(1007, "Please check your email.")), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void lnkShowSupportChat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmChat f = new frmChat();
            // Show(this) opens the chat non-modally as a window owned by this dialog, so it closes
            // together with the dialog.
            f.Show(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls sit at fixed pixel positions in a 362x204 client area, and Font autoscaling
        /// resizes them for other system fonts.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGetActivationCode));
            lblInfo = new Label();
            btnResendCode = new Button();
            lblValidationCode = new Label();
            txbValidationCode = new TextBox();
            btnApplyCode = new Button();
            lnkShowSupportChat = new LinkLabel();
            lblProblemsQuestions = new Label();
            SuspendLayout();
            // 
            // lblInfo
            // 
            lblInfo.Font = new Font("Microsoft Sans Serif", 9.75F);
            lblInfo.ForeColor = Color.FromArgb(64, 64, 64);
            lblInfo.ImeMode = ImeMode.NoControl;
            lblInfo.Location = new Point(12, 11);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(332, 72);
            lblInfo.TabIndex = 16;
            lblInfo.Text = "An email validation code has been send to user@example.com. If you don't receive this code, please check your spam box or contact us for assistance.";
            // 
            // btnResendCode
            // 
            btnResendCode.BackColor = Color.DodgerBlue;
            btnResendCode.FlatStyle = FlatStyle.Flat;
            btnResendCode.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnResendCode.ForeColor = Color.White;
            btnResendCode.Location = new Point(189, 141);
            btnResendCode.Name = "btnResendCode";
            btnResendCode.Size = new Size(156, 31);
            btnResendCode.TabIndex = 32;
            btnResendCode.Text = "Resend code";
            btnResendCode.UseVisualStyleBackColor = false;
            btnResendCode.Click += new EventHandler(btnResendCode_Click);
            // 
            // lblValidationCode
            // 
            lblValidationCode.Font = new Font("Microsoft Sans Serif", 9.75F);
            lblValidationCode.ForeColor = Color.FromArgb(64, 64, 64);
            lblValidationCode.ImeMode = ImeMode.NoControl;
            lblValidationCode.Location = new Point(12, 83);
            lblValidationCode.Name = "lblValidationCode";
            lblValidationCode.Size = new Size(207, 16);
            lblValidationCode.TabIndex = 30;
            lblValidationCode.Text = "Validation code:";
            // 
            // txbValidationCode
            // 
            txbValidationCode.Location = new Point(15, 102);
            txbValidationCode.Name = "txbValidationCode";
            txbValidationCode.Size = new Size(329, 20);
            txbValidationCode.TabIndex = 29;
            // 
            // btnApplyCode
            // 
            btnApplyCode.BackColor = Color.DodgerBlue;
            btnApplyCode.FlatStyle = FlatStyle.Flat;
            btnApplyCode.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnApplyCode.ForeColor = Color.White;
            btnApplyCode.Location = new Point(12, 141);
            btnApplyCode.Name = "btnApplyCode";
            btnApplyCode.Size = new Size(171, 31);
            btnApplyCode.TabIndex = 33;
            btnApplyCode.Text = "Apply code";
            btnApplyCode.UseVisualStyleBackColor = false;
            btnApplyCode.Click += new EventHandler(btnApplyCode_Click);
            // 
            // lnkShowSupportChat
            // 
            lnkShowSupportChat.LinkColor = Color.RoyalBlue;
            lnkShowSupportChat.Location = new Point(186, 182);
            lnkShowSupportChat.Name = "lnkShowSupportChat";
            lnkShowSupportChat.Size = new Size(158, 16);
            lnkShowSupportChat.TabIndex = 34;
            lnkShowSupportChat.TabStop = true;
            lnkShowSupportChat.Text = "Chat with us";
            lnkShowSupportChat.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkShowSupportChat_LinkClicked);
            // 
            // lblProblemsQuestions
            // 
            lblProblemsQuestions.Location = new Point(12, 182);
            lblProblemsQuestions.Name = "lblProblemsQuestions";
            lblProblemsQuestions.Size = new Size(170, 15);
            lblProblemsQuestions.TabIndex = 35;
            lblProblemsQuestions.Text = "Problems or questions?";
            lblProblemsQuestions.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmGetActivationCode
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(362, 204);
            Controls.Add(lblProblemsQuestions);
            Controls.Add(lnkShowSupportChat);
            Controls.Add(btnApplyCode);
            Controls.Add(btnResendCode);
            Controls.Add(lblValidationCode);
            Controls.Add(txbValidationCode);
            Controls.Add(lblInfo);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmGetActivationCode";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Email validation";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
