// Plain stand-in for the Google Earth desktop application's COM class PointOnTerrainGEClass
// (EARTHLib). Mono has no COM, so off Windows this managed class is built in place of the ComImport
// class. It holds the terrain point that ApplicationGEClass.GetPointOnTerrainFromScreenCoords finds
// under a point of the render window.
using System;

namespace EARTHLib
{
    public class PointOnTerrainGEClass : PointOnTerrainGE, IPointOnTerrainGE
    {
        internal PointOnTerrainGEClass(double latitude, double longitude, double altitude)
        {
            Latitude = latitude;
            Longitude = longitude;
            Altitude = altitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public double Altitude { get; }

        public int ProjectedOntoGlobe => throw new NotImplementedException();

        public int ZeroElevationExaggeration => throw new NotImplementedException();
    }
}
