/*
 * Collects a sender email address, a comment and an optional list of attached file paths, then
 * sends them as one plain-text SMTP message with system information and the CAD extension version
 * appended. The Send button's Click handler checks both inputs first and stops with a warning if
 * either fails. Its Enter handler shows the sending label beforehand, and every exit path of the
 * send handler hides that label again. The Add and Remove handlers keep the attachment list and
 * the Remove button's enabled state in step. Labels and tooltips come from designer resources and
 * are then replaced by translated text when a message document is loaded.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net;

namespace SOLRERO
{
    public class frmSupport : Form
    {

        /// <summary>
        /// Extension version given by the caller; it is added to the mail body only when it is not
        /// an empty string.
        /// </summary>
        string _CADVersion;
        private IContainer components;
        private DevComponents.DotNetBar.PanelEx _panel;
        private TextBox txb_Email;
        private Label label1;
        private Button ebn_send;
        private Label lbl_support;
        private TextBox txb_Comments;
        private Button btn_cancel;
        private Button btn_add;
        private ListBox lst_AttachedFiles;
        private Button btn_remove;
        private OpenFileDialog openFileDialog1;
        private Label lbl_sending;
        private ToolTip toolTip1;

        /// <summary>
        /// ApplyLanguage has to run after InitializeComponent, because it writes into the controls
        /// and the tooltip that InitializeComponent creates.
        /// </summary>
        public frmSupport(string cadVersion)
        {
            InitializeComponent();
            ApplyLanguage();
            _CADVersion = cadVersion;
        }

        #region

        public bool ValidateEmail(string sEmail)
        {
            Regex oRegex = new Regex(@"\A[\w!#$\%&'*+/=?\^_`{|}~-]+(\.[\w!#$\%&'*+/=?\^_`{|}~-]+)*@(?:[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?\.)+[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?\z");
            Match oMatch = oRegex.Match(sEmail);
            if (oMatch.Success)
            {
                if (oMatch.Value.Equals(sEmail))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Click handler of the Send button, as wired in InitializeComponent; each early return
        /// hides the sending label that sendingTag showed.
        /// </summary>
        void this_btn_add_Click(object sender, EventArgs e)
        {
            if (!ValidateEmail(txb_Email.Text))
            {
                lbl_sending.Visible = false;
                MessageBox.Show(this, Functions.GetTranslatedMessage(466, "Please ensure your email address is correct."), Functions.GetTranslatedMessage(467, "Invalid email address"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only a truly empty comment is rejected; text made only of spaces passes this check.
            if (string.IsNullOrEmpty(txb_Comments.Text))
            {
                lbl_sending.Visible = false;
                DialogResult _ok = MessageBox.Show(this, Functions.GetTranslatedMessage(468, "Please enter your comment and try again."), Functions.GetTranslatedMessage(469, "Comments can't be empty"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                using (MailMessage _mail = new MailMessage())
                using (SmtpClient _client = new SmtpClient("smtp.gmail.com"))
                {
                    _mail.From = new MailAddress(txb_Email.Text);
                    // The failure message builds the same recipient string, so the two must be changed
                    // together.
                    _mail.To.Add("to" + c_Constants.MAINPRODUCTLNAME + "@mail.example");
                    _mail.Subject = c_Constants.MAINPRODUCTNAME + " " + Functions.GetTranslatedMessage(319 , "");
                    string _body = txb_Comments.Text;
                    // The separator is added straight after the comment with no line break before it,
                    // so it continues the user's last line unless the comment already ends with one.
                    _body += "-------------------------------\r\n";
                    _body += Functions.GetSystemInformation();
                    if (this._CADVersion != "")
                        _body = _body + "\r\n" + Functions.GetTranslatedMessage(471, "CAD Extension Version:   ") + " " + this._CADVersion;
                    _mail.Body = _body;
                    _mail.IsBodyHtml = false;
                    // With port 587 and EnableSsl, SmtpClient connects in plain text and switches to
                    // TLS through STARTTLS before it authenticates.
                    _client.Port = 587;
                    _client.EnableSsl = true;
                    _client.Credentials = new NetworkCredential("<smtp-user>", Properties.Settings.Default.SupportRequestMailPassword);
                    if (this.lst_AttachedFiles.Items.Count > 0)
                    {
                        foreach (string att in this.lst_AttachedFiles.Items)
                        {
                            // Every attachment is labelled with the zip media type, whatever the file
                            // holds. The file is opened when the Attachment is created, so a path that
                            // has gone missing throws here and is handled by the catch.
                            Attachment data = new Attachment(att, System.Net.Mime.MediaTypeNames.Application.Zip);
                            _mail.Attachments.Add(data);
                        }
                    }
                    // Send blocks until the server answers. Any exception from the sender address, an
                    // attachment or the send itself goes to the catch, which shows the direct address
                    // instead.
                    _client.Send(_mail);
                    lbl_sending.Visible = false;
                    MessageBox.Show(this, Functions.GetTranslatedMessage(472, "Your support request has been sent to the CADEarth support team."), Functions.GetTranslatedMessage(473, "Sent Successfully"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
            catch
            {
                lbl_sending.Visible = false;
                MessageBox.Show(this, Functions.GetTranslatedMessage(474, "Oops!! Your message to the CADEarth support team was not sent. You can send your request by email to ") + "to" + c_Constants.MAINPRODUCTLNAME + "@mail.example", Functions.GetTranslatedMessage(331, "Sending Failed"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
           
        }

        /// <summary>
        /// Click handler of the Add button. Paths already in the list are skipped, so choosing the
        /// same file twice keeps only one entry.
        /// </summary>
        void this_btn_browseOneFile_Addone_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                string[] _FileName = openFileDialog1.FileNames;
                if (_FileName == null || _FileName.Length == 0)
                    return;
                foreach (string f in _FileName)
                {
                    if (!this.lst_AttachedFiles.Items.Contains(f))
                    {
                        int _index = this.lst_AttachedFiles.Items.Add(f);
                    }
                }
                this.lst_AttachedFiles.Enabled = true;
                // Selecting the first item means Remove always has a selected entry right after a
                // successful add.
                this.lst_AttachedFiles.SelectedIndex = 0;
                this.btn_remove.Enabled = true;
                }
                catch
                {
                    DialogResult _Ok = MessageBox.Show(this, Functions.GetTranslatedMessage(478, "Please ensure the file is valid."), Functions.GetTranslatedMessage(477, "Invalid File"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        void this_btn_remove_Click(object sender, EventArgs e)
        {
            // The confirmation text puts the selected item's name between two translated pieces.
            if (MessageBox.Show(this, Functions.GetTranslatedMessage(286 , "") + " " + (this.lst_AttachedFiles.SelectedItem != null ? this.lst_AttachedFiles.SelectedItem.ToString() : null) + " " + Functions.GetTranslatedMessage(479, "from the list?"), Functions.GetTranslatedMessage(480, "Removing a File"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                while (this.lst_AttachedFiles.SelectedIndices.Count > 0)
                {
                    this.lst_AttachedFiles.Items.RemoveAt(this.lst_AttachedFiles.SelectedIndices[0]);
                }
                // When the last item goes, the list and the Remove button stay disabled until Add
                // succeeds again.
                if (this.lst_AttachedFiles.Items.Count == 0)
                {
                    this.lst_AttachedFiles.Enabled = false;
                    this.btn_remove.Enabled = false;
                }
                else
                {
                    this.lst_AttachedFiles.Enabled = true;
                }
            }
        }

        void this_btn_Email_DoubleClick(object sender, EventArgs e)
        {
        }

        private void ebn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attached to the Send button's Enter event, which fires when focus arrives and so before
        /// a mouse click's Click handler runs.
        /// </summary>
        private void sendingTag(object sender, EventArgs e)
        {
            this.lbl_sending.Visible = true;
        }

        #endregion

        #region Language Changer Region
        /// <summary>
        /// To Change the Language
        /// </summary>
        void ApplyLanguage()
        {
            // If no message document is loaded, the texts from the designer resources stay in
            // place.
            if (Interface._messageDoc == null)
                return;
            this.Text = Functions.GetTranslatedMessage(319, "");
            this.btn_add.Text = Functions.GetTranslatedMessage(282, "");
            this.toolTip1.SetToolTip(this.btn_add, Functions.GetTranslatedMessage(283, ""));
            this.btn_cancel.Text = Functions.GetTranslatedMessage(284, "");
            this.toolTip1.SetToolTip(this.btn_cancel, Functions.GetTranslatedMessage(285, ""));
            this.btn_remove.Text = Functions.GetTranslatedMessage(286, "");
            this.toolTip1.SetToolTip(this.btn_remove, Functions.GetTranslatedMessage(287, ""));
            this.ebn_send.Text = Functions.GetTranslatedMessage(288, "");
            this.toolTip1.SetToolTip(this.ebn_send, Functions.GetTranslatedMessage(289, ""));
            this.label1.Text = Functions.GetTranslatedMessage(290, "");
            this.lbl_support.Text = Functions.GetTranslatedMessage(291, "");
            this.lbl_sending.Text = Functions.GetTranslatedMessage(114, "");
            // The panel text is built from three translated strings, each preceded by
            // c_Constants._InfoTitle.
            this._panel.Text = c_Constants._InfoTitle + "  " + Functions.GetTranslatedMessage(763, "Support")+  c_Constants._InfoTitle + Functions.GetTranslatedMessage(764, "Send support request")  + c_Constants._InfoTitle + Functions.GetTranslatedMessage(765, "Follow the instructions below to send a support request");
            this.toolTip1.SetToolTip(this.txb_Email, Functions.GetTranslatedMessage(293, ""));
            this.toolTip1.SetToolTip(this.txb_Comments, Functions.GetTranslatedMessage(119, ""));
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container owns the tooltip, so disposing it releases the tooltip
                // as well.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies the resource texts and layout, and wires the handlers. Add
        /// opens the file browser, Send triggers sendingTag on Enter and the send handler on Click,
        /// and Cancel closes the form. The Load handler attached at the end has an empty body.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupport));
            this._panel = new DevComponents.DotNetBar.PanelEx();
            this.txb_Email = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_add = new System.Windows.Forms.Button();
            this.lbl_support = new System.Windows.Forms.Label();
            this.txb_Comments = new System.Windows.Forms.TextBox();
            this.ebn_send = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.lst_AttachedFiles = new System.Windows.Forms.ListBox();
            this.btn_remove = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lbl_sending = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // _panel
            // 
            this._panel.CanvasColor = System.Drawing.SystemColors.Control;
            this._panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this._panel, "_panel");
            this._panel.Name = "_panel";
            this._panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panel.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this._panel.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
            this._panel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this._panel.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this._panel.Style.GradientAngle = 90;
            this._panel.Style.WordWrap = true;
            // 
            // txb_Email
            // 
            resources.ApplyResources(this.txb_Email, "txb_Email");
            this.txb_Email.Name = "txb_Email";
            this.toolTip1.SetToolTip(this.txb_Email, resources.GetString("txb_Email.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btn_add
            // 
            resources.ApplyResources(this.btn_add, "btn_add");
            this.btn_add.Name = "btn_add";
            this.toolTip1.SetToolTip(this.btn_add, resources.GetString("btn_add.ToolTip"));
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += this_btn_browseOneFile_Addone_Click;
            // 
            // lbl_support
            // 
            resources.ApplyResources(this.lbl_support, "lbl_support");
            this.lbl_support.Name = "lbl_support";
            // 
            // txb_Comments
            // 
            this.txb_Comments.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txb_Comments, "txb_Comments");
            this.txb_Comments.Name = "txb_Comments";
            this.toolTip1.SetToolTip(this.txb_Comments, resources.GetString("txb_Comments.ToolTip"));
            // 
            // ebn_send
            //
            resources.ApplyResources(this.ebn_send, "ebn_send");
            this.ebn_send.Name = "ebn_send";
            this.ebn_send.TabStop = false;
            this.toolTip1.SetToolTip(this.ebn_send, resources.GetString("ebn_send.ToolTip"));
            this.ebn_send.UseVisualStyleBackColor = true;
            this.ebn_send.Click += this_btn_add_Click;
            this.ebn_send.Enter += sendingTag;
            // 
            // btn_cancel
            // 
            resources.ApplyResources(this.btn_cancel, "btn_cancel");
            this.btn_cancel.Name = "btn_cancel";
            this.toolTip1.SetToolTip(this.btn_cancel, resources.GetString("btn_cancel.ToolTip"));
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += ebn_close_Click;
            // 
            // lst_AttachedFiles
            // 
            this.lst_AttachedFiles.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lst_AttachedFiles, "lst_AttachedFiles");
            this.lst_AttachedFiles.FormattingEnabled = true;
            this.lst_AttachedFiles.Name = "lst_AttachedFiles";
            this.lst_AttachedFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // btn_remove
            // 
            resources.ApplyResources(this.btn_remove, "btn_remove");
            this.btn_remove.Name = "btn_remove";
            this.toolTip1.SetToolTip(this.btn_remove, resources.GetString("btn_remove.ToolTip"));
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += this_btn_remove_Click;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "choose File";
            // 
            // lbl_sending
            // 
            resources.ApplyResources(this.lbl_sending, "lbl_sending");
            this.lbl_sending.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_sending.Name = "lbl_sending";
            // 
            // frmSupport
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_support);
            this.Controls.Add(this.lbl_sending);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.ebn_send);
            this.Controls.Add(this.txb_Comments);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txb_Email);
            this.Controls.Add(this._panel);
            this.Controls.Add(this.btn_remove);
            this.Controls.Add(this.lst_AttachedFiles);
            this.Controls.Add(this.btn_add);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSupport";
            ShowInTaskbar = false;
            Load += this_btn_Email_DoubleClick;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
