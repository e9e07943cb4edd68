/*
 * Wraps a COM camera-description object exposing a focus point, an altitude mode and three view
 * values as read-write properties. Each getter and setter is an extern call routed by its dispatch
 * ID. Nothing is stored on the managed side, so every read asks the COM object again.
 */
namespace EARTHLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("645EEE5A-BD51-4C05-A6AF-6F2CF8950AAB")]
    public class CameraInfoGEClass : CameraInfoGE, ICameraInfoGE
    {
        /// <summary>
        /// The [param: In] marking on setters makes each assigned value travel one way, into the
        /// COM object.
        /// </summary>
        [DispId(1)]
        public virtual extern double FocusPointLatitude { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(2)]
        public virtual extern double FocusPointLongitude { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(3)]
        public virtual extern double FocusPointAltitude { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }

        /// <summary>
        /// ComAliasName ties the marshalled integer to AltitudeModeGE, whose defined values are 1
        /// and 2. A C# enum still accepts other integers, so an unexpected value passes through as
        /// an unnamed enum value.
        /// </summary>
        [ComAliasName("EARTHLib.AltitudeModeGE"), DispId(4)]
        public virtual extern AltitudeModeGE FocusPointAltitudeMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: ComAliasName("EARTHLib.AltitudeModeGE")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, ComAliasName("EARTHLib.AltitudeModeGE")] set; }

        [DispId(5)]
        public virtual extern double Range { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }

        [DispId(6)]
        public virtual extern double Tilt { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

        [DispId(7)]
        public virtual extern double Azimuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
    }
}
