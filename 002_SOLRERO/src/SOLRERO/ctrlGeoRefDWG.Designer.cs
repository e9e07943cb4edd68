namespace SOLRERO
{
    partial class ctrlGeoRefDWG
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblProvider = new System.Windows.Forms.Label();
            this.cboProvider = new System.Windows.Forms.ComboBox();
            this.lblImageMode = new System.Windows.Forms.Label();
            this.cboImageMode = new System.Windows.Forms.ComboBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.gMap = new GMap.NET.WindowsForms.GMapControl();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblPosition);
            this.pnlTop.Controls.Add(this.cboImageMode);
            this.pnlTop.Controls.Add(this.lblImageMode);
            this.pnlTop.Controls.Add(this.cboProvider);
            this.pnlTop.Controls.Add(this.lblProvider);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(737, 32);
            this.pnlTop.TabIndex = 0;
            // 
            // lblProvider
            // 
            this.lblProvider.Location = new System.Drawing.Point(6, 9);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(80, 16);
            this.lblProvider.TabIndex = 0;
            this.lblProvider.Text = "Image source";
            // 
            // cboProvider
            // 
            this.cboProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvider.Location = new System.Drawing.Point(90, 6);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new System.Drawing.Size(100, 21);
            this.cboProvider.TabIndex = 1;
            this.cboProvider.SelectedIndexChanged += new System.EventHandler(this.cboProviderOrMode_SelectedIndexChanged);
            // 
            // lblImageMode
            // 
            this.lblImageMode.Location = new System.Drawing.Point(204, 9);
            this.lblImageMode.Name = "lblImageMode";
            this.lblImageMode.Size = new System.Drawing.Size(80, 16);
            this.lblImageMode.TabIndex = 2;
            this.lblImageMode.Text = "Image mode";
            // 
            // cboImageMode
            // 
            this.cboImageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImageMode.Location = new System.Drawing.Point(288, 6);
            this.cboImageMode.Name = "cboImageMode";
            this.cboImageMode.Size = new System.Drawing.Size(100, 21);
            this.cboImageMode.TabIndex = 3;
            this.cboImageMode.SelectedIndexChanged += new System.EventHandler(this.cboProviderOrMode_SelectedIndexChanged);
            // 
            // lblPosition
            // 
            this.lblPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosition.Location = new System.Drawing.Point(527, 9);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(204, 16);
            this.lblPosition.TabIndex = 4;
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gMap
            // 
            this.gMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMap.Location = new System.Drawing.Point(0, 32);
            this.gMap.MaxZoom = 22;
            this.gMap.MinZoom = 1;
            this.gMap.Name = "gMap";
            this.gMap.Size = new System.Drawing.Size(737, 415);
            this.gMap.TabIndex = 1;
            this.gMap.Zoom = 2D;
            this.gMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gMap_MouseDown);
            this.gMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMap_MouseMove);
            this.gMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gMap_MouseUp);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(737, 36);
            this.pnlButtons.TabIndex = 2;
            this.pnlButtons.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(575, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(656, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ctrlGeoRefDWG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gMap);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlTop);
            this.Name = "ctrlGeoRefDWG";
            this.Size = new System.Drawing.Size(737, 483);
            this.pnlTop.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblProvider;
        private System.Windows.Forms.ComboBox cboProvider;
        private System.Windows.Forms.Label lblImageMode;
        private System.Windows.Forms.ComboBox cboImageMode;
        private System.Windows.Forms.Label lblPosition;
        private GMap.NET.WindowsForms.GMapControl gMap;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
