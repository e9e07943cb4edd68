/*
 * Fetches one active notice from the licensing service, shows its page in an embedded browser and
 * records the user's choice in a status file next to the executable. The caller must call
 * LoadWebMessage before showing the form, because it fills ID and WebPage, which the OK handler
 * and FormClosed later use. OK either opens WebPage and keeps the notice, keeps it without opening
 * anything, or hides it, by writing the ID with 1 or 0 through SetMessageStatus. Links that the
 * page opens in a new window go to Interface launchers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EO.WebBrowser;
using EO.WinForm;
using System.Drawing;

namespace WebMessage
{
    public class frmNotification : Form
    {
        public string strConnection;
        public string textoActualizacion;
        public string tituloActualizacion;

        /// <summary>
        /// Target of the "go to web page" option, taken from the service's "url" field.
        /// </summary>
        public string WebPage;
        /// <summary>
        /// Key of the shown notice in the status file, set by LoadWebMessage.
        /// </summary>
        public string ID;

        /// <summary>
        /// Service table that every lookup uses; the caller chooses it from the interface language.
        /// </summary>
        public string _tableName;
        bool _demo;

        private Button button2;
        private RadioButton op3;
        private RadioButton op2;
        private RadioButton op1;
        private Button button1;
        private WebView webView1;
        private WebView webView2;
        private WebControl webControl1;
        private WebView webView3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// TranslateForm must run after InitializeComponent, because it sets text on controls that
        /// are created there.
        /// </summary>
        public frmNotification(bool demo, string tableName)
        {
            InitializeComponent();
            TranslateForm();
            _demo = demo;
            _tableName = tableName;
        }

        private void frmNotification_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up ID, title, message and url in that order, using the demo argument rather than
        /// _demo. An empty value or any exception returns false, so the caller never shows a
        /// half-filled form.
        /// </summary>
        public bool LoadWebMessage(bool demo)
        {
            try
            {

                EO.WebBrowser.Runtime.AddLicense("YOUR_EO_LICENSE_KEY");

                SOLRERO.LicenseService.LicenseServiceClass license = new SOLRERO.LicenseService.LicenseServiceClass();

                ID = license.GetActiveNotificationInfo(demo, _tableName, "ID");
                if (ID == "")
                    return false;

                // The service title replaces the translated caption set by TranslateForm.
                this.Text = license.GetActiveNotificationInfo(demo, _tableName, "title");
                if (this.Text == "") return false;

                // The "message" field is a URL that the browser loads, not text for display.
                string page = license.GetActiveNotificationInfo(demo, _tableName, "message");
                if (string.IsNullOrEmpty(page))
                    return false;

                webView3.LoadUrl(page);

                WebPage =license.GetActiveNotificationInfo(demo, _tableName, "url");
                if (WebPage == "") return false;
               
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

      
        private void op1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void op2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void op3_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// mailto: targets go to the shell's mail handler and all other targets to Edge, so new
        /// windows never open inside the embedded view.
        /// </summary>
        private void webView3_NewWindow(object sender, NewWindowEventArgs e)
        {
            Interface iServer = new Interface();

            if (e.TargetUrl.StartsWith("mailto:"))
                iServer.LaunchEmailClient(e.TargetUrl);
            else
                iServer.LaunchEdge(e.TargetUrl);
        }

        /// <summary>
        /// The status file has one "ID status" line per notice, where 1 means show and 0 means
        /// hide. Other lines are copied to a temp file, and a matching line is rewritten only when
        /// its status is missing or differs. Example: "17 1" with valid=false gives "17 0" and
        /// result true, and the temp file replaces the original. An unknown ID is appended instead
        /// and returns false. Exceptions are swallowed.
        /// </summary>
        public bool SetMessageStatus(string IDMsg, bool valid)
        {
           bool result = false;
           bool found = false;

            
            try
            {
                string linea;
                string[] words;

                string pathFileName = Functions.GetAppPath() + "\\ntFile.txt";
                if (!File.Exists(pathFileName))
                {
                    // An empty file lets the read-only open succeed on the first run.
                    File.Create(pathFileName).Close();
                }
                FileStream fsr = new FileStream(pathFileName, FileMode.Open, FileAccess.Read);
                string tempPath = System.IO.Path.GetTempFileName();
                FileStream fsw = new FileStream(tempPath, FileMode.Open, FileAccess.Write);

                StreamReader wr = new StreamReader(fsr);
                StreamWriter ws = new StreamWriter(fsw);
                while ((linea = wr.ReadLine()) != null)
                {
                    words = linea.Split(' ');
                    if (IDMsg == words[0])
                    {
                        found = true;
                        
                        // && binds tighter than ||, so this is true when the status is missing or
                        // differs from the requested value.
                        if ((words.Length < 2 || !valid && words[1] != "0" || valid && words[1] != "1"))
                        {
                            result = true;
                            if (valid)
                                ws.WriteLine(IDMsg + " 1");
                            else
                                ws.WriteLine(IDMsg + " 0");
                        }
                    }
                    else
                        ws.WriteLine(linea);
                }
                fsr.Close();
                wr.Close();
                ws.Close();
                fsw.Close();

                // A matching line that is already correct is left out of the temp file, so the
                // temp file replaces the original only when something changed.
                if (result)
                    File.Copy(tempPath, pathFileName, true);
                else if (!found)
                {
                    fsr = new FileStream(pathFileName, FileMode.Append);
                    ws = new StreamWriter(fsr);
                    if (valid)
                        ws.WriteLine(IDMsg + " 1");
                    else
                        ws.WriteLine(IDMsg + " 0");

                    ws.Close();
                    fsr.Close();
                }

                File.Delete(tempPath);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Runs only when a language document is loaded; otherwise the designer's English texts
        /// stay.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                Text = Functions.GetTranslatedMessage(231);
                button1.Text = Functions.GetTranslatedMessage(232);
                button2.Text = Functions.GetTranslatedMessage(233);
                op1.Text = Functions.GetTranslatedMessage(234);
                op2.Text = Functions.GetTranslatedMessage(235);
                op3.Text = Functions.GetTranslatedMessage(236);
            }
        }
     
        /// <summary>
        /// op1 is checked by default. If neither browser starts, the outer catch ends the handler,
        /// so no status is written and the form stays open.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (op1.Checked)
				{
					try
					{
						System.Diagnostics.Process.Start("IExplore.exe", Interface.QuoteArgument(WebPage));
					}
					catch
					{
						System.Diagnostics.Process.Start("firefox.exe", Interface.QuoteArgument(WebPage));
					}

					// Status 1 keeps the notice showing on later runs, because ValidMessage hides
					// only 0.
					SetMessageStatus(ID, true);
                    Close();
                }
                else if (op2.Checked)
                {
                    SetMessageStatus(ID, true);
                    Close();
                }
                else if (op3.Checked)
                {
                    SetMessageStatus(ID, false);
                    Close();
                }
                else
                {
                    // The defaults are used when no language document is loaded.
                    MessageBox.Show(this, Functions.GetTranslatedMessage(456, "Please select an option to continue."), Functions.GetTranslatedMessage(231, "ZalbeZo message"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch { }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
           Close();
        }


        /// <summary>
        /// Also runs after OK closes the form and after the Close button. A repeated hide finds "ID
        /// 0" and leaves the file unchanged.
        /// </summary>
        private void frmNotification_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (op3.Checked)
                {
                    SetMessageStatus(ID, false);
                }
            }
            catch
            { }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotification));
            this.button2 = new Button();
            this.op3 = new RadioButton();
            this.op2 = new RadioButton();
            this.op1 = new RadioButton();
            this.button1 = new Button();
            this.webView1 = new WebView();
            this.webView2 = new WebView();
            this.webControl1 = new WebControl();
            this.webView3 = new WebView();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.ImeMode = ImeMode.NoControl;
            this.button2.Location = new Point(665, 772);
            this.button2.Margin = new Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(112, 28);
            this.button2.TabIndex = 21;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click_1);
            // 
            // op3
            // 
            this.op3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.op3.AutoSize = true;
            this.op3.ImeMode = ImeMode.NoControl;
            this.op3.Location = new Point(32, 775);
            this.op3.Margin = new Padding(4);
            this.op3.Name = "op3";
            this.op3.Size = new Size(233, 21);
            this.op3.TabIndex = 19;
            this.op3.Text = "Do not show this message again";
            this.op3.UseVisualStyleBackColor = true;
            this.op3.CheckedChanged += new EventHandler(this.op3_CheckedChanged);
            // 
            // op2
            // 
            this.op2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.op2.AutoSize = true;
            this.op2.ImeMode = ImeMode.NoControl;
            this.op2.Location = new Point(32, 748);
            this.op2.Margin = new Padding(4);
            this.op2.Name = "op2";
            this.op2.Size = new Size(132, 21);
            this.op2.TabIndex = 18;
            this.op2.Text = "Remind me later";
            this.op2.UseVisualStyleBackColor = true;
            this.op2.CheckedChanged += new EventHandler(this.op2_CheckedChanged);
            // 
            // op1
            // 
            this.op1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.op1.AutoSize = true;
            this.op1.Checked = true;
            this.op1.ImeMode = ImeMode.NoControl;
            this.op1.Location = new Point(33, 719);
            this.op1.Margin = new Padding(4);
            this.op1.Name = "op1";
            this.op1.Size = new Size(137, 21);
            this.op1.TabIndex = 17;
            this.op1.TabStop = true;
            this.op1.Text = "Go to web page..";
            this.op1.UseVisualStyleBackColor = true;
            this.op1.CheckedChanged += new EventHandler(this.op1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.ImeMode = ImeMode.NoControl;
            this.button1.Location = new Point(665, 736);
            this.button1.Margin = new Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(112, 28);
            this.button1.TabIndex = 16;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // webView1
            // 
            this.webView1.InputMsgFilter = null;
            this.webView1.ObjectForScripting = null;
            this.webView1.Title = null;
            // 
            // webView2
            // 
            this.webView2.InputMsgFilter = null;
            this.webView2.ObjectForScripting = null;
            this.webView2.Title = null;
            // 
            // webControl1
            // 
            this.webControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webControl1.BackColor = Color.White;
            this.webControl1.Location = new Point(1, -3);
            this.webControl1.Name = "webControl1";
            this.webControl1.Size = new Size(819, 715);
            this.webControl1.TabIndex = 22;
            this.webControl1.Text = "webControl1";
            this.webControl1.WebView = this.webView3;
            // 
            // webView3
            // 
            this.webView3.InputMsgFilter = null;
            this.webView3.ObjectForScripting = null;
            this.webView3.Title = null;
            this.webView3.NewWindow += new NewWindowHandler(this.webView3_NewWindow);
            // 
            // frmNotification
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(832, 832);
            this.Controls.Add(this.webControl1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.op3);
            this.Controls.Add(this.op2);
            this.Controls.Add(this.op1);
            this.Controls.Add(this.button1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "frmNotification";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosed += new FormClosedEventHandler(this.frmNotification_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
