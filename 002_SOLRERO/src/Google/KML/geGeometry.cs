/*
 * Holds the angles, coordinates and geometries of map markup. A geAngle90 carries a latitude and a
 * geAngle180 a longitude, so a geCoordinates is built latitude first but written, as KML wants, as
 * lon,lat,alt with invariant number formatting. A point holds one coordinate, a line string and a
 * linear ring hold a list of them in the order given, and a polygon holds its outer boundary only.
 */
namespace Google.KML
{
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// The constructor keeps the value as given; no range is checked here.
    /// </summary>
    public class geAngle90
    {
        private double value;

        public geAngle90(double value)
        {
            this.value = value;
        }

        public double Value
        {
            get { return value; }
        }
    }

    /// <summary>
    /// Like geAngle90, it keeps the value as given, with no range check.
    /// </summary>
    public class geAngle180
    {
        private double value;

        public geAngle180(double value)
        {
            this.value = value;
        }

        public double Value
        {
            get { return value; }
        }
    }

    public class geCoordinates
    {
        private geAngle90 latitude;
        private geAngle180 longitude;

        /// <summary>
        /// Without an altitude the point sits at 0, so it writes as lon,lat,0.
        /// </summary>
        public geCoordinates(geAngle90 latitude, geAngle180 longitude)
            : this(latitude, longitude, 0)
        {
        }

        public geCoordinates(geAngle90 latitude, geAngle180 longitude, double altitude)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            Altitude = altitude;
        }

        public geAngle90 Latitude
        {
            get { return latitude; }
        }

        public geAngle180 Longitude
        {
            get { return longitude; }
        }

        /// <summary>
        /// Unlike latitude and longitude, which are fixed at construction, altitude can be changed
        /// afterwards.
        /// </summary>
        public double Altitude { get; set; }

        /// <summary>
        /// Writes a coordinates element holding one lon,lat,alt tuple per entry, separated by
        /// spaces.
        /// </summary>
        internal static void Write(XmlWriter w, IEnumerable<geCoordinates> coordinates)
        {
            StringBuilder sb = new StringBuilder();
            foreach (geCoordinates c in coordinates)
            {
                // The separator goes only before the second and later tuples. Two points (lat 50,
                // lon 10) and (lat 51, lon 11) therefore write as "10,50,0 11,51,0", with no
                // leading or trailing space, and an empty list gives an empty coordinates element.
                if (sb.Length > 0)
                {
                    sb.Append(' ');
                }
                // XmlConvert formats with the invariant culture, so 7.25 is written as 7.25 even
                // where the local decimal separator is a comma, which would otherwise clash with
                // the tuple commas.
                sb.Append(XmlConvert.ToString(c.Longitude.Value)).Append(',')
                  .Append(XmlConvert.ToString(c.Latitude.Value)).Append(',')
                  .Append(XmlConvert.ToString(c.Altitude));
            }
            geKML.WriteElement(w, "coordinates", sb.ToString());
        }
    }

    /// <summary>
    /// Write is internal, so only code in this assembly, such as gePlacemark.WriteContent, writes a
    /// geometry.
    /// </summary>
    public abstract class geGeometry
    {
        internal abstract void Write(XmlWriter w);
    }

    public class gePoint : geGeometry
    {
        private geCoordinates coordinates;

        public gePoint(geCoordinates coordinates)
        {
            this.coordinates = coordinates;
        }

        public geCoordinates Coordinates
        {
            get { return coordinates; }
        }

        internal override void Write(XmlWriter w)
        {
            geKML.StartElement(w, "Point");
            // A one-element array lets the point share the list writer, which then emits a single
            // tuple.
            geCoordinates.Write(w, new geCoordinates[] { coordinates });
            w.WriteEndElement();
        }
    }

    public class geLineString : geGeometry
    {
        private List<geCoordinates> coordinates;

        /// <summary>
        /// The list is stored, not copied, so points added to it after construction still appear
        /// when it is written.
        /// </summary>
        public geLineString(List<geCoordinates> coordinates)
        {
            this.coordinates = coordinates;
        }

        public List<geCoordinates> Coordinates
        {
            get { return coordinates; }
        }

        /// <summary>
        /// When true the line is drawn following the ground.
        /// </summary>
        public bool Tessellate { get; set; }

        internal override void Write(XmlWriter w)
        {
            geKML.StartElement(w, "LineString");
            // tessellate is written only when true; a false value leaves the element out.
            if (Tessellate)
            {
                geKML.WriteElement(w, "tessellate", true);
            }
            geCoordinates.Write(w, coordinates);
            w.WriteEndElement();
        }
    }

    /// <summary>
    /// This is not a geGeometry: a ring appears only inside a boundary, so it cannot be set as a
    /// placemark's Geometry.
    /// </summary>
    public class geLinearRing
    {
        private List<geCoordinates> coordinates;

        public geLinearRing(List<geCoordinates> coordinates)
        {
            this.coordinates = coordinates;
        }

        public List<geCoordinates> Coordinates
        {
            get { return coordinates; }
        }

        internal void Write(XmlWriter w)
        {
            geKML.StartElement(w, "LinearRing");
            // Points are written exactly as given, so closing the ring by repeating the first
            // point is up to whoever builds the list.
            geCoordinates.Write(w, coordinates);
            w.WriteEndElement();
        }
    }

    public class geOuterBoundaryIs
    {
        private geLinearRing linearRing;

        public geOuterBoundaryIs(geLinearRing linearRing)
        {
            this.linearRing = linearRing;
        }

        public geLinearRing LinearRing
        {
            get { return linearRing; }
        }

        internal void Write(XmlWriter w)
        {
            geKML.StartElement(w, "outerBoundaryIs");
            linearRing.Write(w);
            w.WriteEndElement();
        }
    }

    public class gePolygon : geGeometry
    {
        private geOuterBoundaryIs outerBoundaryIs;

        public gePolygon(geOuterBoundaryIs outerBoundaryIs)
        {
            this.outerBoundaryIs = outerBoundaryIs;
        }

        public geOuterBoundaryIs OuterBoundaryIs
        {
            get { return outerBoundaryIs; }
        }

        /// <summary>
        /// When true the polygon is drawn following the ground.
        /// </summary>
        public bool Tessellate { get; set; }

        internal override void Write(XmlWriter w)
        {
            geKML.StartElement(w, "Polygon");
            if (Tessellate)
            {
                geKML.WriteElement(w, "tessellate", true);
            }
            // tessellate comes before outerBoundaryIs here, matching the element order of the KML
            // schema.
            outerBoundaryIs.Write(w);
            w.WriteEndElement();
        }
    }
}
