using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmNotification
    {
        private IContainer components = null;

        private RadioButton op3;

        private RadioButton op2;

        private RadioButton op1;

        private Button button1;

        private WebBrowser WBrowser;

        private Button button2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLRERO.frmNotification));
            this.op3 = new RadioButton();
            this.op2 = new RadioButton();
            this.op1 = new RadioButton();
            this.button1 = new Button();
            this.WBrowser = new WebBrowser();
            this.button2 = new Button();
            base.SuspendLayout();
            resources.ApplyResources(this.op3, "op3");
            this.op3.Name = "op3";
            this.op3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.op2, "op2");
            this.op2.Name = "op2";
            this.op2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.op1, "op1");
            this.op1.Checked = true;
            this.op1.Name = "op1";
            this.op1.TabStop = true;
            this.op1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            resources.ApplyResources(this.WBrowser, "WBrowser");
            this.WBrowser.MinimumSize = new Size(14, 13);
            this.WBrowser.Name = "WBrowser";
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.button2);
            base.Controls.Add(this.WBrowser);
            base.Controls.Add(this.op3);
            base.Controls.Add(this.op2);
            base.Controls.Add(this.op1);
            base.Controls.Add(this.button1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmNotification";
            base.ShowInTaskbar = false;
            base.TopMost = true;
            base.Load += new EventHandler(this.frmNotification_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
