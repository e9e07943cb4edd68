/*
 * Shows the trial-status dialog. The day count passed to the constructor decides the Load message
 * and whether the continue button stays enabled. The other controls open the webstore through the
 * shell or open a chat window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
	public class frmEvalDemo : Form
	{
		private IContainer components;

		private Label lblSupportTicket;

		private LinkLabel lnkChatWithUs;

		private PictureBox pictureBox1;

		private Label lblThankYou;

		private Label lblInfo;

		internal Button btnContinueEval;

		private Button btnPurchase;

		/// <summary>
		/// Starts at -1, which Load would treat as a failed license lookup, but the constructor
		/// always overwrites it.
		/// </summary>
		private int evalDays = -1;

		public frmEvalDemo(int evalDays)
		{
			this.evalDays = evalDays;
			this.InitializeComponent();
			this.ApplyTranslations();
		}

		private void ApplyTranslations()
		{
			if (Interface._messageDoc != null)
			{
				base.Text = Functions.GetTranslatedMessage(393, "CAD-Earth 30 day trial");
				this.lblThankYou.Text = Functions.GetTranslatedMessage(1423, "Thank you for evaluating CAD-Earth.");
				this.btnContinueEval.Text = Functions.GetTranslatedMessage(212, "Continue evaluation");
				this.btnPurchase.Text = Functions.GetTranslatedMessage(1415, "Go to webstore...");
				this.lblSupportTicket.Text = Functions.GetTranslatedMessage(572, "Having problems, questions or comments about CAD-Earth?");
				this.lnkChatWithUs.Text = Functions.GetTranslatedMessage(1964, "Chat with us");
			}
		}

		/// <summary>
		/// UseShellExecute hands the URL to the shell, which opens it with the default handler;
		/// Process.Start can throw, so callers wrap it.
		/// </summary>
		internal static void OpenUrl(string url)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo(url, string.Empty);
			startInfo.UseShellExecute = true;
			startInfo.Verb = "open";
			startInfo.WindowStyle = ProcessWindowStyle.Maximized;
			Process.Start(startInfo);
		}

		private void lblInfo_Click(object sender, EventArgs e)
		{
		}

		private void btnContinueEval_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The Spanish page is chosen only when the interface language is "es"; a failure to launch
		/// is swallowed, so nothing is shown to the user.
		/// </summary>
		private void btnPurchase_Click(object sender, EventArgs e)
		{
			string url = "https://www.webstore.example/buy-now.html";
			if (Interface.GetLang() == "es")
			{
				url = "https://webstore.example/es/buy-now.html";
			}
			try
			{
				frmEvalDemo.OpenUrl(url);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Zero means expired; any negative value, such as -1, shows the license-problem text; 1
		/// uses the singular message; any other count, for example 5, reads "5 days left for
		/// evaluation."
		/// </summary>
		private void frmEvalDemo_Load(object sender, EventArgs e)
		{
			if (this.evalDays == 0)
			{
				this.lblInfo.Text = Functions.GetTranslatedMessage(1419, "Evaluation period has expired.");
				// btnContinueEval carries DialogResult OK, so disabling it stops a modal caller
				// from receiving OK through this button.
				this.btnContinueEval.Enabled = false;
				return;
			}
			if (this.evalDays <= 0)
			{
				this.lblInfo.Text = Functions.GetTranslatedMessage(1422, "There was a problem getting the trial license. Please contact technical support.");
				return;
			}
			if (this.evalDays == 1)
			{
				this.lblInfo.Text = string.Format(Functions.GetTranslatedMessage(1421, "1 day left for evaluation."), this.evalDays);
				return;
			}
			this.lblInfo.Text = string.Format(Functions.GetTranslatedMessage(1420, "{0} days left for evaluation."), this.evalDays);
		}

		private void lblSupportTicket_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The chat form is modeless and owned by this dialog.
		/// </summary>
		private void lnkChatWithUs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			frmChat frmChat = new frmChat();
			frmChat.Show(this);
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
		/// Fixed-position layout with English default texts, which ApplyTranslations replaces when
		/// a message document is loaded.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEvalDemo));
			this.lblSupportTicket = new Label();
			this.lnkChatWithUs = new LinkLabel();
			this.pictureBox1 = new PictureBox();
			this.lblThankYou = new Label();
			this.lblInfo = new Label();
			this.btnContinueEval = new Button();
			this.btnPurchase = new Button();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.lblSupportTicket.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblSupportTicket.ImeMode = ImeMode.NoControl;
			this.lblSupportTicket.Location = new Point(144, 101);
			this.lblSupportTicket.Name = "lblSupportTicket";
			this.lblSupportTicket.Size = new Size(334, 24);
			this.lblSupportTicket.TabIndex = 10;
			this.lblSupportTicket.Text = "Having problems or comments about CAD-Earth?";
			this.lblSupportTicket.TextAlign = ContentAlignment.MiddleCenter;
			this.lblSupportTicket.Click += new EventHandler(this.lblSupportTicket_Click);
			this.lnkChatWithUs.ImeMode = ImeMode.NoControl;
			this.lnkChatWithUs.Location = new Point(240, 123);
			this.lnkChatWithUs.Name = "lnkChatWithUs";
			this.lnkChatWithUs.Size = new Size(133, 20);
			this.lnkChatWithUs.TabIndex = 8;
			this.lnkChatWithUs.TabStop = true;
			this.lnkChatWithUs.Text = "Chat with us";
			this.lnkChatWithUs.TextAlign = ContentAlignment.MiddleCenter;
			this.lnkChatWithUs.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkChatWithUs_LinkClicked);
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.ImeMode = ImeMode.NoControl;
			this.pictureBox1.Location = new Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(133, 135);
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			this.lblThankYou.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.lblThankYou.ImeMode = ImeMode.NoControl;
			this.lblThankYou.Location = new Point(151, 14);
			this.lblThankYou.Name = "lblThankYou";
			this.lblThankYou.Size = new Size(301, 24);
			this.lblThankYou.TabIndex = 11;
			this.lblThankYou.Text = "Thank you for evaluating CAD-Earth.";
			this.lblThankYou.TextAlign = ContentAlignment.MiddleCenter;
			this.lblInfo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblInfo.Location = new Point(157, 39);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new Size(299, 27);
			this.lblInfo.TabIndex = 12;
			this.lblInfo.Text = "0 days left for evaluation.";
			this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
			this.lblInfo.Click += new EventHandler(this.lblInfo_Click);
			this.btnContinueEval.BackColor = SystemColors.ActiveCaption;
			this.btnContinueEval.DialogResult = DialogResult.OK;
			this.btnContinueEval.ImeMode = ImeMode.NoControl;
			this.btnContinueEval.Location = new Point(154, 70);
			this.btnContinueEval.Name = "btnContinueEval";
			this.btnContinueEval.Size = new Size(150, 28);
			this.btnContinueEval.TabIndex = 13;
			this.btnContinueEval.Text = "Continue Evaluation";
			this.btnContinueEval.UseVisualStyleBackColor = false;
			this.btnContinueEval.Click += new EventHandler(this.btnContinueEval_Click);
			this.btnPurchase.BackColor = Color.Transparent;
			this.btnPurchase.ImeMode = ImeMode.NoControl;
			this.btnPurchase.Location = new Point(318, 69);
			this.btnPurchase.Name = "btnPurchase";
			this.btnPurchase.Size = new Size(150, 29);
			this.btnPurchase.TabIndex = 14;
			this.btnPurchase.Text = "Go to webstore...";
			this.btnPurchase.UseVisualStyleBackColor = false;
			this.btnPurchase.Click += new EventHandler(this.btnPurchase_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(478, 159);
			base.Controls.Add(this.btnPurchase);
			base.Controls.Add(this.btnContinueEval);
			base.Controls.Add(this.lblInfo);
			base.Controls.Add(this.lblThankYou);
			base.Controls.Add(this.lblSupportTicket);
			base.Controls.Add(this.lnkChatWithUs);
			base.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "frmEvalDemo";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "CAD-Earth Trial";
			base.Load += new EventHandler(this.frmEvalDemo_Load);
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
