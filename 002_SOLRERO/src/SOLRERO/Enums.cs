/*
 * Small enumerations shared by the option dialogs. Several of them travel as plain integers: a
 * colour source or an image type is written into the Lisp string or the settings file as its
 * number and cast back on load, so the numbers below are part of those formats.
 */
namespace SOLRERO
{
    /// <summary>
    /// Where an exported object takes its colour from. frmExportObjectsToGEOptions keeps it in a
    /// label's Tag and writes it as an integer; any other number is shown as Defined.
    /// </summary>
    public enum ColorType
    {
        ByObject = 0,
        ByLayer = 1,
        Defined = 2
    }

    /// <summary>
    /// What a dialog hidden for a drawing pick asks its caller to do next; None once it was
    /// closed with OK or Cancel.
    /// </summary>
    public enum FormAction
    {
        None = 0,
        SelectPt,
        SelectAngle,
        SelectClosedPolyline,
        SelectOpenPolyline,
        SelectFirstPt,
        SelectSecondPt,
        SelectDwgObjs
    }

    /// <summary>
    /// EPSG ids of the WGS 84 UTM zones: zone n north is 32600 + n, zone n south 32700 + n.
    /// </summary>
    public enum EPSG
    {
        WGS84_UTMZone1N = 32601,
        WGS84_UTMZone60N = 32660,
        WGS84_UTMZone1S = 32701,
        WGS84_UTMZone60S = 32760
    }

    /// <summary>
    /// Help topic ids passed to Help.ShowHelp with HelpNavigator.TopicId.
    /// </summary>
    public enum HelpText
    {
        /// <summary>The coordinate-system topic that the grid and datum dialogs open too.</summary>
        WGS_84_Coordinate_Systems = 200
    }

    /// <summary>
    /// File type chosen in an image save dialog. The value is the dialog's 1-based FilterIndex and
    /// is stored in the settings as that number. Each dialog lists its default type first, so
    /// each default is 1: JPEG in frmImportImageGEOptions, BMP in frmGrabMapImage.
    /// </summary>
    public enum ImageFileFormat
    {
        Jpg = 1,
        BMP = 1
    }

    /// <summary>
    /// Outcome of an OK handler in FrmKMLTree. failure is 0 and success 1, the same numbers
    /// CE_InitGE returns, so its result can be cast to this type.
    /// </summary>
    public enum ReturnCodeEnum
    {
        failure = 0,
        success = 1,
        earthAPIIncompatible = 2
    }
}
