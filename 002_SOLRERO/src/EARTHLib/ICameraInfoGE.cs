/*
 * Holds a camera as a focus point plus a viewing offset. Latitude, longitude, altitude and
 * altitude mode place the point, while range, tilt and azimuth set how far away the view is and
 * from which angle it looks at the point. Every property can be read and written, so a camera from
 * GetCamera can be edited and passed back through SetCamera.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
    [Guid("08D46BCD-AF56-4175-999E-6DDC3771C64E")]
    [ComImport]
    [TypeLibType((short)0x1040)]
public interface ICameraInfoGE
{
[DispId(1)]
double FocusPointLatitude {[DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
[DispId(2)]
double FocusPointLongitude {[DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
[DispId(3)]
double FocusPointAltitude {[DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
/// <summary>
/// The mode governs how FocusPointAltitude is interpreted, so change the two together.
/// </summary>
[DispId(4)]
[ComAliasName("EARTHLib.AltitudeModeGE")]
AltitudeModeGE FocusPointAltitudeMode {[DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("EARTHLib.AltitudeModeGE")] get; [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("EARTHLib.AltitudeModeGE")] set; }
[DispId(5)]
double Range {[DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
[DispId(6)]
double Tilt {[DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
[DispId(7)]
double Azimuth {[DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
}
    }
