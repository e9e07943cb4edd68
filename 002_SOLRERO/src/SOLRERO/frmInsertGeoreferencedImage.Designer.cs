namespace SOLRERO
{
    partial class frmInsertGeoreferencedImage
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsertGeoreferencedImage));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoAppPath = new System.Windows.Forms.RadioButton();
            this.rdoAbsolutePath = new System.Windows.Forms.RadioButton();
            this.rdoRelPath = new System.Windows.Forms.RadioButton();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAppPath = new System.Windows.Forms.Label();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.rdoPreviousFolder = new System.Windows.Forms.RadioButton();
            this.rdoPreviousFolder2 = new System.Windows.Forms.RadioButton();
            this.rdoDWGFolder = new System.Windows.Forms.RadioButton();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.chkCleanup = new System.Windows.Forms.CheckBox();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.rdoAppPath);
            this.GroupBox1.Controls.Add(this.rdoAbsolutePath);
            this.GroupBox1.Controls.Add(this.rdoRelPath);
            this.GroupBox1.Location = new System.Drawing.Point(16, 11);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(296, 103);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Path type";
            // 
            // rdoAppPath
            // 
            this.rdoAppPath.AutoSize = true;
            this.rdoAppPath.Location = new System.Drawing.Point(17, 52);
            this.rdoAppPath.Name = "rdoAppPath";
            this.rdoAppPath.Size = new System.Drawing.Size(88, 17);
            this.rdoAppPath.TabIndex = 2;
            this.rdoAppPath.Text = "App path";
            this.rdoAppPath.UseVisualStyleBackColor = true;
            // 
            // rdoAbsolutePath
            // 
            this.rdoAbsolutePath.AutoSize = true;
            this.rdoAbsolutePath.Location = new System.Drawing.Point(17, 75);
            this.rdoAbsolutePath.Name = "rdoAbsolutePath";
            this.rdoAbsolutePath.Size = new System.Drawing.Size(63, 17);
            this.rdoAbsolutePath.TabIndex = 1;
            this.rdoAbsolutePath.Text = "Absolute path";
            this.rdoAbsolutePath.UseVisualStyleBackColor = true;
            // 
            // rdoRelPath
            // 
            this.rdoRelPath.AutoSize = true;
            this.rdoRelPath.Location = new System.Drawing.Point(17, 29);
            this.rdoRelPath.Name = "rdoRelPath";
            this.rdoRelPath.Size = new System.Drawing.Size(90, 17);
            this.rdoRelPath.TabIndex = 0;
            this.rdoRelPath.Text = "Relative path";
            this.rdoRelPath.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.txtAppPath);
            this.GroupBox2.Controls.Add(this.cmdBrowse);
            this.GroupBox2.Controls.Add(this.rdoPreviousFolder);
            this.GroupBox2.Controls.Add(this.rdoPreviousFolder2);
            this.GroupBox2.Controls.Add(this.rdoDWGFolder);
            this.GroupBox2.Location = new System.Drawing.Point(18, 124);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(293, 123);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Load georeferenced images from:";
            // 
            // txtAppPath
            // 
            this.txtAppPath.AutoEllipsis = true;
            this.txtAppPath.Location = new System.Drawing.Point(6, 95);
            this.txtAppPath.Name = "txtAppPath";
            this.txtAppPath.Size = new System.Drawing.Size(281, 21);
            this.txtAppPath.TabIndex = 5;
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(124, 65);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(139, 24);
            this.cmdBrowse.TabIndex = 4;
            this.cmdBrowse.Text = "Browse...";
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // rdoPreviousFolder
            // 
            this.rdoPreviousFolder.AutoSize = true;
            this.rdoPreviousFolder.Location = new System.Drawing.Point(15, 65);
            this.rdoPreviousFolder.Name = "rdoPreviousFolder";
            this.rdoPreviousFolder.Size = new System.Drawing.Size(74, 17);
            this.rdoPreviousFolder.TabIndex = 3;
            this.rdoPreviousFolder.Text = "Other folder";
            this.rdoPreviousFolder.UseVisualStyleBackColor = true;
            this.rdoPreviousFolder.CheckedChanged += new System.EventHandler(this.rdoPrevFolder_CheckedChanged);
            // 
            // rdoPreviousFolder2
            // 
            this.rdoPreviousFolder2.AutoSize = true;
            this.rdoPreviousFolder2.Location = new System.Drawing.Point(16, 19);
            this.rdoPreviousFolder2.Name = "rdoPreviousFolder2";
            this.rdoPreviousFolder2.Size = new System.Drawing.Size(107, 17);
            this.rdoPreviousFolder2.TabIndex = 2;
            this.rdoPreviousFolder2.Text = "Previously used folder";
            this.rdoPreviousFolder2.UseVisualStyleBackColor = true;
            this.rdoPreviousFolder2.CheckedChanged += new System.EventHandler(this.rdoPreviousFolder2_CheckedChanged);
            // 
            // rdoDWGFolder
            // 
            this.rdoDWGFolder.AutoSize = true;
            this.rdoDWGFolder.Location = new System.Drawing.Point(15, 42);
            this.rdoDWGFolder.Name = "rdoDWGFolder";
            this.rdoDWGFolder.Size = new System.Drawing.Size(164, 17);
            this.rdoDWGFolder.TabIndex = 1;
            this.rdoDWGFolder.Text = "Current DWG folder";
            this.rdoDWGFolder.UseVisualStyleBackColor = true;
            this.rdoDWGFolder.CheckedChanged += new System.EventHandler(this.rdoDWGFolder_CheckedChanged);
            // 
            // cmdHelp
            // 
            this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdHelp.Location = new System.Drawing.Point(215, 293);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(75, 23);
            this.cmdHelp.TabIndex = 5;
            this.cmdHelp.Text = "Help";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancel.Location = new System.Drawing.Point(125, 293);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOK.Location = new System.Drawing.Point(34, 293);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // chkCleanup
            // 
            this.chkCleanup.AutoSize = true;
            this.chkCleanup.Location = new System.Drawing.Point(34, 253);
            this.chkCleanup.Name = "chkCleanup";
            this.chkCleanup.Size = new System.Drawing.Size(152, 17);
            this.chkCleanup.TabIndex = 6;
            this.chkCleanup.Text = "Cleanup cached files";
            this.chkCleanup.UseVisualStyleBackColor = true;
            // 
            // frmInsertGeoreferencedImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(328, 328);
            this.Controls.Add(this.chkCleanup);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsertGeoreferencedImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.RadioButton rdoAppPath;
        private System.Windows.Forms.RadioButton rdoAbsolutePath;
        private System.Windows.Forms.RadioButton rdoRelPath;
        private System.Windows.Forms.GroupBox GroupBox2;
        private System.Windows.Forms.RadioButton rdoPreviousFolder;
        private System.Windows.Forms.RadioButton rdoPreviousFolder2;
        private System.Windows.Forms.RadioButton rdoDWGFolder;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdBrowse;
        private System.Windows.Forms.Label txtAppPath;
        private System.Windows.Forms.CheckBox chkCleanup;
    }
}
