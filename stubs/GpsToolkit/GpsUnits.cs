// Part of the stand-in for the GpsToolkit projection COM library (see GpsUtilities.cs): the units
// codes that grids report and GpsUtilitiesClass.ConvertUnits converts between. It sits in the
// namespace of the library's interop assembly, Interop_GPSTk.
using System;

namespace Interop_GPSTk
{
    // Units codes: index into s_metresPerUnit; Degrees is angular and has no length.
    internal static class GpsUnits
    {
        public const int Metres = 1;
        public const int Feet = 2;
        public const int UsSurveyFeet = 3;
        public const int Degrees = 4;
        static readonly double[] s_metresPerUnit = { double.NaN, 1.0, 0.3048, 1200.0 / 3937.0 };

        public static double MetresPerUnit(int units)
        {
            if (units < Metres || units > UsSurveyFeet)
                throw new ArgumentException("Units code " + units + " is not a linear unit");
            return s_metresPerUnit[units];
        }

        public static int FromMetresPerUnit(double metresPerUnit)
        {
            for (int u = Metres; u <= UsSurveyFeet; u++)
                if (Math.Abs(s_metresPerUnit[u] - metresPerUnit) < 1e-9)
                    return u;
            throw new ArgumentException("No units code for " + metresPerUnit + " metres per unit");
        }
    }
}
