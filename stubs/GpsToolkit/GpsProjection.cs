// Stand-in for GpsToolkit's projection object (GpsProjectionClass) of the GpsToolkit projection COM
// library, which is not available here: a working replacement. The caller writes a position into
// Latitude/Longitude (degrees, when the source grid is geographic) or Easting/Northing (grid units,
// when it is projected), calls TransformGrid(source, target) and reads the result from the pair
// that matches the target grid. The transformation itself is computed by ProjNET, including the
// datum shift a grid's TOWGS84 gives. The registration code is kept and not checked.
using System;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace GpsToolkit
{
    public class GpsProjectionClass
    {
        public string RegistrationCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Easting { get; set; }
        public double Northing { get; set; }

        public void TransformGrid(ref GpsGridParameters fromGrid, ref GpsGridParameters toGrid)
        {
            CoordinateSystem from = Loaded(fromGrid);
            CoordinateSystem to = Loaded(toGrid);
            bool fromGeographic = from is GeographicCoordinateSystem;
            MathTransform transform = new CoordinateTransformationFactory().CreateFromCoordinateSystems(from, to).MathTransform;
            double x = fromGeographic ? Longitude : Easting;
            double y = fromGeographic ? Latitude : Northing;
            transform.Transform(ref x, ref y);
            if (to is GeographicCoordinateSystem)
            {
                Longitude = x;
                Latitude = y;
            }
            else
            {
                Easting = x;
                Northing = y;
            }
        }

        static CoordinateSystem Loaded(GpsGridParameters grid)
        {
            GpsGridParametersClass g = grid as GpsGridParametersClass;
            if (g == null || g.CoordinateSystem == null)
                throw new InvalidOperationException("Grid parameters not loaded");
            return g.CoordinateSystem;
        }
    }
}
