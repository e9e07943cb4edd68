/*
 * Builds and runs the About dialog. The constructor first calls InitializeComponent to create the
 * controls and load their layout from resources. SetLocalizedText then overwrites texts with
 * translated messages when a message document is loaded. Next, each link label's default link is
 * replaced by one that spans its whole text and carries an address, and the licence-status label
 * is set from the evaluation check. Clicking a link hands that address to the shell, and the close
 * button closes the form. The small classes in namespace A each return a lookup string for a fixed
 * number.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace A {
    /// <summary>
    /// Its only member returns the string that the lookup yields for one fixed number.
    /// </summary>
    internal class c610b9a11e6440e7963f00d3aa46c2164 {
        public c610b9a11e6440e7963f00d3aa46c2164() {

        }

        #region Public members
        public string ce25015f14938192df5c7d30cd2937ce1 () {
            return c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(32957);
        }
        #endregion
    }
    /// <summary>
    /// Static counterpart of the class above, with three fixed lookups that need no instance.
    /// </summary>
    internal class c3b2732477ee877c42edca7430fed23e6  {
        #region Constructor
        public c3b2732477ee877c42edca7430fed23e6() {

        }
        #endregion

        #region Public members
        public static string ce25015f14938192df5c7d30cd2937ce1 () {
            return c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(13222);
        }
        #endregion

        #region Public members
        public static string cedbd59d04552f74f669f9395b03d30f1() {
            return c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33245);
        }
        #endregion
        #region Public members
        public static string c56bd101d1c92aa1051dcffebdc65059b() {
            return c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33493);
        }
        #endregion
    }
}

namespace SOLRERO
{
    public class frmAbout : System.Windows.Forms.Form
    {
        #region Public Methods
        public frmAbout()
        {
            // Must run first, because every later step reads or writes controls that this call
            // creates.
            InitializeComponent();
            SetLocalizedText();
            // A LinkLabel starts with one default link, and Add rejects ranges that overlap an
            // existing link, so the default link is removed first.
            this.linkLabel1.Links.Remove(linkLabel1.Links[0]);
            // The link covers the label's text from position 0 to its length, and the LinkData
            // built here is what the click handler later passes on to Process.Start.
            System.Windows.Forms.LinkLabel.Link link = linkLabel1.Links.Add(0, linkLabel1.Text.Length, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(34002) + c_Constants.MAINPRODUCTLNAME + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(21752));
            this.linkLabel2.Links.Remove(linkLabel2.Links[0]);
            System.Windows.Forms.LinkLabel.Link link2 = linkLabel2.Links.Add(0, linkLabel2.Text.Length, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(34027) + c_Constants.MAINPRODUCTLNAME + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(21752));
            // The evaluation check decides only which message id, 340 or 341, fills the status
            // label.
            if (Interface.IsEvaluationDemo())
            {
                this.lblLicenseStatus.Text = Functions.GetTranslatedMessage(340, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(34058));
            }
            else
            {
                this.lblLicenseStatus.Text = Functions.GetTranslatedMessage(341, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(34079));
            }
        }
        #endregion

        #region Private methods
        private void llPage2Page_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // ProcessStartInfo on .NET Framework defaults to UseShellExecute, so the shell opens
            // the address with its associated handler; the returned Process is not used.
            Process p = System.Diagnostics.Process.Start(new ProcessStartInfo(e.Link.LinkData.ToString()));
        }

        private void llFacebook_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Process p = System.Diagnostics.Process.Start(new ProcessStartInfo(e.Link.LinkData.ToString()));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetLocalizedText()
        {
            // When there is no message document, the controls keep the texts that ApplyResources
            // gave them.
            if (Interface._messageDoc != null)
            {
                // Through the null-conditional operator, a null version adds nothing to the joined
                // string instead of throwing.
                lblVersionNumber.Text = Functions.GetTranslatedMessage(332, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33765)) + A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(8089) + Interface.m_Version?.ToString();
                this.Text = Functions.GetTranslatedMessage(331,"");
                btnClose.Text = Functions.GetTranslatedMessage(232,"");
                lblCopyrightInfo.Text = Functions.GetTranslatedMessage(334,"");
                lblUrl1.Text = Functions.GetTranslatedMessage(335,"");
                lblUrl2.Text = Functions.GetTranslatedMessage(336,"");
                tbLicense.Text = Functions.GetTranslatedMessage(339,"");
            }
        }

        private void lblVersionNumber_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Protected methods
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called explicitly and it was ever
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Each ApplyResources call copies that control's stored properties from the form's
        /// resources under the key passed to it, and the layout is suspended until all controls
        /// have been added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblCopyrightInfo = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.lblUrl1 = new System.Windows.Forms.Label();
            this.callLicenseToSLabel1 = new System.Windows.Forms.Label();
            this.lblLicenseStatus = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblVersionNumber = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbLicense = new System.Windows.Forms.TextBox();
            this.lblUrl2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCompanyName
            // 
            resources.ApplyResources(this.lblCompanyName, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33780));
            this.lblCompanyName.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33780);
            // 
            // lblCopyrightInfo
            // 
            resources.ApplyResources(this.lblCopyrightInfo, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33793));
            this.lblCopyrightInfo.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33793);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33806));
            this.linkLabel1.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33806);
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPage2Page_LinkClicked);
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33821));
            this.linkLabel2.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33821);
            this.linkLabel2.TabStop = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llFacebook_LinkClicked);
            // 
            // lblUrl1
            // 
            resources.ApplyResources(this.lblUrl1, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33838));
            this.lblUrl1.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33838);
            // 
            // callLicenseToSLabel1
            // 
            resources.ApplyResources(this.callLicenseToSLabel1, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33851));
            this.callLicenseToSLabel1.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33851);
            // 
            // lblLicenseStatus
            // 
            resources.ApplyResources(this.lblLicenseStatus, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33864));
            this.lblLicenseStatus.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33864);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33893));
            this.btnClose.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33893);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblVersionNumber
            // 
            resources.ApplyResources(this.lblVersionNumber, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33908));
            this.lblVersionNumber.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33908);
            this.lblVersionNumber.Click += new System.EventHandler(this.lblVersionNumber_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (System.Drawing.Image)SOLRERO.Properties.Resources.cadearth_banner_big;
            resources.ApplyResources(this.pictureBox1, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33921));
            this.pictureBox1.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33921);
            this.pictureBox1.TabStop = false;
            // 
            // tbLicense
            // 
            this.tbLicense.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbLicense, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33944));
            this.tbLicense.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33944);
            // 
            // lblUrl2
            // 
            resources.ApplyResources(this.lblUrl2, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33961));
            this.lblUrl2.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33961);
            // 
            // frmAbout
            // 
            resources.ApplyResources(this, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33974));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbLicense);
            this.Controls.Add(this.lblVersionNumber);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLicenseStatus);
            this.Controls.Add(this.lblUrl2);
            this.Controls.Add(this.callLicenseToSLabel1);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.lblUrl1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lblCopyrightInfo);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33985);
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AboutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Empty handler, subscribed in InitializeComponent; the load does nothing extra.
        /// </summary>
        private void AboutForm_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Members

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblCopyrightInfo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label lblUrl1;
        private System.Windows.Forms.Label callLicenseToSLabel1;
        private System.Windows.Forms.Label lblLicenseStatus;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblVersionNumber;
        private System.Windows.Forms.TextBox tbLicense;
        private System.Windows.Forms.Label lblUrl2;
        #endregion
    }
}
