/*
 * Declares a COM-imported collection of selection providers that managed code adds to, counts,
 * indexes, enumerates and removes from. Every call goes to the COM object.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [TypeLibType((short) (0x1040 | 0x1000)), Guid("96026134-BE09-4FB0-8B44-C4B5053B5DC0"), ComImport, DefaultMember("Item")]
    public interface ISelectionProviders : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Add([MarshalAs(UnmanagedType.Interface), In] RTE.ISelectionProvider SelectionProvider, [MarshalAs(UnmanagedType.BStr), In] string GUIDString);
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// Index travels as a VARIANT, so the callee receives whatever boxed type the caller
        /// passes. DispId 0 with DefaultMember makes Item the default indexer for late-bound
        /// callers.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        RTE.ISelectionProvider Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// The custom marshaler turns the returned COM enumerator into an IEnumerator. The new
        /// keyword hides the inherited method, so foreach binds here.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Remove is keyed by a GUID string, not by the index that Item takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([MarshalAs(UnmanagedType.BStr), In] string GUIDString);
        [DispId(4)]
        object Events { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(11)]
        RTE.ISelectionProvider Provider { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
