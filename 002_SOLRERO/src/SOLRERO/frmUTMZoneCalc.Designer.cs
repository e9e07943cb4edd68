namespace SOLRERO
{
    partial class frmUTMZoneCalc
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
            this.lblLongitude = new System.Windows.Forms.Label();
            this.numLongitude = new System.Windows.Forms.NumericUpDown();
            this.lblZone = new System.Windows.Forms.Label();
            this.lblZoneValue = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numLongitude)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new System.Drawing.Point(12, 17);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(100, 16);
            this.lblLongitude.TabIndex = 0;
            this.lblLongitude.Text = "Longitude";
            // 
            // numLongitude
            // 
            this.numLongitude.DecimalPlaces = 6;
            this.numLongitude.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLongitude.Location = new System.Drawing.Point(118, 15);
            this.numLongitude.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numLongitude.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numLongitude.Name = "numLongitude";
            this.numLongitude.Size = new System.Drawing.Size(130, 20);
            this.numLongitude.TabIndex = 1;
            this.numLongitude.ValueChanged += new System.EventHandler(this.numLongitude_ValueChanged);
            // 
            // lblZone
            // 
            this.lblZone.Location = new System.Drawing.Point(12, 47);
            this.lblZone.Name = "lblZone";
            this.lblZone.Size = new System.Drawing.Size(100, 16);
            this.lblZone.TabIndex = 2;
            this.lblZone.Text = "UTM zone";
            // 
            // lblZoneValue
            // 
            this.lblZoneValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblZoneValue.Location = new System.Drawing.Point(118, 47);
            this.lblZoneValue.Name = "lblZoneValue";
            this.lblZoneValue.Size = new System.Drawing.Size(130, 16);
            this.lblZoneValue.TabIndex = 3;
            this.lblZoneValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(92, 78);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(173, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUTMZoneCalc
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(264, 113);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblZoneValue);
            this.Controls.Add(this.lblZone);
            this.Controls.Add(this.numLongitude);
            this.Controls.Add(this.lblLongitude);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUTMZoneCalc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UTM zone";
            ((System.ComponentModel.ISupportInitialize)(this.numLongitude)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.NumericUpDown numLongitude;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.Label lblZoneValue;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
