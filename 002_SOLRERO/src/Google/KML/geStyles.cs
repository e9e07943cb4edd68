/*
 * Holds colours, icons and styles of map markup. A geColor wraps a System.Drawing.Color and is
 * written in KML's aabbggrr hex order; it starts as opaque white, KML's default. A geStyle carries
 * an id that placemarks reference as #id and up to four sub-styles, written in the order the KML
 * schema gives: IconStyle, LabelStyle, LineStyle, PolyStyle. A geStyleMap pairs style states with
 * style urls.
 */
namespace Google.KML
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Xml;

    public class geColor
    {
        public geColor()
        {
            SysColor = Color.White;
        }

        public Color SysColor { get; set; }

        internal void Write(XmlWriter w)
        {
            geKML.WriteElement(w, "color", string.Format("{0:x2}{1:x2}{2:x2}{3:x2}",
                                                         SysColor.A, SysColor.B, SysColor.G, SysColor.R));
        }
    }

    public class geIcon
    {
        private string href;

        public geIcon(string href)
        {
            this.href = href;
        }

        internal void Write(XmlWriter w)
        {
            geKML.StartElement(w, "Icon");
            geKML.WriteElement(w, "href", href);
            w.WriteEndElement();
        }
    }

    /// <summary>
    /// Base of the sub-styles: an optional id, a colour and a colour mode.
    /// </summary>
    public abstract class geColorStyle
    {
        private geColor color = new geColor();

        public string ID { get; set; }

        public geColor Color
        {
            get { return color; }
        }

        public geColorModeEnum ColorMode { get; set; }

        protected abstract string ElementName { get; }

        protected abstract void WriteContent(XmlWriter w);

        internal void Write(XmlWriter w)
        {
            geKML.StartElement(w, ElementName);
            geKML.WriteID(w, ID);
            color.Write(w);
            geKML.WriteElement(w, "colorMode", ColorMode.ToString());
            WriteContent(w);
            w.WriteEndElement();
        }
    }

    public class geLineStyle : geColorStyle
    {
        public geLineStyle()
        {
            Width = 1;
        }

        /// <summary>
        /// Line width in pixels.
        /// </summary>
        public float Width { get; set; }

        protected override string ElementName
        {
            get { return "LineStyle"; }
        }

        protected override void WriteContent(XmlWriter w)
        {
            geKML.WriteElement(w, "width", Width);
        }
    }

    public class gePolyStyle : geColorStyle
    {
        public gePolyStyle()
        {
            Fill = true;
            Outline = true;
        }

        public bool Fill { get; set; }

        public bool Outline { get; set; }

        protected override string ElementName
        {
            get { return "PolyStyle"; }
        }

        protected override void WriteContent(XmlWriter w)
        {
            geKML.WriteElement(w, "fill", Fill);
            geKML.WriteElement(w, "outline", Outline);
        }
    }

    public class geIconStyle : geColorStyle
    {
        /// <summary>
        /// Point of the icon anchored at the placemark's position; a field so its parts can be
        /// set in place.
        /// </summary>
        public geVec2 HotSpot;

        public geIconStyle()
        {
            Scale = 1;
        }

        public float Scale { get; set; }

        public geIcon Icon { get; set; }

        protected override string ElementName
        {
            get { return "IconStyle"; }
        }

        protected override void WriteContent(XmlWriter w)
        {
            geKML.WriteElement(w, "scale", Scale);
            if (Icon != null)
            {
                Icon.Write(w);
            }
            geKML.StartElement(w, "hotSpot");
            w.WriteAttributeString("x", XmlConvert.ToString(HotSpot.x));
            w.WriteAttributeString("y", XmlConvert.ToString(HotSpot.y));
            w.WriteAttributeString("xunits", HotSpot.xunits.ToString());
            w.WriteAttributeString("yunits", HotSpot.yunits.ToString());
            w.WriteEndElement();
        }
    }

    public class geLabelStyle : geColorStyle
    {
        public geLabelStyle()
        {
            Scale = 1;
        }

        public float Scale { get; set; }

        protected override string ElementName
        {
            get { return "LabelStyle"; }
        }

        protected override void WriteContent(XmlWriter w)
        {
            geKML.WriteElement(w, "scale", Scale);
        }
    }

    /// <summary>
    /// Base of Style and StyleMap, both held in a document's StyleSelectors.
    /// </summary>
    public abstract class geStyleSelector
    {
        public string ID { get; set; }

        internal abstract void Write(XmlWriter w);
    }

    public class geStyle : geStyleSelector
    {
        public geStyle(string id)
        {
            ID = id;
        }

        public geIconStyle IconStyle { get; set; }

        public geLabelStyle LabelStyle { get; set; }

        public geLineStyle LineStyle { get; set; }

        public gePolyStyle PolyStyle { get; set; }

        internal override void Write(XmlWriter w)
        {
            geKML.StartElement(w, "Style");
            geKML.WriteID(w, ID);
            if (IconStyle != null)
            {
                IconStyle.Write(w);
            }
            if (LabelStyle != null)
            {
                LabelStyle.Write(w);
            }
            if (LineStyle != null)
            {
                LineStyle.Write(w);
            }
            if (PolyStyle != null)
            {
                PolyStyle.Write(w);
            }
            w.WriteEndElement();
        }
    }

    public class geStyleMap : geStyleSelector
    {
        private List<gePair> pairs = new List<gePair>();

        /// <summary>
        /// Creates the map with its first pair; further pairs are added through Pairs.
        /// </summary>
        public geStyleMap(gePair pair, string id)
        {
            pairs.Add(pair);
            ID = id;
        }

        public List<gePair> Pairs
        {
            get { return pairs; }
        }

        internal override void Write(XmlWriter w)
        {
            geKML.StartElement(w, "StyleMap");
            geKML.WriteID(w, ID);
            foreach (gePair pair in pairs)
            {
                pair.Write(w);
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// Links a style state (normal or highlight) to a style url such as #id.
        /// </summary>
        public class gePair
        {
            private geStyleStateEnum key;
            private string styleUrl;

            public gePair(geStyleStateEnum key, string styleUrl)
            {
                this.key = key;
                this.styleUrl = styleUrl;
            }

            public string ID { get; set; }

            public string StyleUrl
            {
                get { return styleUrl; }
            }

            internal void Write(XmlWriter w)
            {
                geKML.StartElement(w, "Pair");
                geKML.WriteID(w, ID);
                geKML.WriteElement(w, "key", key.ToString());
                geKML.WriteElement(w, "styleUrl", styleUrl);
                w.WriteEndElement();
            }
        }
    }
}
