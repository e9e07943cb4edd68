namespace SOLRERO
{
    partial class frmError
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmError));
            this.pnlHeader = new DevComponents.DotNetBar.PanelEx();
            this.cbAutomaticallySend = new System.Windows.Forms.CheckBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblSharePrivacy = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbError = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblSendReport = new System.Windows.Forms.Label();
            this.toolTipError = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlHeader.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.pnlHeader.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.pnlHeader.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlHeader.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.pnlHeader.Style.GradientAngle = 90;
            // 
            // cbAutomaticallySend
            // 
            resources.ApplyResources(this.cbAutomaticallySend, "cbAutomaticallySend");
            this.cbAutomaticallySend.Name = "cbAutomaticallySend";
            this.cbAutomaticallySend.UseVisualStyleBackColor = true;
            this.cbAutomaticallySend.CheckedChanged += new System.EventHandler(this.cbAutomaticallySend_CheckedChanged_1);
            // 
            // tbEmail
            // 
            resources.ApplyResources(this.tbEmail, "tbEmail");
            this.tbEmail.Name = "tbEmail";
            this.toolTipError.SetToolTip(this.tbEmail, resources.GetString("tbEmail.ToolTip"));
            // 
            // lblSharePrivacy
            // 
            resources.ApplyResources(this.lblSharePrivacy, "lblSharePrivacy");
            this.lblSharePrivacy.Name = "lblSharePrivacy";
            // 
            // lblEmail
            // 
            resources.ApplyResources(this.lblEmail, "lblEmail");
            this.lblEmail.Name = "lblEmail";
            // 
            // tbError
            // 
            this.tbError.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tbError, "tbError");
            this.tbError.Name = "tbError";
            this.toolTipError.SetToolTip(this.tbError, resources.GetString("tbError.ToolTip"));
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.TabStop = false;
            this.toolTipError.SetToolTip(this.btnSend, resources.GetString("btnSend.ToolTip"));
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.OnSendClick);
            this.btnSend.Enter += new System.EventHandler(this.OnInput);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lblSendReport
            // 
            resources.ApplyResources(this.lblSendReport, "lblSendReport");
            this.lblSendReport.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSendReport.Name = "lblSendReport";
            // 
            // frmError
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblSendReport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.tbError);
            this.Controls.Add(this.lblSharePrivacy);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.cbAutomaticallySend);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmError";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlHeader;
        private System.Windows.Forms.CheckBox cbAutomaticallySend;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lblSharePrivacy;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox tbError;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblSendReport;
        private System.Windows.Forms.ToolTip toolTipError;
    }
}
