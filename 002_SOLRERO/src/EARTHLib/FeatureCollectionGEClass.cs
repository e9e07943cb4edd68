/*
 * Exposes a COM collection of features through an indexer, a count and enumeration, each backed by
 * an extern dispatch call.
 */
namespace EARTHLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("9059C329-4661-49B2-9984-8753C45DB7B9")]
    public class FeatureCollectionGEClass : FeatureCollectionGE, IFeatureCollectionGE, IEnumerable
    {
        [DispId(0)]
        public virtual extern FeatureGE this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        /// <summary>
        /// Dispatch ID -4 is the standard new-enum member, so foreach walks the collection through
        /// the COM enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
