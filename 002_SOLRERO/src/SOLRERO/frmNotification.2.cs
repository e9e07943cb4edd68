/*
 * Shows one alert message read from a database table and records the user's choice for it in
 * ntFile.txt in the application folder. LoadWebMessage is called separately from the constructor.
 * It picks a connection string by its demo argument, reads the first row whose alert column is
 * 'True', and loads that row's title, url, ID and HTML body into the form. Clicking button1 then
 * opens the url, accepts the message or declines it, according to the checked radio button. Each
 * of these choices goes through SetMessageStatus, which keeps an "ID value" line per message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ns1;

namespace SOLRERO
{
    public partial class frmNotification : Form
    {
        public string strConnection;

        public string textoActualizacion;

        public string tituloActualizacion;

        /// <summary>
        /// The url of the loaded message, opened when op1 is chosen. It stays null if no message
        /// was loaded.
        /// </summary>
        public string WebPage;

        /// <summary>
        /// The ID column of the loaded row, used as the key in ntFile.txt.
        /// </summary>
        public string IDMSG;

        /// <summary>
        /// The table name is inserted into the query text. LoadWebMessage queries only if the name
        /// passes its character check.
        /// </summary>
        public string _tableName;

        private bool demo;

        public frmNotification(bool demo, string tableName)
        {
            InitializeComponent();
            // The translated title set here is replaced by the row title once a message loads.
            setLanguage();
            this.demo = demo;
            this._tableName = tableName;
        }

        private void frmNotification_Load(object sender, EventArgs e)
        {
        }

        public bool LoadWebMessage(bool demo)
        {
            bool result;
            try
            {
                //DESOFUSCACION CONNECTION STRING
                Class14 class2 = new Class14();

                // This first value is always overwritten by one of the two branches below. The
                // demo argument, not the demo field, picks which branch.
                this.strConnection = class2.method_0();
                if (demo)
                {
                    this.strConnection = Class15.smethod_1();
                }
                else
                {
                    this.strConnection = Class15.smethod_0();
                }
                // A null or empty name, or one with anything besides word characters, dots and
                // square brackets, returns false before any connection opens. For example,
                // dbo.[Alerts] passes, but a name containing a space or a semicolon does not.
                if (!System.Text.RegularExpressions.Regex.IsMatch(_tableName ?? "", @"^[\w\.\[\]]+$"))
                {
                    result = false;
                    return result;
                }
                using (var connection = new System.Data.SqlClient.SqlConnection(strConnection))
                {
                var sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("SELECT url,title,message,ID FROM " + _tableName + " WITH(NOLOCK) WHERE alert='True'",connection);

                connection.Open();
                var dataSet = new System.Data.DataSet();
                sqlDataAdapter.Fill(dataSet);
                // Only the first matching row is displayed. If no row matches, false tells the
                // caller there is nothing to show.
                int rowCount = dataSet.Tables[0].Rows.Count;
                if (rowCount == 0)
                {
                    result = false;
                    return result;
                }
                System.Data.DataRow row = dataSet.Tables[0].Rows[0];
                this.Text = row["title"].ToString();
                this.WebPage = row["url"].ToString();
                this.IDMSG = row["ID"].ToString();
                this.WBrowser.DocumentText = row["message"].ToString();
                connection.Close();
                }
            }
            catch
            {
                // Any exception, from opening the connection to a missing column, yields false
                // instead of propagating.
                result = false;
                return result;
            }
            result = true;
            return result;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The options are checked in order, and op1 starts checked in the designer. Any
                // exception, including both browser launches failing, is swallowed and the form
                // stays open.
                if (this.op1.Checked)
                {
                    try
                    {
                        System.Diagnostics.Process.Start("IExplore.exe", this.WebPage);
                    }
                    catch
                    {
                        // This second executable is tried only if starting the first one throws.
                        // The message is marked with 1 only after one of the launches succeeds.
                        System.Diagnostics.Process.Start("firefox.exe", this.WebPage);
                    }
                    this.SetMessageStatus(this.IDMSG, true);
                    base.Close();
                }
                else
                {
                    if (this.op2.Checked)
                    {
                        this.SetMessageStatus(this.IDMSG, true);
                        base.Close();
                    }
                    else
                    {
                        if (this.op3.Checked)
                        {
                            // op3 records 0 for the message, while op2 records 1 without opening
                            // the url.
                            this.SetMessageStatus(this.IDMSG, false);
                            base.Close();
                        }
                        else
                        {
                            MessageBox.Show(this, Functions.GetTranslatedMessage(456, "Please select an option to continue."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the flag for IDMsg to 1 when valid, otherwise to 0. Returns true only when an
        /// existing line was rewritten; a newly appended line or an unchanged line both return
        /// false.
        /// </summary>
        public bool SetMessageStatus(string IDMsg, bool valid)
        {
            bool result = false;
            bool found = false;
            try
            {
                string ntFile = Functions.GetAppPath() + "\\ntFile.txt";
                if (!File.Exists(ntFile))
                {
                    File.Create(ntFile).Close();
                }
                // Lines are copied into a temp file, with the line for IDMsg rewritten. The temp
                // file replaces ntFile.txt only if result became true.
                FileStream fileHandler = new FileStream(ntFile, FileMode.Open, FileAccess.Read);
                string tempFile = Path.GetTempFileName();
                FileStream tempHandler = new FileStream(tempFile, FileMode.Open, FileAccess.Write);
                StreamReader reader = new StreamReader(fileHandler);
                StreamWriter writer = new StreamWriter(tempHandler);
                for (string s; (s = reader.ReadLine()) != null; )
                {
                    string[] IDMessageAndValue = s.Split(new char[] { ' ' });
                    if (IDMsg == IDMessageAndValue[0])
                    {
                        found = true;
                        // A line holding only the ID gets a value added, and this counts as a
                        // change.
                        if (IDMessageAndValue.Length < 2)
                        {
                            result = true;
                            if (valid)
                            {
                                writer.WriteLine(IDMsg + " 1");
                                continue;
                            }
                            writer.WriteLine(IDMsg + " 0");
                            continue;
                        }
                        else
                        {
                            // For example, "42 0" with valid true becomes "42 1" and sets result.
                            // A line already at the wanted value falls through unwritten, and the
                            // temp file is then not copied back unless another line changed.
                            if (valid && IDMessageAndValue[1] != "1")
                            {
                                result = true;
                                writer.WriteLine(IDMsg + " 1");
                                continue;
                            }
                            if (!valid && IDMessageAndValue[1] != "0")
                            {
                                result = true;
                                writer.WriteLine(IDMsg + " 0");
                                continue;
                            }
                        }
                    }
                    else
                    {
                        writer.WriteLine(s);
                    }
                }
                fileHandler.Close();
                reader.Close();
                writer.Close();
                tempHandler.Close();
                if (result)
                {
                    File.Copy(tempFile, ntFile, true);
                }
                else
                {
                    // An ID seen for the first time is appended directly to ntFile.txt, and result
                    // stays false.
                    if (!found)
                    {
                        fileHandler = new FileStream(ntFile, FileMode.Append);
                        writer = new StreamWriter(fileHandler);
                        if (valid)
                        {
                            writer.WriteLine(IDMsg + " 1");
                        }
                        else
                        {
                            writer.WriteLine(IDMsg + " 0");
                        }
                        writer.Close();
                        fileHandler.Close();
                    }
                }
                File.Delete(tempFile);
            }
            catch (Exception e)
            {
                // The full exception text is shown, and the method returns whatever result had
                // reached by then.
                MessageBox.Show(e.ToString());
            }
            return result;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes the form without recording any status for the message.
            base.Close();
        }

        private void setLanguage(){
            if (Interface._messageDoc != null)
                {
                    // Every fallback text here is empty, unlike the fallbacks in frmLicenseInfo.
                    this.Text = Functions.GetTranslatedMessage(231, "");
                    this.button1.Text = Functions.GetTranslatedMessage(232, "");
                    this.button2.Text = Functions.GetTranslatedMessage(233, "");
                    this.op1.Text = Functions.GetTranslatedMessage(234, "");
                    this.op2.Text = Functions.GetTranslatedMessage(235, "");
                    this.op3.Text = Functions.GetTranslatedMessage(236, "");
                }
        }
    }
}
