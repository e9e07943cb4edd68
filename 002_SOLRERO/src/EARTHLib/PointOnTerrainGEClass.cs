/*
 * Exposes a point picked on the globe as a read-only COM object, and
 * GetPointOnTerrainFromScreenCoords on the application returns one. Each property is a getter that
 * the runtime routes to the dispatch member with its DispId, numbered 1 to 5.
 */
namespace EARTHLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ProjectedOntoGlobe and ZeroElevationExaggeration are ints rather than bools, so callers
    /// compare them with zero.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("1796A329-04C1-4C07-B28E-E4A807935C06")]
    public class PointOnTerrainGEClass : IPointOnTerrainGE, PointOnTerrainGE
    {
        /// <summary>
        /// MethodCodeType.Runtime, like InternalCall, marks the getter body as supplied by the
        /// runtime, so no managed code runs for these properties.
        /// </summary>
        [DispId(1)]
        public virtual extern double Latitude { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [DispId(2)]
        public virtual extern double Longitude { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(3)]
        public virtual extern double Altitude { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
        [DispId(4)]
        public virtual extern int ProjectedOntoGlobe { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }
        [DispId(5)]
        public virtual extern int ZeroElevationExaggeration { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
