/*
 * Drives the startup flow. The constructor loads the language file into the shared static
 * _messageDoc. CheckWebMessage picks a table from the language, asks the service for the active
 * ID, skips notices that the status file hides, and shows the form modally. It also holds the
 * browser and mail launchers that the form calls.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using EO.WebBrowser;
using Microsoft.Win32;

namespace WebMessage
{
    class Interface
    {
        public static XmlDocument _messageDoc = null;

       
        /// <summary>
        /// Every new instance reloads the document, including the one created for each new-window
        /// link. A parse failure leaves null, so all lookups fall back to defaults.
        /// </summary>
        public Interface()
        {
            if (File.Exists(Functions.GetAppPath() + "\\application.lng"))
            {
                try
                {
                    _messageDoc = new XmlDocument();

                    _messageDoc.Load(Functions.GetAppPath() + "\\application.lng");
                }
                catch
                {
                    _messageDoc = null;
                }
            }
        }


        /// <summary>
        /// Returns "en" without a document and "" when the document lacks Messages or lang; both
        /// select the default table.
        /// </summary>
        public static string GetLang()
        {
            if (_messageDoc == null)
                return "en";

            try
            {
                XmlElement root = _messageDoc.DocumentElement;
                XmlNode nodeMessages = root.SelectSingleNode("//Messages");
                XmlAttribute idm = nodeMessages.Attributes["lang"];
                return idm.Value;
            }
            catch
            {
                return "";
            }
        }
              

        /// <summary>
        /// Only a matching line with status "0" hides a notice. A missing file, a missing ID or a
        /// missing status all leave valid as true.
        /// </summary>
        public static bool ValidMessage(string IDMsg)
        {
            bool valid = true;
            bool found = false;

            try
            {
                string linea;
                string[] words;
                FileStream fs = new FileStream(Functions.GetAppPath() + "\\ntFile.txt", FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                while (!found && (linea = sr.ReadLine()) != null)
                {
                    words = linea.Split(' ');
                    if (IDMsg == words[0])
                    {
                        found = true;
                        if (words.Length > 1 && words[1] == "0")
                            valid = false;
                    }
                }

                fs.Close();
                sr.Close();
            }
            catch
            {
            }

            return valid;
        }

        /// <summary>
        /// Returns true only after the dialog has been shown. The hidden check uses
        /// GetActiveNotificationId, while the form takes its own ID from GetActiveNotificationInfo.
        /// </summary>
        public bool CheckWebMessage(bool demo)
        {
            try
            {
                string tableName;

                string lang = GetLang();
                if (lang == "es")
                    tableName = "notificationsES";
                else
                    tableName = "notifications";

                SOLRERO.LicenseService.LicenseServiceClass license = new SOLRERO.LicenseService.LicenseServiceClass();
                
                string ID = license.GetActiveNotificationId(demo, tableName);
                if (ID == "")
                    return false;

                if (ValidMessage(ID))
                {
                    frmNotification msg = new frmNotification(demo, tableName);
                    if (msg.LoadWebMessage(demo))
                    {
                        msg.TopMost = true;
                        msg.BringToFront();
                        msg.ShowDialog();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces embedded quotes with %22 and wraps the value in quotes so it stays one
        /// command-line argument: a"b becomes "a%22b". Null or empty values come back unchanged.
        /// </summary>
        public static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            return "\"" + value.Replace("\"", "%22") + "\"";
        }

        public bool LaunchEdge(string url)
        {
            try
            {
                System.Diagnostics.Process.Start("msedge.exe", QuoteArgument(url));
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// On .NET Framework a single-string Process.Start uses the shell, so a mailto: URI opens
        /// its registered handler. Returns false if the start throws.
        /// </summary>
        public bool LaunchEmailClient(string Uri)
        {
            try
            {
                System.Diagnostics.Process.Start(Uri);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }
}
