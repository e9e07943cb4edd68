/*
 * Shows the newest database notice whose VALID column is not 1 in an embedded browser and records
 * the user's choice for it in Messages.ini in the application folder. The caller builds the form,
 * then calls LoadWebMessage, which fills the title, the browser text and the WebPage and ID fields
 * from the first row; a false result means no row or an error. The action button reads the checked
 * radio button, may open WebPage in an external browser, and calls SetMessageStatus with ID before
 * closing. SetMessageStatus rewrites the file through a temporary copy, or appends a line when the
 * ID is new.
 */
namespace SOLRERO
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;
    using A;

    public class frmNotification : Form
    {
        public string strConnection;
        public string textoActualizacion;
        public string tituloActualizacion;
        public string WebPage;
        /// <summary>
        /// Key of the shown row as text; null until LoadWebMessage succeeds, and written as the
        /// first word of a Messages.ini line.
        /// </summary>
        public string ID;
        public string _tableName;
        /// <summary>
        /// Stored from the constructor; LoadWebMessage decides with its own demo argument instead.
        /// </summary>
        private bool demo;
        private IContainer components;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Button button2;
        private WebBrowser webBrowser1;
        private Button button3;

        public frmNotification(bool demo, string tableName)
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it sets texts on the controls that call
            // creates.
            this.TranslateTexts();
            this.demo = demo;
            this._tableName = tableName;
        }

        private void frmNotification_Load(object sender, EventArgs e)
        {
        }

        public bool LoadWebMessage(bool demo)
        {
            try
            {
                // The table name is pasted into the query text, so any character other than a
                // letter, digit, underscore or dot rejects the load; a null name passes this loop
                // as empty and makes the query fail inside the try.
                foreach (char c in this._tableName ?? string.Empty)
                {
                    if (!char.IsLetterOrDigit(c) && c != '_' && c != '.')
                        return false;
                }
                cConecta local1 = new cConecta();
                this.strConnection = local1.GetConnectionString();
                // The connection string from cConecta is replaced by one of two values from
                // c3b2732477ee877c42edca7430fed23e6, picked by the demo argument.
                if (demo)
                    this.strConnection = c3b2732477ee877c42edca7430fed23e6.cedbd59d04552f74f669f9395b03d30f1();
                else
                    this.strConnection = c3b2732477ee877c42edca7430fed23e6.ce25015f14938192df5c7d30cd2937ce1();
                SqlConnection connection = new SqlConnection(this.strConnection);
                // Rows with VALID equal to 1 are left out and the newest FECHACREACION comes
                // first, so row 0 is the notice to show.
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM " + this._tableName + " WHERE VALID <> 1 ORDER BY FECHACREACION DESC", connection);
                connection.Open();
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                if (dataSet.Tables[0].Rows.Count == 0)
                    return false;
                DataRow row = dataSet.Tables[0].Rows[0];
                this.Text = row["TITULO"].ToString();
                this.WebPage = row["RUTAWEB"].ToString();
                this.ID = row["ID"].ToString();
                // TEXTO is rendered as HTML, and the window title becomes TITULO, replacing the
                // translated title.
                this.webBrowser1.DocumentText = row["TEXTO"].ToString();
                connection.Close();
            }
            catch
            {
                // Any failure, from opening the connection to a missing column, reports false just
                // like an empty result.
                return false;
            }
            return true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.radioButton1.Checked)
                {
                    try
                    {
                        // If starting the first program throws, Chrome.exe is tried with the same
                        // address; if that throws too, the outer catch swallows it, so the notice
                        // is not marked and the form stays open.
                        Process process = Process.Start("BROWSER_PATH", this.WebPage);
                    }
                    catch
                    {
                        Process process = Process.Start("Chrome.exe", this.WebPage);
                    }
                    // Opening the page counts as read and saves status 1, like the second choice;
                    // the third choice saves status 2.
                    this.SetMessageStatus(this.ID, true);
                    this.Close();
                }
                else if (this.radioButton2.Checked)
                {
                    bool flag = this.SetMessageStatus(this.ID, true);
                    this.Close();
                }
                else if (this.radioButton3.Checked)
                {
                    bool flag = this.SetMessageStatus(this.ID, false);
                    this.Close();
                }
                else
                {
                    // Reached when none of the three radio buttons is checked; the form stays
                    // open.
                    MessageBox.Show((IWin32Window)this, Functions.GetTranslatedMessage(456, "No ha seleccionar ninguna opción"), Functions.GetTranslatedMessage(231, "Botón"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when an existing line for IDMsg was rewritten; appending a new line,
        /// or finding no change, returns false.
        /// </summary>
        public bool SetMessageStatus(string IDMsg, bool valid)
        {
            bool flag1 = false;
            bool flag2 = false;
            try
            {
                string str;
                string[] strArray;
                string path1 = Functions.GetAppPath() + "\\Messages.ini";
                if (!File.Exists(path1))
                    File.Create(path1).Close();
                FileStream fileStream1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                string tempFileName = Path.GetTempFileName();
                FileStream fileStream2 = new FileStream(tempFileName, FileMode.Open, FileAccess.Write);
                StreamReader streamReader = new StreamReader((Stream)fileStream1);
                StreamWriter streamWriter = new StreamWriter((Stream)fileStream2);
                while ((str = streamReader.ReadLine()) != null)
                {
                    strArray = str.Split(' ');
                    // Only the first space-separated word is compared, so an empty line or another
                    // ID is copied unchanged to the temporary file.
                    if (IDMsg == strArray[0])
                    {
                        flag2 = true;
                        if (strArray.Length >= 2)
                        {
                            // The line changes when its stored status differs from the one to
                            // write (1 when valid, 2 when not): a stored "42 2" becomes "42 1",
                            // and a stored "42 1" becomes "42 2". An unchanged line is skipped
                            // and, unless another line sets flag1, the temporary copy is thrown
                            // away and the file stays as it was.
                            bool changed = (!valid && strArray[1] != "2") || (valid && strArray[1] != "1");
                            if (!changed)
                                continue;
                        }
                        flag1 = true;
                        if (valid)
                        {
                            streamWriter.WriteLine(IDMsg + " 1");
                        }
                        else
                        {
                            streamWriter.WriteLine(IDMsg + " 2");
                            continue;
                        }
                    }
                    else
                        streamWriter.WriteLine(str);
                }
                // Both files must be closed before File.Copy and File.Delete, which need them
                // free.
                fileStream1.Close();
                streamReader.Close();
                streamWriter.Close();
                fileStream2.Close();
                // An ID that never appeared is appended with 1 or 2; an ID that appeared without a
                // change leaves the file untouched.
                if (flag1)
                    File.Copy(tempFileName, path1, true);
                else if (!flag2)
                {
                    fileStream1 = new FileStream(path1, FileMode.Append);
                    streamWriter = new StreamWriter((Stream)fileStream1);
                    if (valid)
                        streamWriter.WriteLine(IDMsg + " 1");
                    else
                        streamWriter.WriteLine(IDMsg + " 2");
                    streamWriter.Close();
                    fileStream1.Close();
                }
                File.Delete(tempFileName);
            }
            catch (Exception ex)
            {
                // Any file error is shown to the user and the method returns false.
                MessageBox.Show(ex.ToString());
            }
            return flag1;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TranslateTexts()
        {
            // Without a loaded message document, the texts from the form's resources stay in
            // place.
            if (Interface._messageDoc == null)
                return;
            this.Text = Functions.GetTranslatedMessage(231, "");
            this.button2.Text = Functions.GetTranslatedMessage(232, "");
            this.button3.Text = Functions.GetTranslatedMessage(233, "");
            this.radioButton1.Text = Functions.GetTranslatedMessage(234, "");
            this.radioButton2.Text = Functions.GetTranslatedMessage(235, "");
            this.radioButton3.Text = Functions.GetTranslatedMessage(236, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts and positions come from the form's resources; the first radio button starts
        /// checked, and the window stays on top with no taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNotification));
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.button2 = new Button();
            this.webBrowser1 = new WebBrowser();
            this.button3 = new Button();
            this.SuspendLayout();
            resources.ApplyResources((object)this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            resources.ApplyResources((object)this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            resources.ApplyResources((object)this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            resources.ApplyResources((object)this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            resources.ApplyResources((object)this.webBrowser1, "webBrowser1");
            this.webBrowser1.MinimumSize = new Size(14, 13);
            this.webBrowser1.Name = "webBrowser1";
            resources.ApplyResources((object)this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            resources.ApplyResources((object)this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control)this.button3);
            this.Controls.Add((Control)this.webBrowser1);
            this.Controls.Add((Control)this.radioButton3);
            this.Controls.Add((Control)this.radioButton2);
            this.Controls.Add((Control)this.radioButton1);
            this.Controls.Add((Control)this.button2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotification";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new EventHandler(this.frmNotification_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
