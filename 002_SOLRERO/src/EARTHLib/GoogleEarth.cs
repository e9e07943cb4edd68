/*
 * Declares managed proxies for COM classes of an installed globe viewer, so .NET code can call the
 * running application with no managed bodies behind any member. Each class is ComImport with a
 * fixed GUID, and every member is extern with InternalCall and Runtime flags, so the runtime
 * forwards the call to the COM object, marshalling strings as BSTRs and objects as interface
 * pointers. Objects travel between calls: KHInterfaceClass hands out KHViewInfo, KHViewExtents and
 * KHFeature references that callers read or pass back into it. The time, search and tour classes
 * exchange TimeGE and FeatureCollectionGE interfaces in the same way, and the enumerations carry
 * the integer codes these calls use.
 */
namespace EARTHLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 2 is the FCanCreate flag and ClassInterface 0 is ClassInterfaceType.None, so no
    /// class interface is generated and members are reached through the implemented interfaces.
    /// Creating it with new activates the COM class registered under this GUID, and that throws a
    /// COMException when no such class is registered.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("AFD07A5E-3E20-4D77-825C-2F6D1A50BE5B")]
    public class KHInterfaceClass : IKHInterface, KHInterface
    {
        /// <summary>
        /// Returns the camera as a KHViewInfo whose five properties can be read, changed and passed
        /// back to setView with the same terrain value, which gives a read-modify-write path for
        /// the camera.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KHViewInfo currentView([In] int terrain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void OpenFile([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void QuitApplication();
        [DispId(3)]
        public virtual extern int StreamingProgressPercentage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
        /// <summary>
        /// Counterpart of currentView; the view travels as an interface pointer and terrain and
        /// speed are passed through with no range check on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void setView([In, MarshalAs(UnmanagedType.Interface)] KHViewInfo view, [In] int terrain, [In] double speed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void SaveScreenShot([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] int quality);

        [DispId(9)]
        public virtual extern double AutoPilotSpeed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [param: In] set; }
        [DispId(10)]
        public virtual extern KHViewExtents currentViewExtents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// kmlData is a by-ref BSTR, so the caller must pass a string variable, not a literal.
        /// After the call, that variable holds whatever string the COM object left in it, which may
        /// differ from the input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void LoadKml([In, MarshalAs(UnmanagedType.BStr)] ref string kmlData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void SetRenderWindowSize(int width, int height);
        /// <summary>
        /// The answer comes back in an out int instead of a return value, so callers declare a
        /// local, make the call, then compare the int with zero.
        /// </summary>
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void isClientInitialized(out int IsInitialized);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KHFeature GetFeatureByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Flat form of setView that takes the five KHViewInfo values directly, in the order
        /// latitude, longitude, range, tilt, azimuth, then terrain and speed. In a call such as
        /// setViewParams(10, 20, 1000, 45, 90, 1, 0.5), all seven values pass unchanged; because
        /// the first five are all doubles, the compiler can't catch two of them being swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void setViewParams([In] double lat, [In] double lon, [In] double Range, [In] double Tilt, [In] double Azimuth, [In] int terrain, [In] double speed);
        /// <summary>
        /// Takes a KHFeature such as one from GetFeatureByName, giving a name-to-camera path: look
        /// the feature up by name, then pass it here with a speed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void SetFeatureView([In, MarshalAs(UnmanagedType.Interface)] KHFeature feature, [In] double speed);
        /// <summary>
        /// The SAFEARRAY of VT_R8 arrives typed only as System.Array, so callers cast it or use
        /// GetValue. The element count comes from the COM object, so check Length before indexing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        public virtual extern Array GetPointOnTerrainFromScreenCoords([In] double screen_x, [In] double screen_y);
        /// <summary>
        /// The last out value is an appType, whose named values are 0, 1, 2, 5, 6 and 0xff; any
        /// other integer still lands in the enum unnamed. For example, a returned 3 becomes
        /// (appType)3, which Enum.IsDefined reports as undefined, so a switch on it needs a default
        /// branch.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void getCurrentVersion(out int major, out int minor, out int build, [ComAliasName("EARTHLib.appType"), Out] out appType appType);
    }

    /// <summary>
    /// Every get and set is a separate COM call, so filling all five properties before setView
    /// costs five round trips into the viewer.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("A2D4475B-C9AA-48E2-A029-1DB829DACF7B")]
    public class KHViewInfoClass : IKHViewInfo, KHViewInfo
    {
        [DispId(1)]
        public virtual extern double Latitude { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In] set; }
        [DispId(2)]
        public virtual extern double Longitude { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In] set; }
        [DispId(3)]
        public virtual extern double Range { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }
        [DispId(4)]
        public virtual extern double Tilt { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In] set; }
        [DispId(5)]
        public virtual extern double Azimuth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In] set; }
    }

    /// <summary>
    /// Read-only box from currentViewExtents, with no setters, so extents can be read but not
    /// pushed back. ViewExtentsGEClass has the same four properties and DispIds but is a separate
    /// COM class with its own GUID.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("63E6BE14-A742-4EEA-8AF3-0EC39F10F850")]
    public class KHViewExtentsClass : IKHViewExtents, KHViewExtents
    {
        [DispId(1)]
        public virtual extern double North { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [DispId(2)]
        public virtual extern double South { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; }
        [DispId(3)]
        public virtual extern double East { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
        [DispId(4)]
        public virtual extern double West { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

    }

    /// <summary>
    /// Search returns nothing; results are reached only through GetResults, and IsSearchInProgress
    /// reports its state as an int that callers compare with zero.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("A4F65992-5738-475B-9C16-CF102BCDE153")]
    public class SearchControllerGEClass : ISearchControllerGE, SearchControllerGE
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Search([In, MarshalAs(UnmanagedType.BStr)] string searchString);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsSearchInProgress();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureCollectionGE GetResults();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearResults();
    }

    /// <summary>
    /// Clone and ConvertToZone return a TimeGE interface rather than void, so their result has to
    /// be captured to be used.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("1AEDB68D-18A7-4CA9-B41B-3CE7E59FAB24")]
    public class TimeGEClass : ITimeGE, TimeGE
    {
        [ComAliasName("EARTHLib.TimeTypeGE"), DispId(1)]
        public virtual extern TimeTypeGE Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: ComAliasName("EARTHLib.TimeTypeGE")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, ComAliasName("EARTHLib.TimeTypeGE")] set; }
        [DispId(2)]
        public virtual extern int Year { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In] set; }
        [DispId(3)]
        public virtual extern int Month { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }
        [DispId(4)]
        public virtual extern int Day { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In] set; }
        [DispId(5)]
        public virtual extern int Hour { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In] set; }
        [DispId(6)]
        public virtual extern int Minute { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] [param: In] set; }
        [DispId(7)]
        public virtual extern int Second { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [param: In] set; }
        [DispId(8)]
        public virtual extern double TimeZone { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeGE Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeGE ConvertToZone([In] double TimeZone);
    }

    /// <summary>
    /// Both ends are get-only here, but each returned TimeGE exposes setters of its own.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("42DF0D46-7D49-4AE5-8EF6-9CA6E41EFEC1")]
    public class TimeIntervalGEClass : ITimeIntervalGE, TimeIntervalGE
    {
        [DispId(1)]
        public virtual extern TimeGE BeginTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        public virtual extern TimeGE EndTime { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The values run -1, 0, 1, so they order from negative infinity through finite to positive
    /// infinity. default(TimeTypeGE) is TimeFiniteGE because that member is 0.
    /// </summary>
    public enum TimeTypeGE
    {
        TimeNegativeInfinityGE = -1,
        TimeFiniteGE = 0,
        TimePositiveInfinityGE = 1
    }

    /// <summary>
    /// speed, PauseDelay and Cycles pass through with no managed range check, and PlayOrPause and
    /// Stop take no arguments and return nothing.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("77C4C807-E257-43AD-BB3F-7CA88760BD29")]
    public class TourControllerGEClass : ITourControllerGE, TourControllerGE
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void PlayOrPause();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Stop();
        [DispId(3)]
        public virtual extern double speed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }
        [DispId(4)]
        public virtual extern double PauseDelay { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In] set; }
        [DispId(5)]
        public virtual extern int Cycles { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In] set; }
    }


    /// <summary>
    /// Like appType but without a value 6, so casting appType.GE_Plugin to this enum gives an
    /// unnamed 6.
    /// </summary>
    public enum __MIDL_IApplicationGE_0001
    {
        EnterpriseClientGE = 0,
        ProGE = 1,
        PlusGE = 2,
        FreeGE = 5,
        UnknownGE = 0xff
    }


    /// <summary>
    /// Same names and values as appType, so a cast between the two keeps both the number and the
    /// name; for example, 6 is GE_Plugin in each.
    /// </summary>
    public enum __MIDL_IKHInterface_0001
    {
        GE_EC = 0,
        GE_Pro = 1,
        GE_Plus = 2,
        GE_Free = 5,
        GE_Plugin = 6,
        UNKNOWN = 0xff
    }


    public enum __MIDL_ITimeGE_0002
    {
        TimeNegativeInfinityGE = -1,
        TimeFiniteGE = 0,
        TimePositiveInfinityGE = 1
    }


    /// <summary>
    /// Its 1 and 2 line up with relativeToGround and absolute in geAltitudeModeEnum, which also has
    /// clampToGround at 0 with no counterpart here.
    /// </summary>
    public enum __MIDL___MIDL_itf_earthcom_0000_0000_0001
    {
        RelativeToGroundAltitudeGE = 1,
        AbsoluteAltitudeGE = 2
    }


    public enum appType
    {
        GE_EC = 0,
        GE_Pro = 1,
        GE_Plus = 2,
        GE_Free = 5,
        GE_Plugin = 6,
        UNKNOWN = 0xff
    }
}
