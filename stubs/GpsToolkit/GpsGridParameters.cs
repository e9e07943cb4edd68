// Stand-in for GpsToolkit's grid parameters (GpsGridParameters and its coclass
// GpsGridParametersClass) of the GpsToolkit projection COM library, which is not available here: a
// working replacement that loads a grid by its EPSG id. WGS 84 (4326) and the WGS 84 UTM zones
// (32601-32660 north, 32701-32760 south) are built with ProjNET; the other grids are read from the
// well-known texts in Grids.txt (embedded). An id that is none of these leaves the grid empty
// (Id 0, no coordinate system), which the caller reports as an undefined coordinate system.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Interop_GPSTk;
using ProjNet.CoordinateSystems;

namespace GpsToolkit
{
    public interface GpsGridParameters
    {
        int Id { get; set; }
        void LoadFromId(int id);
        double OriginLongitude { get; }
        int Units { get; }
    }

    public class GpsGridParametersClass : GpsGridParameters
    {
        static Dictionary<int, string> s_wkt;

        public int Id { get; set; }

        // The loaded grid; null while the grid is empty.
        internal CoordinateSystem CoordinateSystem { get; private set; }

        public void LoadFromId(int id)
        {
            CoordinateSystem = null;
            Id = 0;
            if (id == 4326)
                CoordinateSystem = GeographicCoordinateSystem.WGS84;
            else if (id >= 32601 && id <= 32660)
                CoordinateSystem = ProjectedCoordinateSystem.WGS84_UTM(id - 32600, true);
            else if (id >= 32701 && id <= 32760)
                CoordinateSystem = ProjectedCoordinateSystem.WGS84_UTM(id - 32700, false);
            else
            {
                string wkt;
                if (GridTexts().TryGetValue(id, out wkt))
                    CoordinateSystem = new CoordinateSystemFactory().CreateFromWkt(wkt);
            }
            if (CoordinateSystem != null)
                Id = id;
        }

        /// <summary>Longitude of the projection's central meridian in degrees; 0 for a geographic or empty grid.</summary>
        public double OriginLongitude
        {
            get
            {
                ProjectedCoordinateSystem pcs = CoordinateSystem as ProjectedCoordinateSystem;
                if (pcs == null)
                    return 0;
                ProjectionParameter p = pcs.Projection.GetParameter("central_meridian");
                return p == null ? 0 : p.Value;
            }
        }

        /// <summary>Units code of the grid's coordinates (see GpsUtilitiesClass.ConvertUnits); metres for an empty grid.</summary>
        public int Units
        {
            get
            {
                if (CoordinateSystem is GeographicCoordinateSystem)
                    return GpsUnits.Degrees;
                ProjectedCoordinateSystem pcs = CoordinateSystem as ProjectedCoordinateSystem;
                return pcs == null ? GpsUnits.Metres : GpsUnits.FromMetresPerUnit(pcs.LinearUnit.MetersPerUnit);
            }
        }

        static Dictionary<int, string> GridTexts()
        {
            if (s_wkt == null)
            {
                Dictionary<int, string> wkt = new Dictionary<int, string>();
                using (Stream s = typeof(GpsGridParametersClass).Assembly.GetManifestResourceStream("GpsToolkit.Grids.txt"))
                using (StreamReader reader = new StreamReader(s))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Length == 0 || line[0] == '#')
                            continue;
                        int sep = line.IndexOf(';');
                        wkt[int.Parse(line.Substring(0, sep), CultureInfo.InvariantCulture)] = line.Substring(sep + 1);
                    }
                }
                s_wkt = wkt;
            }
            return s_wkt;
        }
    }
}
