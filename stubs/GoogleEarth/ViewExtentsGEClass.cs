// Plain stand-in for the Google Earth desktop application's COM class ViewExtentsGEClass (EARTHLib).
// Mono has no COM, so off Windows this managed class is built in place of the ComImport class. It
// holds the latitude and longitude bounds of the view that ApplicationGEClass.ViewExtents derives
// from the camera.
namespace EARTHLib
{
    public class ViewExtentsGEClass : ViewExtentsGE, IViewExtentsGE
    {
        internal ViewExtentsGEClass(double north, double south, double east, double west)
        {
            North = north;
            South = south;
            East = east;
            West = west;
        }

        public double North { get; }

        public double South { get; }

        public double East { get; }

        public double West { get; }
    }
}
