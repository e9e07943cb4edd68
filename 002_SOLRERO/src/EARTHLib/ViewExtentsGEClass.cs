/*
 * Exposes the bounds of the current view as a read-only COM object, returned by the application's
 * ViewExtents property, with four getters carrying DispIds 1 to 4.
 */
namespace EARTHLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This class uses the same attributes as PointOnTerrainGEClass: a creatable coclass with no
    /// generated class interface.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("D93BF052-FC68-4DB6-A4F8-A4DC9BEEB1C0")]
    public class ViewExtentsGEClass : IViewExtentsGE, ViewExtentsGE
    {
        [DispId(1)]
        public virtual extern double North { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(2)]
        public virtual extern double South { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; }
        [DispId(3)]
        public virtual extern double East { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(4)]
        public virtual extern double West { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

    }
}
