namespace SOLRERO
{
    partial class frmGeoRefDwgObjs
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
            this.btnGeolocate = new System.Windows.Forms.Button();
            this.lblXOffset = new System.Windows.Forms.Label();
            this.lblXOffsetValue = new System.Windows.Forms.Label();
            this.lblYOffset = new System.Windows.Forms.Label();
            this.lblYOffsetValue = new System.Windows.Forms.Label();
            this.lblRotation = new System.Windows.Forms.Label();
            this.lblRotationValue = new System.Windows.Forms.Label();
            this.lblScale = new System.Windows.Forms.Label();
            this.lblScaleValue = new System.Windows.Forms.Label();
            this.lblEPSG = new System.Windows.Forms.Label();
            this.lblEPSGValue = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnGeolocate
            // 
            this.btnGeolocate.Location = new System.Drawing.Point(16, 12);
            this.btnGeolocate.Name = "btnGeolocate";
            this.btnGeolocate.Size = new System.Drawing.Size(256, 32);
            this.btnGeolocate.TabIndex = 0;
            this.btnGeolocate.Text = "Geolocate objects...";
            this.btnGeolocate.UseVisualStyleBackColor = true;
            this.btnGeolocate.Click += new System.EventHandler(this.btnGeolocate_Click);
            // 
            // lblXOffset
            // 
            this.lblXOffset.Location = new System.Drawing.Point(16, 56);
            this.lblXOffset.Name = "lblXOffset";
            this.lblXOffset.Size = new System.Drawing.Size(100, 16);
            this.lblXOffset.TabIndex = 1;
            this.lblXOffset.Text = "X offset";
            // 
            // lblXOffsetValue
            // 
            this.lblXOffsetValue.Location = new System.Drawing.Point(122, 56);
            this.lblXOffsetValue.Name = "lblXOffsetValue";
            this.lblXOffsetValue.Size = new System.Drawing.Size(150, 16);
            this.lblXOffsetValue.TabIndex = 2;
            this.lblXOffsetValue.Text = "-";
            this.lblXOffsetValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYOffset
            // 
            this.lblYOffset.Location = new System.Drawing.Point(16, 78);
            this.lblYOffset.Name = "lblYOffset";
            this.lblYOffset.Size = new System.Drawing.Size(100, 16);
            this.lblYOffset.TabIndex = 3;
            this.lblYOffset.Text = "Y offset";
            // 
            // lblYOffsetValue
            // 
            this.lblYOffsetValue.Location = new System.Drawing.Point(122, 78);
            this.lblYOffsetValue.Name = "lblYOffsetValue";
            this.lblYOffsetValue.Size = new System.Drawing.Size(150, 16);
            this.lblYOffsetValue.TabIndex = 4;
            this.lblYOffsetValue.Text = "-";
            this.lblYOffsetValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRotation
            // 
            this.lblRotation.Location = new System.Drawing.Point(16, 100);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(100, 16);
            this.lblRotation.TabIndex = 5;
            this.lblRotation.Text = "Rotation";
            // 
            // lblRotationValue
            // 
            this.lblRotationValue.Location = new System.Drawing.Point(122, 100);
            this.lblRotationValue.Name = "lblRotationValue";
            this.lblRotationValue.Size = new System.Drawing.Size(150, 16);
            this.lblRotationValue.TabIndex = 6;
            this.lblRotationValue.Text = "-";
            this.lblRotationValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScale
            // 
            this.lblScale.Location = new System.Drawing.Point(16, 122);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(100, 16);
            this.lblScale.TabIndex = 7;
            this.lblScale.Text = "Scale factor";
            // 
            // lblScaleValue
            // 
            this.lblScaleValue.Location = new System.Drawing.Point(122, 122);
            this.lblScaleValue.Name = "lblScaleValue";
            this.lblScaleValue.Size = new System.Drawing.Size(150, 16);
            this.lblScaleValue.TabIndex = 8;
            this.lblScaleValue.Text = "-";
            this.lblScaleValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEPSG
            // 
            this.lblEPSG.Location = new System.Drawing.Point(16, 144);
            this.lblEPSG.Name = "lblEPSG";
            this.lblEPSG.Size = new System.Drawing.Size(100, 16);
            this.lblEPSG.TabIndex = 9;
            this.lblEPSG.Text = "EPSG";
            // 
            // lblEPSGValue
            // 
            this.lblEPSGValue.Location = new System.Drawing.Point(122, 144);
            this.lblEPSGValue.Name = "lblEPSGValue";
            this.lblEPSGValue.Size = new System.Drawing.Size(150, 16);
            this.lblEPSGValue.TabIndex = 10;
            this.lblEPSGValue.Text = "-";
            this.lblEPSGValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 172);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmGeoRefDwgObjs
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(288, 207);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblEPSGValue);
            this.Controls.Add(this.lblEPSG);
            this.Controls.Add(this.lblScaleValue);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.lblRotationValue);
            this.Controls.Add(this.lblRotation);
            this.Controls.Add(this.lblYOffsetValue);
            this.Controls.Add(this.lblYOffset);
            this.Controls.Add(this.lblXOffsetValue);
            this.Controls.Add(this.lblXOffset);
            this.Controls.Add(this.btnGeolocate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeoRefDwgObjs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Georeference drawing objects";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnGeolocate;
        private System.Windows.Forms.Label lblXOffset;
        private System.Windows.Forms.Label lblXOffsetValue;
        private System.Windows.Forms.Label lblYOffset;
        private System.Windows.Forms.Label lblYOffsetValue;
        private System.Windows.Forms.Label lblRotation;
        private System.Windows.Forms.Label lblRotationValue;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.Label lblScaleValue;
        private System.Windows.Forms.Label lblEPSG;
        private System.Windows.Forms.Label lblEPSGValue;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
