/*
 * Describes the viewer's top-level automation object, from which every other object is reached. A
 * camera snapshot from GetCamera can be edited and handed back to SetCamera, or the same values
 * can be set directly with SetCameraParams. Features found by name or link can be passed to
 * SetFeatureView and ShowDescriptionBalloon. The tour, search and animation controllers and the
 * roots of places and layers all come from this interface, and member order and dispatch ids must
 * stay as declared because the runtime binds calls to them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
    [Guid("2830837B-D4E8-48C6-B6EE-04633372ABE4")]
    [ComImport]
    [TypeLibType((short)0x1040)]
public interface IApplicationGE
{
[DispId(1)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
CameraInfoGE GetCamera([In] int considerTerrain);
[DispId(2)]
[MethodImpl(MethodImplOptions.InternalCall)]
void SetCamera(
    [In]
    [MarshalAs(UnmanagedType.Interface)]
    CameraInfoGE camera, 
    [In] double speed);
/// <summary>
/// Sets every camera value in one call without building a camera object; speed plays the same part
/// as in SetCamera.
/// </summary>
[DispId(3)]
[MethodImpl(MethodImplOptions.InternalCall)]
void SetCameraParams([In] double lat, [In] double lon, [In] double alt, [In] [ComAliasName("EARTHLib.AltitudeModeGE")] AltitudeModeGE altMode, [In] double Range, [In] double Tilt, [In] double Azimuth, [In] double speed);
[DispId(4)]
int StreamingProgressPercentage {[DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(5)]
[MethodImpl(MethodImplOptions.InternalCall)]
void SaveScreenShot(
    [In]
    [MarshalAs(UnmanagedType.BStr)]
    string fileName, 
    [In] int quality);
[DispId(6)]
[MethodImpl(MethodImplOptions.InternalCall)]
void OpenKmlFile(
    [In]
    [MarshalAs(UnmanagedType.BStr)]
    string fileName, 
    [In] int suppressMessages);
/// <summary>
/// The text is passed by reference as a BSTR, so the argument must be a variable, and the callee
/// can write back to it.
/// </summary>
[DispId(7)]
[MethodImpl(MethodImplOptions.InternalCall)]
void LoadKmlData(
    [In]
    [MarshalAs(UnmanagedType.BStr)]
    ref string kmlData);
[DispId(8)]
double AutoPilotSpeed {[DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
[DispId(9)]
ViewExtentsGE ViewExtents {[DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(10)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
FeatureGE GetFeatureByName(
    [In]
    [MarshalAs(UnmanagedType.BStr)]
    string Name);
[DispId(11)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
FeatureGE GetFeatureByHref(
    [In]
    [MarshalAs(UnmanagedType.BStr)]
    string href);
[DispId(12)]
[MethodImpl(MethodImplOptions.InternalCall)]
void SetFeatureView([In] [MarshalAs(UnmanagedType.Interface)] FeatureGE feature, [In] double speed);
/// <summary>
/// Maps a point in screen coordinates to the terrain point under it, which is returned as a
/// separate object.
/// </summary>
[DispId(13)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
PointOnTerrainGE GetPointOnTerrainFromScreenCoords([In] double screen_x, [In] double screen_y);
/// <summary>
/// The version comes as three separate ints plus an application type, and the caller has to combine
/// them.
/// </summary>
[DispId(14)]
int VersionMajor {[DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(15)]
int VersionMinor {[DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(16)]
int VersionBuild {[DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(17)]
[ComAliasName("EARTHLib.AppTypeGE")]
AppTypeGE VersionAppType {[DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("EARTHLib.AppTypeGE")] get; }
[DispId(18)]
[MethodImpl(MethodImplOptions.InternalCall)]
int IsInitialized();
[DispId(19)]
[MethodImpl(MethodImplOptions.InternalCall)]
int IsOnline();
[DispId(20)]
[MethodImpl(MethodImplOptions.InternalCall)]
void Login();
[DispId(21)]
[MethodImpl(MethodImplOptions.InternalCall)]
void Logout();
[DispId(22)]
[MethodImpl(MethodImplOptions.InternalCall)]
void ShowDescriptionBalloon([In] [MarshalAs(UnmanagedType.Interface)] FeatureGE feature);
[DispId(23)]
[MethodImpl(MethodImplOptions.InternalCall)]
void HideDescriptionBalloons();
[DispId(24)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
FeatureGE GetHighlightedFeature();
[DispId(25)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
FeatureGE GetMyPlaces();
[DispId(26)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
FeatureGE GetTemporaryPlaces();
[DispId(27)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
FeatureCollectionGE GetLayersDatabases();
[DispId(28)]
double ElevationExaggeration {[DispId(28)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(28)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
/// <summary>
/// Window handles are returned as 32-bit ints; wrap them in an IntPtr before using them with
/// Windows Forms or Win32 calls.
/// </summary>
[DispId(29)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: ComAliasName("stdole.OLE_HANDLE")]
int GetMainHwnd();
[DispId(30)]
TourControllerGE TourController {[DispId(30)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(31)]
SearchControllerGE SearchController {[DispId(31)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(32)]
AnimationControllerGE AnimationController {[DispId(32)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(33)]
[MethodImpl(MethodImplOptions.InternalCall)]
[return: ComAliasName("stdole.OLE_HANDLE")]
int GetRenderHwnd();
}
    }
