namespace SOLRERO
{
    partial class frmPlaceMarkIconPicker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlaceMarkIconPicker));
            this.ipIconList = new DevComponents.DotNetBar.ItemPanel();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.txtIconLink = new System.Windows.Forms.Label();
            this.btnSaveAndApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblIconSize = new System.Windows.Forms.Label();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.btnAddCustomIcon = new System.Windows.Forms.Button();
            this.btnRemoveIcon = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ipIconList
            // 
            this.ipIconList.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.ipIconList, "ipIconList");
            this.ipIconList.BackgroundStyle.Class = "ItemPanel";
            this.ipIconList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipIconList.ContainerControlProcessDialogKey = true;
            this.ipIconList.ImageSize = DevComponents.DotNetBar.eBarImageSize.Medium;
            this.ipIconList.LicenseKey = "YOUR-LICENSE-KEY";
            this.ipIconList.MultiLine = true;
            this.ipIconList.Name = "ipIconList";
            this.ipIconList.ResizeItemsToFit = false;
            // 
            // picIcon
            // 
            resources.ApplyResources(this.picIcon, "picIcon");
            this.picIcon.Name = "picIcon";
            this.picIcon.TabStop = false;
            // 
            // txtIconLink
            // 
            resources.ApplyResources(this.txtIconLink, "txtIconLink");
            this.txtIconLink.Name = "txtIconLink";
            // 
            // btnSaveAndApply
            // 
            resources.ApplyResources(this.btnSaveAndApply, "btnSaveAndApply");
            this.btnSaveAndApply.Name = "btnSaveAndApply";
            this.btnSaveAndApply.UseVisualStyleBackColor = true;
            this.btnSaveAndApply.Click += new System.EventHandler(this.btnSaveAndApply_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblIconSize
            // 
            resources.ApplyResources(this.lblIconSize, "lblIconSize");
            this.lblIconSize.Name = "lblIconSize";
            // 
            // cbCategory
            // 
            this.cbCategory.FormattingEnabled = true;
            resources.ApplyResources(this.cbCategory, "cbCategory");
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);
            // 
            // lblCategory
            // 
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // btnAddCustomIcon
            // 
            resources.ApplyResources(this.btnAddCustomIcon, "btnAddCustomIcon");
            this.btnAddCustomIcon.Name = "btnAddCustomIcon";
            this.btnAddCustomIcon.UseVisualStyleBackColor = true;
            this.btnAddCustomIcon.Click += new System.EventHandler(this.btnAddCustomIcon_Click);
            // 
            // btnRemoveIcon
            // 
            resources.ApplyResources(this.btnRemoveIcon, "btnRemoveIcon");
            this.btnRemoveIcon.Name = "btnRemoveIcon";
            this.btnRemoveIcon.UseVisualStyleBackColor = true;
            this.btnRemoveIcon.Click += new System.EventHandler(this.btnRemoveIcon_Click);
            // 
            // frmPlaceMarkIconPicker
            // 
            this.AcceptButton = this.btnSaveAndApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnRemoveIcon);
            this.Controls.Add(this.btnAddCustomIcon);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.lblIconSize);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSaveAndApply);
            this.Controls.Add(this.txtIconLink);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.ipIconList);
            this.Name = "frmPlaceMarkIconPicker";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPlaceMarkIconPicker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ItemPanel ipIconList;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Label txtIconLink;
        private System.Windows.Forms.Button btnSaveAndApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblIconSize;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Button btnAddCustomIcon;
        private System.Windows.Forms.Button btnRemoveIcon;
    }
}
