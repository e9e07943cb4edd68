/*
 * Declares the viewer's time-animation controls. Play and Pause take no arguments. The slider
 * range can only be read, while the current interval can be read or replaced with a time-interval
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
    [Guid("BE5E5F15-8EC4-4DCC-B48D-9957D2DE4D05")]
    [ComImport]
    [TypeLibType((short)0x1040)]
public interface IAnimationControllerGE
{
/// <summary>
/// These calls return nothing, so a failure inside the viewer only shows up as a COMException.
/// </summary>
[DispId(1)]
[MethodImpl(MethodImplOptions.InternalCall)]
void Play();
[DispId(2)]
[MethodImpl(MethodImplOptions.InternalCall)]
void Pause();
    [DispId(3)]
    TimeIntervalGE SliderTimeInterval
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
    [DispId(4)]
    TimeIntervalGE CurrentTimeInterval
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }
}
}
