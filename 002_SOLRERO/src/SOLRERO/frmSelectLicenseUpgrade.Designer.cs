namespace SOLRERO
{
    partial class frmSelectLicenseUpgrade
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
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblCurrentPlan = new System.Windows.Forms.Label();
            this.grpUpgrade = new System.Windows.Forms.GroupBox();
            this.rbProfessional = new System.Windows.Forms.RadioButton();
            this.rbEnterprise = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpUpgrade.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(12, 14);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(90, 16);
            this.lblCurrent.TabIndex = 0;
            this.lblCurrent.Text = "Current license:";
            // 
            // lblCurrentPlan
            // 
            this.lblCurrentPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentPlan.Location = new System.Drawing.Point(108, 14);
            this.lblCurrentPlan.Name = "lblCurrentPlan";
            this.lblCurrentPlan.Size = new System.Drawing.Size(220, 16);
            this.lblCurrentPlan.TabIndex = 1;
            // 
            // grpUpgrade
            // 
            this.grpUpgrade.Controls.Add(this.rbEnterprise);
            this.grpUpgrade.Controls.Add(this.rbProfessional);
            this.grpUpgrade.Location = new System.Drawing.Point(12, 40);
            this.grpUpgrade.Name = "grpUpgrade";
            this.grpUpgrade.Size = new System.Drawing.Size(316, 76);
            this.grpUpgrade.TabIndex = 2;
            this.grpUpgrade.TabStop = false;
            this.grpUpgrade.Text = "Upgrade to";
            // 
            // rbProfessional
            // 
            this.rbProfessional.Checked = true;
            this.rbProfessional.Location = new System.Drawing.Point(14, 20);
            this.rbProfessional.Name = "rbProfessional";
            this.rbProfessional.Size = new System.Drawing.Size(200, 20);
            this.rbProfessional.TabIndex = 0;
            this.rbProfessional.TabStop = true;
            this.rbProfessional.Text = "Professional";
            this.rbProfessional.UseVisualStyleBackColor = true;
            // 
            // rbEnterprise
            // 
            this.rbEnterprise.Location = new System.Drawing.Point(14, 46);
            this.rbEnterprise.Name = "rbEnterprise";
            this.rbEnterprise.Size = new System.Drawing.Size(200, 20);
            this.rbEnterprise.TabIndex = 1;
            this.rbEnterprise.Text = "Enterprise";
            this.rbEnterprise.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(172, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(253, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSelectLicenseUpgrade
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 161);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpUpgrade);
            this.Controls.Add(this.lblCurrentPlan);
            this.Controls.Add(this.lblCurrent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectLicenseUpgrade";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License upgrade";
            this.grpUpgrade.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.Label lblCurrentPlan;
        private System.Windows.Forms.GroupBox grpUpgrade;
        private System.Windows.Forms.RadioButton rbProfessional;
        private System.Windows.Forms.RadioButton rbEnterprise;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
