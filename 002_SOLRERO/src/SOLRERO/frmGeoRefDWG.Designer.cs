namespace SOLRERO
{
    partial class frmGeoRefDWG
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeoRefDWG));
            this.c_ctrlGeoRefDWG1 = new ctrlGeoRefDWG();
            this.SuspendLayout();
            // 
            // c_ctrlGeoRefDWG1
            // 
            this.c_ctrlGeoRefDWG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_ctrlGeoRefDWG1.GeoRefParams = new double[] {
        0D,
        0D,
        0D,
        1D,
        0D};
            this.c_ctrlGeoRefDWG1.Location = new System.Drawing.Point(0, 0);
            this.c_ctrlGeoRefDWG1.Name = "c_ctrlGeoRefDWG1";
            this.c_ctrlGeoRefDWG1.Size = new System.Drawing.Size(1160, 667);
            this.c_ctrlGeoRefDWG1.TabIndex = 53;
            // 
            // frmGeoRefDWG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 667);
            this.Controls.Add(this.c_ctrlGeoRefDWG1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmGeoRefDWG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DWG Geo-Spatial Data Options";
            this.ResumeLayout(false);

        }

        #endregion

        private ctrlGeoRefDWG c_ctrlGeoRefDWG1;
    }
}
