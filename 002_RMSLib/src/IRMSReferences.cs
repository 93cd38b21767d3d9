/*
 * Declares a COM dual collection of RMSReference items that managed code can index, add to, remove
 * from and enumerate. Because the interface extends IEnumerable and maps GetEnumerator to the COM
 * enumerator, a foreach walks the references held by the COM object.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [Guid("34A74C8C-D996-4185-B39B-2B0DC27174BE")]
    public interface IRMSReferences : IEnumerable
    {
        int Count { get; }
        /// <summary>
        /// DispId 0 is the COM default member, which DefaultMember("Item") also names. Index is an
        /// int here, unlike the short positions of IRMSReferenceCollection.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSReference Item([In] int Index);
        /// <summary>
        /// DispId -4 is the COM new-enumerator id. EnumeratorToEnumVariantMarshaler wraps the
        /// IEnumVARIANT that COM returns as a managed IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEnumerator GetEnumerator();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] RMSReference pElement);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAt([In] int Index);
    }
}
