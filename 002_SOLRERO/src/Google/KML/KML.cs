/*
 * Holds enumerations and a vector struct for writing map markup. The struct pairs two coordinates
 * with a unit for each axis, and every enum starts at 0, so a default value selects its first
 * member.
 */
namespace Google.KML
{
    using EARTHLib;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// default(geVec2) is 0, 0 measured in pixels on both axes.
    /// </summary>
    public struct geVec2
    {
        public double x;
        public double y;
        public geUnitsEnum xunits;
        public geUnitsEnum yunits;
    }


    public enum geRefreshModeEnum
    {
        onChange,
        onInterval,
        onExpire
    }

    public enum geAltitudeModeEnum
    {
        clampToGround,
        relativeToGround,
        absolute
    }

    public enum geViewRefreshEnum
    {
        never,
        onStop,
        onRequest,
        onRegion
    }

    public enum geListItemTypeEnum
    {
        check,
        radioFolder,
        checkOffOnly,
        checkHideChildren
    }

    public enum geStyleStateEnum
    {
        normal,
        highlight
    }

    public enum geColorModeEnum
    {
        normal,
        random
    }

    public enum geUnitsEnum
    {
        pixels,
        fraction,
        insetPixels
    }
}
