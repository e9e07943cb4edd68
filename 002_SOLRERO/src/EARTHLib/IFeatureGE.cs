/*
 * Defines the feature interface that FeatureGEClass implements, using the same dispatch ids. Each
 * feature reports its name, visibility, highlight and view state and its time span. GetParent and
 * GetChildren link it into the tree of places, so code can climb toward a root or walk down
 * through collections of children.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
[Guid("92547B06-0007-4820-B76A-C84E402CA709")]
[ComImport]
    [TypeLibType((short)0x1040)]
    public interface IFeatureGE
    {
        [DispId(1)]
        string Name
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2)]
        int Visibility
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
        int HasView
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Highlighted has no setter here; Highlight is the member on this interface that acts on
        /// highlighting, and the application's GetHighlightedFeature returns the highlighted
        /// feature.
        /// </summary>
        [DispId(4)]
        int Highlighted
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureGE GetParent();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureCollectionGE GetChildren();
        [DispId(8)]
        TimeIntervalGE TimeInterval
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
