/*
 * Finds the executable's folder and looks up translated UI strings in the language document that
 * Interface loads into _messageDoc.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Imaging;

namespace WebMessage
{
   public static class Functions
    {
        /// <summary>
        /// Cuts the assembly location at the last backslash and returns "" when there is none.
        /// Callers append "\\" plus a file name.
        /// </summary>
        public static string GetAppPath()
        {
            int i;
            string rutaApp = System.Reflection.Assembly.GetExecutingAssembly().Location;

            i = rutaApp.LastIndexOfAny(new char[] { '\\', System.IO.Path.DirectorySeparatorChar });
            if (i != -1)
                return rutaApp.Substring(0, i);
            else
                return "";
        }

        /// <summary>
        /// Builds an XPath from the ID, so 232 gives //Messages/MSGID232/TranslatedMessage. A
        /// missing node makes InnerText throw, and the catch returns the default.
        /// </summary>
        public static string GetTranslatedMessage(int messageID, string defaulString = "")
        {
            if (Interface._messageDoc == null)
                return defaulString;

            string transMsg = "";
            try
            {
                XmlElement root = Interface._messageDoc.DocumentElement;
                XmlNode nodes = root.SelectSingleNode("//Messages/MSGID" + messageID.ToString() + "/TranslatedMessage");
                transMsg = nodes.InnerText;
            }
            catch
            {
                return defaulString;
            }

            return transMsg;
        }


    }
}
