/*
 * Fixed texts and names the add-in reads. The product name and its lower-case form appear in
 * mail addresses and captions; the other values name files, registry keys and library exports.
 * Where the tree holds a literal for the same purpose (another version of the same method, or the
 * same message number in a sibling dialog) that literal is used.
 */
namespace SOLRERO
{
    /// <summary>
    /// Product constants: name, help file, helper program and the add-in's registry key.
    /// </summary>
    public static class c_Constants
    {
        public const string MAINPRODUCTNAME = "ZalbeZo";
        /// <summary>Lower-case product name, joined into mail addresses and links.</summary>
        public const string MAINPRODUCTLNAME = "zalbezo";
        /// <summary>Sent as "appVersion" with an image to enhance.</summary>
        public const string CADEARTH_VERSION = "9";
        /// <summary>Help file in the add-in's folder.</summary>
        public const string HELPFILENAME = "Help.chm";
        /// <summary>Helper program in the add-in's folder that registers Google Earth's COM server.</summary>
        public const string GEFIX = "GEINTEROP.EXE";
        /// <summary>Shell verb that starts a program elevated.</summary>
        public const string ADMINVERB = "runas";
        /// <summary>The add-in's key under HKEY_CURRENT_USER.</summary>
        public const string REGISTRY_BASE_KEY = @"Software\ZalbeZo";
        /// <summary>Put before each line of the support dialog's instruction panel (panel markup).</summary>
        public const string _InfoTitle = "<br></br>-";
    }

    /// <summary>
    /// Image format names that the Lisp side passes for a ground-overlay image: the names the
    /// export dialog lists (BMP, JPEG, TIFF, GIF, PNG), plus "JPG", which is saved as JPEG too, as
    /// CE_TakeScreenShot does.
    /// </summary>
    public static class Constants
    {
        public const string IMAGE_FORMAT_BMP = "BMP";
        public const string IMAGE_FORMAT_JPEG = "JPEG";
        /// <summary>The second name that is saved as JPEG.</summary>
        public const string IMAGE_FORMAT_GIF = "JPG";
        public const string IMAGE_FORMAT_TIFF = "TIFF";
        /// <summary>The name that is saved as GIF.</summary>
        public const string IMAGE_FORMAT_GIF_OUTPUT = "GIF";
        public const string IMAGE_FORMAT_PNG = "PNG";
    }

    /// <summary>
    /// Default texts of the unit messages of the profile dialog: each is the text that the
    /// cross-section dialog gives for the same message number (95, 94, 42 on the feet side; 354,
    /// 355, 347 on the metre side).
    /// </summary>
    public static class TextConstants
    {
        /// <summary>Message 95.</summary>
        public const string WarningHeading = "inch equals:";
        /// <summary>Message 94.</summary>
        public const string M = "ft.";
        /// <summary>Message 42.</summary>
        public const string Degree = "inches";
        /// <summary>Message 354.</summary>
        public const string FTUSLabel = "meter equals:";
        /// <summary>Message 355.</summary>
        public const string FT = "m.";
        /// <summary>Message 347.</summary>
        public const string DegreesLabel = "mm.";
    }

    /// <summary>
    /// Texts and names used by Functions: the system-information report, the geo-parameter file
    /// error, the tips flag values and the window-manager export.
    /// </summary>
    public static class Messages
    {
        public const string MSG10 = "Invalid geoparameter file.";
        public const string MSG147 = "SYSTEM INFORMATION:\r\n\r\nOS Version: ";
        public const string MSG153 = " (64 bit)";
        public const string MSG154 = " (32 bit)";
        public const string MSG160 = "OS number: ";
        /// <summary>HKLM key of the first processor.</summary>
        public const string MSG173 = @"HARDWARE\DESCRIPTION\System\CentralProcessor\0";
        public const string MSG179 = "CPU: ";
        public const string MSG180 = "ProcessorNameString";
        public const string MSG181 = "Software License status: ";
        public const string MSG185 = "Trial";
        public const string MSG186 = "Authorized";
        public const string D412 = "FALSE";
        public const string D413 = "TRUE";
        public const string MSG198 = "dwmapi.dll";
        public const string MSG199 = "DwmEnableComposition";
    }
}
