/*
 * Wraps a COM feature node that links to a parent and to a child collection, so callers can walk a
 * tree of features. It also exposes name, visibility, highlight and time-interval state, all
 * through extern dispatch-ID calls.
 */
namespace EARTHLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), Guid("CBD4FB70-F00B-4963-B249-4B056E6A981A")]
    public class FeatureGEClass : FeatureGE, IFeatureGE
    {
        /// <summary>
        /// The name arrives as a BSTR and is marshalled to a managed string.
        /// </summary>
        [DispId(1)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Visibility is a 32-bit integer rather than bool, so callers read and write whatever
        /// integer values the COM side uses.
        /// </summary>
        [DispId(2)]
        public virtual extern int Visibility { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(3)]
        public virtual extern int HasView { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }

        [DispId(4)]
        public virtual extern int Highlighted { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Highlight();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern FeatureGE GetParent();
        /// <summary>
        /// Children come back as a FeatureCollectionGE interface pointer, whose indexed items are
        /// again FeatureGE objects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern FeatureCollectionGE GetChildren();

        [DispId(8)]
        public virtual extern TimeIntervalGE TimeInterval { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
