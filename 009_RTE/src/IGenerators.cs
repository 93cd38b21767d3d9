/*
 * Imports a COM collection interface for generators. Entries are added and removed by GUID string
 * and looked up by a variant index. It derives from IEnumerable and redeclares GetEnumerator with
 * DispId -4, so C# foreach walks the COM object's own enumerator. A second lookup, the indexer
 * named Generator, picks a generator from a sync pair and modifier flags rather than from a
 * position or key.
 */
using System;
using System.Runtime.InteropServices;
namespace RTE
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("739C2412-B78B-11D3-9873-0004AC652117")]
    public interface IGenerators : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(1)]
        void Add([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGenerator Generator, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GUIDString);

        [System.Runtime.InteropServices.DispId(2)]
        int Count { [System.Runtime.InteropServices.DispId(2)] get; }

        /// <summary>
        /// Index is marshaled as a VARIANT, so any value the marshaler can convert may be passed.
        /// Which kinds the COM object accepts is decided on its side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGenerator Item([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 marks the COM new-enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as a managed IEnumerator, and the new modifier hides the inherited
        /// IEnumerable member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.InteropServices.DispId(3)]
        void Remove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GUIDString);

        [System.Runtime.InteropServices.DispId(4)]
        object Events { [System.Runtime.InteropServices.DispId(4)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// IndexerName turns the indexer into a two-argument property called Generator, with getter
        /// get_Generator, as COM and other languages see it.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Generator")]
        [System.Runtime.InteropServices.DispId(11)]
        IGenerator this[[System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISyncPair SyncPair, [System.Runtime.InteropServices.In] int Modifiers] { [System.Runtime.InteropServices.DispId(11)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
