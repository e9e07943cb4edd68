/*
 * Binds a COM coclass whose members are implemented natively: each extern property and method
 * carries a dispatch ID, and the runtime forwards every call to the underlying COM object.
 */
namespace EARTHLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means callers reach these members only through the implemented
    /// interfaces, not through a generated class interface.
    /// </summary>
    [ComImport, Guid("1A239250-B650-4B63-B4CF-7FCC4DC07DC6"), TypeLibType((short) 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AnimationControllerGEClass : AnimationControllerGE, IAnimationControllerGE
    {
        [DispId(3)]
        public virtual extern TimeIntervalGE SliderTimeInterval { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Getter and setter share dispatch ID 4, so both address the same COM property, and the
        /// value crosses as an interface pointer.
        /// </summary>
        [DispId(4)]
        public virtual extern TimeIntervalGE CurrentTimeInterval { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Play();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Pause();
    }
}
