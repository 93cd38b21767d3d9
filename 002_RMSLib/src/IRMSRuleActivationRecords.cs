/*
 * Declares a COM dual collection of RMSRuleActivationRecord items with the same shape as
 * IRMSReferences. It has an int-indexed Item as the default member, COM enumeration exposed
 * through IEnumerable, and Add and RemoveAt.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    [ComImport]
    [Guid("202DC968-9567-43EE-93EB-5DFF54D5BE2A")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IRMSRuleActivationRecords : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the COM default member, matching the DefaultMember attribute on the
        /// interface.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RMSRuleActivationRecord Item([In] int Index);
        /// <summary>
        /// Under DispId -4, the custom marshaler adapts the COM IEnumVARIANT so that foreach can
        /// walk the records.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        IEnumerator GetEnumerator();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] RMSRuleActivationRecord theRecord);
        /// <summary>
        /// Index is an int, the same index type Item uses.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAt([In] int Index);
    }
}
