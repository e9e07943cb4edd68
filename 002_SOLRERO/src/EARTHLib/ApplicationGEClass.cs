/*
 * Binds the viewer's application object through COM. The class carries the coclass identifier, so
 * creating it asks COM for an instance of that coclass. Every member is an extern whose body the
 * runtime supplies by calling the dispatch member with the DispId it carries. Members hand back
 * further COM objects (camera, features, view extents, terrain points and controllers) held
 * through their coclass interfaces, so one instance reaches all the others. Several yes/no flags
 * and results cross as ints rather than bools.
 */
namespace EARTHLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 2 marks the coclass as creatable, and ClassInterface None means no class
    /// interface is generated, so calls go through the interfaces listed after the colon.
    /// </summary>
    [ComImport, Guid("8097D7E9-DB9E-4AEF-9B28-61D82A1DF784"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class ApplicationGEClass : ApplicationGE, IApplicationGE
    {
        /// <summary>
        /// considerTerrain is an int used as a flag. The CameraInfoGE returned here is the same
        /// type SetCamera takes, so a camera read here can be passed back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CameraInfoGE GetCamera([In] int considerTerrain);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SetCamera([MarshalAs(UnmanagedType.Interface), In] CameraInfoGE camera, [In] double speed);

        /// <summary>
        /// Sets the view from separate numbers instead of a camera object. altMode crosses as the
        /// type library's AltitudeModeGE enum, and speed is passed through as in SetCamera.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCameraParams([In] double lat, [In] double lon, [In] double alt, [In, ComAliasName("EARTHLib.AltitudeModeGE")] AltitudeModeGE altMode, [In] double Range, [In] double Tilt, [In] double Azimuth, [In] double speed);

        /// <summary>
        /// This property has only a getter, whose InternalCall accessor carries the same DispId 4
        /// as the property itself.
        /// </summary>
        [DispId(4)]
        public virtual extern int StreamingProgressPercentage { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }

        /// <summary>
        /// The file name crosses as a BSTR, and quality is passed through as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SaveScreenShot([MarshalAs(UnmanagedType.BStr), In] string fileName, [In] int quality);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void OpenKmlFile([MarshalAs(UnmanagedType.BStr), In] string fileName, [In] int suppressMessages);
        /// <summary>
        /// kmlData is a BSTR passed by reference, so the caller must pass a variable, and the
        /// string in it may differ after the call.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadKmlData([In, MarshalAs(UnmanagedType.BStr)] ref string kmlData);

        /// <summary>
        /// The getter and setter share DispId 8; COM tells them apart as property get and property
        /// put.
        /// </summary>
        [DispId(8)]
        public virtual extern double AutoPilotSpeed { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }

        [DispId(9)]
        public virtual extern ViewExtentsGE ViewExtents { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureGE GetFeatureByName([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureGE GetFeatureByHref([MarshalAs(UnmanagedType.BStr), In] string href);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFeatureView([MarshalAs(UnmanagedType.Interface), In] FeatureGE feature, [In] double speed);

        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PointOnTerrainGE GetPointOnTerrainFromScreenCoords([In] double screen_x, [In] double screen_y);
        [DispId(14)]
        public virtual extern int VersionMajor { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }

        [DispId(15)]
        public virtual extern int VersionMinor { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispIds run from 1 to 0x21 (33) without gaps, written partly in hex: 0x10 is 16, and
        /// after 0x13 (19) come 20 and then 0x15 (21).
        /// </summary>
        [DispId(0x10)]
        public virtual extern int VersionBuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; }

        [DispId(0x11), ComAliasName("EARTHLib.AppTypeGE")]
        public virtual extern AppTypeGE VersionAppType { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("EARTHLib.AppTypeGE")] get; }

        /// <summary>
        /// IsInitialized and IsOnline report through int results, not bools, so a caller tests them
        /// against zero.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsInitialized();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOnline();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Login();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Logout();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void ShowDescriptionBalloon([In, MarshalAs(UnmanagedType.Interface)] FeatureGE feature);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HideDescriptionBalloons();

        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureGE GetHighlightedFeature();
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureGE GetMyPlaces();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureGE GetTemporaryPlaces();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FeatureCollectionGE GetLayersDatabases();

        [DispId(0x1c)]
        public virtual extern double ElevationExaggeration { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [param: In] set; }

        /// <summary>
        /// The main window handle comes back as a 32-bit int aliased to OLE_HANDLE, and
        /// GetRenderHwnd returns its handle the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int GetMainHwnd();
        /// <summary>
        /// The tour, search and animation controllers are read-only properties that return further
        /// COM objects through their coclass interfaces.
        /// </summary>
        [DispId(30)]
        public virtual extern TourControllerGE TourController { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x1f)]
        public virtual extern SearchControllerGE SearchController { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x20)]
        public virtual extern AnimationControllerGE AnimationController { [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int GetRenderHwnd();
    }
}
