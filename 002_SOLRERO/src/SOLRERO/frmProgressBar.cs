/*
 * Shows a progress bar with a description, an "n/max" status line and an Abort button, which
 * closes the form with DialogResult.Abort. Callers advance it with PerformStep or Increment. Both
 * move the bar and refresh the status text from a private counter that runs separately from the
 * bar's own value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
	public class frmProgressBar : Form
	{
		private ProgressBar pgrBar;
		private Label lblDesc;
		private Button btnAbort;
		private Label lblStatus;
		/// <summary>
		/// The number shown before the slash. It starts at 1 and moves forward after each status
		/// update.
		/// </summary>
		private int counter;
		private IContainer components;
		public frmProgressBar(string description, int minimumValue = 0, int maximumValue = 100, int step = 1)
		{
			this.InitializeComponent();
			this.pgrBar.Minimum = minimumValue;
			this.pgrBar.Maximum = maximumValue;
			this.pgrBar.Step = step;
			this.btnAbort.Text = Functions.GetTranslatedMessage(680, "Abort");
			this.lblDesc.Text = description;
			this.counter = 1;
		}

		/// <summary>
		/// Shows the counter before adding Step to it. For example, with counter 1, Step 1 and
		/// Maximum 100, the first PerformStep shows "1/100" and leaves counter at 2.
		/// </summary>
		private void UpdateStatus()
		{
			this.lblStatus.Text = this.counter.ToString() + "/" + this.pgrBar.Maximum.ToString();
			this.counter += this.pgrBar.Step;
		}

		public void Increment(int value)
		{
			this.pgrBar.Increment(value);
			this.UpdateStatus();
			// UpdateStatus has already added Step, so this correction makes the net change exactly
			// value. For example, with counter 1 and Step 1, Increment(5) shows "1/100" and leaves
			// counter at 1+1+4=6.
			this.counter += value - this.pgrBar.Step;
		}

		public string Description
		{
			set { this.lblDesc.Text = value; }
		}

		public int Minimum
		{
			set { this.pgrBar.Minimum = value; }
		}

		public int Maximum
		{
			set { this.pgrBar.Maximum = value; }
		}

		public int Step
		{
			set { this.pgrBar.Step = value; }
		}

		public void PerformStep()
		{
			this.pgrBar.PerformStep();
			this.UpdateStatus();
		}

		private void btnAbort_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Close();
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
			this.pgrBar = new ProgressBar();
			this.lblDesc = new Label();
			this.btnAbort = new Button();
			this.lblStatus = new Label();
			base.SuspendLayout();
			this.pgrBar.Location = new Point(20, 43);
			this.pgrBar.Margin = new Padding(2);
			this.pgrBar.Name = "pgrBar";
			this.pgrBar.Size = new Size(291, 19);
			this.pgrBar.TabIndex = 0;
			this.lblDesc.Location = new Point(21, 15);
			this.lblDesc.Margin = new Padding(2, 0, 2, 0);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new Size(291, 19);
			this.lblDesc.TabIndex = 1;
			this.lblDesc.Text = "Text";
			this.lblDesc.TextAlign = ContentAlignment.MiddleCenter;
			this.btnAbort.Location = new Point(255, 70);
			this.btnAbort.Margin = new Padding(2);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Size = new Size(56, 23);
			this.btnAbort.TabIndex = 2;
			this.btnAbort.Text = "Abort";
			this.btnAbort.UseVisualStyleBackColor = true;
			this.btnAbort.Click += new EventHandler(this.btnAbort_Click);
			this.lblStatus.Location = new Point(20, 74);
			this.lblStatus.Margin = new Padding(2, 0, 2, 0);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(210, 19);
			this.lblStatus.TabIndex = 3;
			this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(332, 103);
			this.ControlBox = false;
			base.Controls.Add(this.lblStatus);
			base.Controls.Add(this.btnAbort);
			base.Controls.Add(this.lblDesc);
			base.Controls.Add(this.pgrBar);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Margin = new Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "frmProgressBar";
			this.Opacity = 0.85;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			base.ResumeLayout(false);
		}
	}
}
