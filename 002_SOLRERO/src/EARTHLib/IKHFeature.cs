/*
 * Declares a smaller feature interface that has only visibility and view state; its dispatch ids
 * start at 1 and differ from those in IFeatureGE.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
    [Guid("07F46615-1857-40CF-9AA9-872C9858E769")]
    [ComImport]
    [TypeLibType((short)0x1040)]
public interface IKHFeature
{
[DispId(1)]
int Visibility {[DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
[DispId(2)]
int HasView {[DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
}
