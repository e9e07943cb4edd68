// Stand-in for AMS.Profile's Xml profile (the XML settings-profile library, which is not
// available here): a working replacement that keeps sections and entries in an XML file.
//
// File layout:
//   <profile>
//     <section name="Options">
//       <entry name="layer">0</entry>
//     </section>
//   </profile>
//
// The file is created by the first SetValue. Every call reads the file afresh and SetValue writes
// it back at once, so values written through one instance are read by any other. Values are
// stored as text in the invariant culture (a double 2.5 is "2.5", a bool is "True"), which is how
// the callers parse them back. GetValue returns the stored text, or null when the file, section
// or entry is missing.
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    public class Xml : Profile
    {
        private readonly string m_path;

        public Xml(string path)
        {
            m_path = path;
        }

        public override object GetValue(string section, string entry)
        {
            if (!File.Exists(m_path))
                return null;

            XmlDocument doc = new XmlDocument();
            doc.Load(m_path);
            XmlElement sectionElement = FindChild(doc.DocumentElement, "section", section);
            XmlElement entryElement = FindChild(sectionElement, "entry", entry);
            return entryElement == null ? null : entryElement.InnerText;
        }

        public override void SetValue(string section, string entry, object value)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(m_path))
                doc.Load(m_path);
            else
                doc.AppendChild(doc.CreateElement("profile"));

            XmlElement sectionElement = FindChild(doc.DocumentElement, "section", section)
                ?? AddChild(doc.DocumentElement, "section", section);
            XmlElement entryElement = FindChild(sectionElement, "entry", entry)
                ?? AddChild(sectionElement, "entry", entry);
            entryElement.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);

            doc.Save(m_path);
        }

        private static XmlElement FindChild(XmlElement parent, string tag, string name)
        {
            if (parent == null)
                return null;

            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == tag && element.GetAttribute("name") == name)
                    return element;
            }
            return null;
        }

        private static XmlElement AddChild(XmlElement parent, string tag, string name)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(tag);
            element.SetAttribute("name", name);
            parent.AppendChild(element);
            return element;
        }
    }
}
