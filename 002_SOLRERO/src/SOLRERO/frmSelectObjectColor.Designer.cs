namespace SOLRERO
{
    partial class frmSelectObjectColor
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
            this.rbByLayer = new System.Windows.Forms.RadioButton();
            this.rbByObject = new System.Windows.Forms.RadioButton();
            this.rbDefined = new System.Windows.Forms.RadioButton();
            this.picColor = new System.Windows.Forms.PictureBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picColor)).BeginInit();
            this.SuspendLayout();
            // 
            // rbByLayer
            // 
            this.rbByLayer.Checked = true;
            this.rbByLayer.Location = new System.Drawing.Point(16, 14);
            this.rbByLayer.Name = "rbByLayer";
            this.rbByLayer.Size = new System.Drawing.Size(120, 20);
            this.rbByLayer.TabIndex = 0;
            this.rbByLayer.TabStop = true;
            this.rbByLayer.Text = "By Layer";
            this.rbByLayer.UseVisualStyleBackColor = true;
            // 
            // rbByObject
            // 
            this.rbByObject.Location = new System.Drawing.Point(16, 40);
            this.rbByObject.Name = "rbByObject";
            this.rbByObject.Size = new System.Drawing.Size(120, 20);
            this.rbByObject.TabIndex = 1;
            this.rbByObject.Text = "By Object";
            this.rbByObject.UseVisualStyleBackColor = true;
            // 
            // rbDefined
            // 
            this.rbDefined.Location = new System.Drawing.Point(16, 66);
            this.rbDefined.Name = "rbDefined";
            this.rbDefined.Size = new System.Drawing.Size(120, 20);
            this.rbDefined.TabIndex = 2;
            this.rbDefined.Text = "Defined";
            this.rbDefined.UseVisualStyleBackColor = true;
            this.rbDefined.CheckedChanged += new System.EventHandler(this.rbDefined_CheckedChanged);
            // 
            // picColor
            // 
            this.picColor.BackColor = System.Drawing.Color.Red;
            this.picColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picColor.Location = new System.Drawing.Point(142, 65);
            this.picColor.Name = "picColor";
            this.picColor.Size = new System.Drawing.Size(50, 22);
            this.picColor.TabIndex = 3;
            this.picColor.TabStop = false;
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(198, 64);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(30, 23);
            this.btnColor.TabIndex = 4;
            this.btnColor.Text = "...";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(72, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(153, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSelectObjectColor
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 139);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.picColor);
            this.Controls.Add(this.rbDefined);
            this.Controls.Add(this.rbByObject);
            this.Controls.Add(this.rbByLayer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectObjectColor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Color";
            ((System.ComponentModel.ISupportInitialize)(this.picColor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rbByLayer;
        private System.Windows.Forms.RadioButton rbByObject;
        private System.Windows.Forms.RadioButton rbDefined;
        private System.Windows.Forms.PictureBox picColor;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
