/*
 * Gives managed code a creatable wrapper for the viewer's place and folder objects. The runtime
 * activates the COM class with the attached identifier, and every extern member here is passed on
 * to that object instead of running in managed code. A feature reports its name, its visibility,
 * its view and highlight state and its time span, and links to its parent and to a collection of
 * its children, so callers can walk the viewer's tree of places starting from any one feature.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
    [Guid("CBD4FB70-F00B-4963-B249-4B056E6A981A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FeatureGEClass : FeatureGE, IFeatureGE
    {
        [DispId(1)]
        public virtual extern string Name
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2)]
        public virtual extern int Visibility
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(3)]
        public virtual extern int HasView
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(4)]
        public virtual extern int Highlighted
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureGE GetParent();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureCollectionGE GetChildren();

        [DispId(8)]
        public virtual extern TimeIntervalGE TimeInterval
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
