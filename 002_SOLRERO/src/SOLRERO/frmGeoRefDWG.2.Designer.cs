namespace SOLRERO
{
    partial class frmGeoRefDWG
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeoRefDWG));
            this.ctrlGeoRefDWG1 = new SOLRERO.ctrlGeoRefDWG();
            this.SuspendLayout();
            // 
            // ctrlGeoRefDWG1
            // 
            this.ctrlGeoRefDWG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlGeoRefDWG1.GeoRefParams = new double[] {
        0D,
        0D,
        0D,
        1D,
        0D};
            this.ctrlGeoRefDWG1.Location = new System.Drawing.Point(0, 0);
            this.ctrlGeoRefDWG1.Name = "ctrlGeoRefDWG1";
            this.ctrlGeoRefDWG1.Size = new System.Drawing.Size(1160, 667);
            this.ctrlGeoRefDWG1.TabIndex = 53;
            // 
            // frmGeoRefDWG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 667);
            this.Controls.Add(this.ctrlGeoRefDWG1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmGeoRefDWG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geolocate objects";
            this.ResumeLayout(false);

        }

        #endregion

        private ctrlGeoRefDWG ctrlGeoRefDWG1;
    }
}
