/*
 * Serialises a geDocument as KML 2.2. ToKML gives the UTF-8 bytes of the XML text, without a byte
 * order mark, and ToKMZ packs the same bytes as doc.kml inside a zip archive. Every element is
 * written in the KML namespace through the helpers below, so the whole tree shares the default
 * namespace declared on the kml root.
 */
namespace Google.KML
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using ICSharpCode.SharpZipLib.Zip;

    public class geKML
    {
        internal const string Namespace = "http://www.opengis.net/kml/2.2";

        private geDocument document;

        public geKML(geDocument document)
        {
            this.document = document;
        }

        /// <summary>
        /// Returns the document as indented KML text encoded in UTF-8.
        /// </summary>
        public byte[] ToKML()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;

            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter w = XmlWriter.Create(ms, settings))
                {
                    w.WriteStartDocument();
                    w.WriteStartElement("kml", Namespace);
                    document.Write(w);
                    w.WriteEndElement();
                    w.WriteEndDocument();
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Returns a zip archive whose single entry doc.kml holds the bytes of ToKML.
        /// </summary>
        public byte[] ToKMZ()
        {
            byte[] kml = ToKML();

            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipOutputStream zip = new ZipOutputStream(ms))
                {
                    zip.IsStreamOwner = false;
                    ZipEntry entry = new ZipEntry("doc.kml");
                    entry.Size = kml.Length;
                    zip.PutNextEntry(entry);
                    zip.Write(kml, 0, kml.Length);
                    zip.CloseEntry();
                    zip.Finish();
                }
                return ms.ToArray();
            }
        }

        internal static void StartElement(XmlWriter w, string name)
        {
            w.WriteStartElement(name, Namespace);
        }

        internal static void WriteElement(XmlWriter w, string name, string value)
        {
            w.WriteElementString(name, Namespace, value);
        }

        internal static void WriteElement(XmlWriter w, string name, double value)
        {
            w.WriteElementString(name, Namespace, XmlConvert.ToString(value));
        }

        internal static void WriteElement(XmlWriter w, string name, float value)
        {
            w.WriteElementString(name, Namespace, XmlConvert.ToString(value));
        }

        internal static void WriteElement(XmlWriter w, string name, bool value)
        {
            w.WriteElementString(name, Namespace, value ? "1" : "0");
        }

        /// <summary>
        /// Writes the id attribute of a KML object when one is given.
        /// </summary>
        internal static void WriteID(XmlWriter w, string id)
        {
            if (!string.IsNullOrEmpty(id))
            {
                w.WriteAttributeString("id", id);
            }
        }
    }
}
