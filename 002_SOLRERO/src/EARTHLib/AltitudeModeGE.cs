namespace EARTHLib
{
    /// <summary>
    /// Defines the altitude modes of placemarks. 
    /// </summary>
    [System.Runtime.InteropServices.Guid("ECF071D1-75F4-4F61-A5D9-D96EEAF5EC1D")]
    public enum AltitudeModeGE
    {
        /// <summary>
        /// The altitude of the placemark is relative to the position of the terrain.
        /// </summary>
        RelativeToGroundAltitudeGE = 1,

        /// <summary>
        /// The altitude of the placemark is relative to mean sea level. 
        /// </summary>
        AbsoluteAltitudeGE = 2
    }
}
