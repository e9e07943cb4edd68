/*
 * Declares managed bindings for a COM type library. Three creatable coclasses expose read-only
 * view-extent and time-interval values, and three dual interfaces cover a feature collection, a
 * search controller and an animation controller. No member has a managed body: the runtime
 * forwards each extern InternalCall member to the COM object, and late-bound calls are matched by
 * DispId. Objects returned across the boundary are marshalled as COM interface pointers, so
 * callers receive runtime-callable wrappers around the COM objects.
 */
namespace EARTHLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 2 is the creatable flag, and the Guid is the class identifier the runtime uses
    /// when this class is instantiated. ClassInterfaceType.None suppresses a generated class
    /// interface, so callers go through the implemented interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("63E6BE14-A742-4EEA-8AF3-0EC39F10F850"), TypeLibType((short) 2)]
    public class KHViewExtentsClass : IKHViewExtents, KHViewExtents
    {
        [DispId(1)]
        public virtual extern double North { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        public virtual extern double South { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        public virtual extern double East { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(4)]
        public virtual extern double West { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Both boundary times come back as interface wrappers from the COM side, and nothing here
    /// checks that BeginTime precedes EndTime.
    /// </summary>
    [ComImport, Guid("42DF0D46-7D49-4AE5-8EF6-9CA6E41EFEC1"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class TimeIntervalGEClass : ITimeIntervalGE, TimeIntervalGE
    {
        [DispId(1)]
        public virtual extern TimeGE BeginTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2)]
        public virtual extern TimeGE EndTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("D93BF052-FC68-4DB6-A4F8-A4DC9BEEB1C0")]
    public class ViewExtentsGEClass : IViewExtentsGE, ViewExtentsGE
    {
        [DispId(1)]
        public virtual extern double North { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        public virtual extern double South { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        public virtual extern double East { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }

        [DispId(4)]
        public virtual extern double West { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
    }

    /// <summary>
    /// Flags 0x1040 mark the interface as dual and dispatchable, so it can be called through its
    /// vtable or by DispId.
    /// </summary>
    [ComImport, Guid("851D25E7-785F-4DB7-95F9-A0EF7E836C44"), TypeLibType((short) 0x1040)]
    public interface IFeatureCollectionGE : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator slot, which lets foreach walk the collection
        /// through IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this indexer the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        FeatureGE this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
    }

    [ComImport, Guid("524E5B0F-D593-45A6-9F87-1BAE7D338373"), TypeLibType((short) 0x1040)]
    public interface ISearchControllerGE
    {
        /// <summary>
        /// The search text is marshalled as a BSTR.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Search([In, MarshalAs(UnmanagedType.BStr)] string searchString);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        int IsSearchInProgress();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureCollectionGE GetResults();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearResults();
    }

    [TypeLibType((short) 0x1040), Guid("BE5E5F15-8EC4-4DCC-B48D-9957D2DE4D05"), ComImport]
    public interface IAnimationControllerGE
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Play();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();
        [DispId(3)]
        TimeIntervalGE SliderTimeInterval { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Getter and setter share DispId 4, as a COM property get/put pair does, and the setter
        /// passes the interval as an interface pointer.
        /// </summary>
        [DispId(4)]
        TimeIntervalGE CurrentTimeInterval { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
