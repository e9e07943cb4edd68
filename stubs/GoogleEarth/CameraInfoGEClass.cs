// Plain stand-in for the Google Earth desktop application's COM class CameraInfoGEClass (EARTHLib).
// Mono has no COM, so off Windows this managed class is built in place of the ComImport class. It
// is a camera held in memory: a focus point with its altitude mode, and range, tilt and azimuth.
// ApplicationGEClass.GetCamera hands out a copy of the application's camera, and SetCamera copies
// one back.
namespace EARTHLib
{
    public class CameraInfoGEClass : CameraInfoGE, ICameraInfoGE
    {
        public double FocusPointLatitude { get; set; }

        public double FocusPointLongitude { get; set; }

        public double FocusPointAltitude { get; set; }

        public AltitudeModeGE FocusPointAltitudeMode { get; set; }

        public double Range { get; set; }

        public double Tilt { get; set; }

        public double Azimuth { get; set; }
    }
}
