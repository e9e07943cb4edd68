// Stand-in for GpsToolkit's constants and utilities (GpsConstants/GpsConstantsClass,
// GpsUtilities/GpsUtilitiesClass) of the GpsToolkit projection COM library, which is not available
// here: a working replacement of the units code for metres and of the conversion between the
// linear units a grid can have (metre, international foot, US survey foot).
using System;
using Interop_GPSTk;

namespace GpsToolkit
{
    public interface GpsConstants
    {
        int GPS_PROJECTION_UNITS_M { get; }
    }

    public class GpsConstantsClass : GpsConstants
    {
        public int GPS_PROJECTION_UNITS_M { get { return GpsUnits.Metres; } }
    }

    public interface GpsUtilities
    {
        double ConvertUnits(int fromUnits, int toUnits, double value);
    }

    public class GpsUtilitiesClass : GpsUtilities
    {
        /// <summary>Converts value from one units code to another; only linear units convert into each other.</summary>
        public double ConvertUnits(int fromUnits, int toUnits, double value)
        {
            if (fromUnits == toUnits)
                return value;
            return value * GpsUnits.MetresPerUnit(fromUnits) / GpsUnits.MetresPerUnit(toUnits);
        }
    }
}
