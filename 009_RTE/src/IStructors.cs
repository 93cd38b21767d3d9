/*
 * Declares a COM-imported collection of structors that managed code adds to by GUID string,
 * counts, indexes, enumerates and removes from. It also queries the collection through
 * get_Structor, and each call goes to the COM object.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("C4FDD6F1-471A-4145-BE85-5CA6B5CAF93E"), TypeLibType((short) (0x1040 | 0x1000))]
    public interface IStructors : IEnumerable
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.Interface), In] RTE.IStructor Structor, [MarshalAs(UnmanagedType.BStr), In] string GUIDString);
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// Index is marshaled as a VARIANT. DispId 0 marks Item as the COM default member, even
        /// though no DefaultMember attribute is declared.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        RTE.IStructor Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// The custom marshaler wraps the returned COM enumerator as an IEnumerator, and new hides
        /// IEnumerable.GetEnumerator.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.BStr), In] string GUIDString);
        [DispId(4)]
        object Events { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Operation is passed in and out by ref, so the callee may overwrite the caller's value.
        /// Read it again after the call, together with the returned IStructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)]
        RTE.IStructor get_Structor([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In, Out] ref RTE.rteStructorOperation Operation, [In] int Modifiers);
    }
}
