/*
 * Holds the features of map markup: the document, its folders, placemarks and ground overlays,
 * and the LookAt view a feature may carry. Every feature writes, in the KML schema's order, its
 * id, name, visibility (only when hidden), description, LookAt and styleUrl, each only when set,
 * and then its own content: a document its StyleSelectors and then its Features, a folder its
 * Features, a placemark its geometry, a ground overlay its colour, icon and LatLonBox.
 */
namespace Google.KML
{
    using System.Collections.Generic;
    using System.Xml;

    public class geLookAt
    {
        private geAngle90 latitude;
        private geAngle180 longitude;
        private double range;

        /// <summary>
        /// Looks at the given position from range metres away.
        /// </summary>
        public geLookAt(geAngle90 latitude, geAngle180 longitude, double range)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.range = range;
        }

        internal void Write(XmlWriter w)
        {
            geKML.StartElement(w, "LookAt");
            geKML.WriteElement(w, "longitude", longitude.Value);
            geKML.WriteElement(w, "latitude", latitude.Value);
            geKML.WriteElement(w, "range", range);
            w.WriteEndElement();
        }
    }

    public abstract class geFeature
    {
        protected geFeature()
        {
            Visibility = true;
            StyleUrl = "";
        }

        public string ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool Visibility { get; set; }

        public geLookAt LookAt { get; set; }

        /// <summary>
        /// Reference to a style, such as #id for a style of the same document; empty when the
        /// feature has none.
        /// </summary>
        public string StyleUrl { get; set; }

        protected abstract string ElementName { get; }

        protected abstract void WriteContent(XmlWriter w);

        internal void Write(XmlWriter w)
        {
            geKML.StartElement(w, ElementName);
            geKML.WriteID(w, ID);
            if (Name != null)
            {
                geKML.WriteElement(w, "name", Name);
            }
            if (!Visibility)
            {
                geKML.WriteElement(w, "visibility", false);
            }
            if (Description != null)
            {
                geKML.WriteElement(w, "description", Description);
            }
            if (LookAt != null)
            {
                LookAt.Write(w);
            }
            if (!string.IsNullOrEmpty(StyleUrl))
            {
                geKML.WriteElement(w, "styleUrl", StyleUrl);
            }
            WriteContent(w);
            w.WriteEndElement();
        }
    }

    /// <summary>
    /// Base of Document and Folder: a feature holding other features in the order added.
    /// </summary>
    public abstract class geContainer : geFeature
    {
        private List<geFeature> features = new List<geFeature>();

        public List<geFeature> Features
        {
            get { return features; }
        }

        protected override void WriteContent(XmlWriter w)
        {
            foreach (geFeature feature in features)
            {
                feature.Write(w);
            }
        }
    }

    public class geDocument : geContainer
    {
        private List<geStyleSelector> styleSelectors = new List<geStyleSelector>();

        public List<geStyleSelector> StyleSelectors
        {
            get { return styleSelectors; }
        }

        protected override string ElementName
        {
            get { return "Document"; }
        }

        protected override void WriteContent(XmlWriter w)
        {
            foreach (geStyleSelector selector in styleSelectors)
            {
                selector.Write(w);
            }
            base.WriteContent(w);
        }
    }

    public class geFolder : geContainer
    {
        protected override string ElementName
        {
            get { return "Folder"; }
        }
    }

    public class gePlacemark : geFeature
    {
        public geGeometry Geometry { get; set; }

        protected override string ElementName
        {
            get { return "Placemark"; }
        }

        protected override void WriteContent(XmlWriter w)
        {
            if (Geometry != null)
            {
                Geometry.Write(w);
            }
        }
    }

    /// <summary>
    /// An image draped over the ground inside a LatLonBox. SysColor, when set, is written as the
    /// overlay's colour, whose alpha gives the image's opacity.
    /// </summary>
    public class geGroundOverlay : geFeature
    {
        private geLatLonBox latLonBox;

        public geGroundOverlay(geLatLonBox latLonBox)
        {
            this.latLonBox = latLonBox;
        }

        public geIcon Icon { get; set; }

        public geColor SysColor { get; set; }

        protected override string ElementName
        {
            get { return "GroundOverlay"; }
        }

        protected override void WriteContent(XmlWriter w)
        {
            if (SysColor != null)
            {
                SysColor.Write(w);
            }
            if (Icon != null)
            {
                Icon.Write(w);
            }
            latLonBox.Write(w);
        }

        /// <summary>
        /// North and south latitudes, east and west longitudes, and a rotation in degrees
        /// counter-clockwise about the box's centre.
        /// </summary>
        public class geLatLonBox
        {
            private geAngle90 north;
            private geAngle90 south;
            private geAngle180 east;
            private geAngle180 west;
            private geAngle180 rotation;

            public geLatLonBox(geAngle90 north, geAngle90 south, geAngle180 east, geAngle180 west, geAngle180 rotation)
            {
                this.north = north;
                this.south = south;
                this.east = east;
                this.west = west;
                this.rotation = rotation;
            }

            internal void Write(XmlWriter w)
            {
                geKML.StartElement(w, "LatLonBox");
                geKML.WriteElement(w, "north", north.Value);
                geKML.WriteElement(w, "south", south.Value);
                geKML.WriteElement(w, "east", east.Value);
                geKML.WriteElement(w, "west", west.Value);
                geKML.WriteElement(w, "rotation", rotation.Value);
                w.WriteEndElement();
            }
        }
    }
}
