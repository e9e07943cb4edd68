/*
 * Exposes a read-only, indexable collection of features that managed code can loop over with
 * foreach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
    [Guid("851D25E7-785F-4DB7-95F9-A0EF7E836C44")]
    [ComImport]
    [TypeLibType((short)0x1040)]
public interface IFeatureCollectionGE : IEnumerable
{
/// <summary>
/// Dispatch id -4 is the standard enumerator id, so the runtime turns the viewer's enumerator into
/// an IEnumerator.
/// </summary>
[System.Runtime.InteropServices.DispId(-4)]
[MethodImpl(MethodImplOptions.InternalCall)]
IEnumerator GetEnumerator();
/// <summary>
/// Dispatch id 0 makes this indexer the default member.
/// </summary>
[DispId(0)]
    FeatureGE this[[In] int index]
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
    [DispId(1)]
int Count {[DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
    }
