/*
 * Declares a COM dual interface that managed code calls to get element sets from the model store.
 * It looks names up, builds slot selectors and slot conditions, and runs name, referencer and
 * related-element searches or a stored query statement. The COM object implements every method,
 * not .NET. Strings cross as BSTRs and objects as interface pointers, and a failing HRESULT
 * surfaces as a COMException. The RMSSlotSelector that SelectElements and the three Search methods
 * take is the type that CreateSlotSelector returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface ID. The dual flags
    /// let it be called through its vtable or through IDispatch using the DispId values below.
    /// </summary>
    [ComImport]
    [Guid("73C93B37-61C3-41B4-AF13-B9A7D90B4A6F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRMSQuery
    {
        /// <summary>
        /// caseSensitive is marshaled as a VARIANT_BOOL, the default for bool on COM interfaces.
        /// desiredClass is a short under the type-library alias RMSLanguageElementOrdinal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        RMSElements ResolveName([In][MarshalAs(UnmanagedType.BStr)] string theName, [In] bool caseSensitive, [In][ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short desiredClass);
        /// <summary>
        /// theDefaultDepth is an int under the RMSSlotSelectionDepth alias, and theSelectorKind is
        /// passed as the enum's value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RMSSlotSelector CreateSlotSelector([In] RMSSlotSelectorKind theSelectorKind, [In][ComAliasName("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        RMSSlotCondition CreateSlotCondition([In][ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [In] RMSSlotConditionKind theKind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements SelectElements([In][MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements SearchForName([In][MarshalAs(UnmanagedType.BStr)] string theSearchString, [In][MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements SearchForElementReferencers([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In][MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RMSElements SearchForRelatedElements([In][MarshalAs(UnmanagedType.Interface)] RMSElements pRelatives, [In][MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        /// <summary>
        /// theArguments is a VARIANT passed by reference, because UnmanagedType.Struct on an object
        /// means VARIANT; argCount tells the callee how many arguments it carries.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        RMSElements ExecuteQuery([In][MarshalAs(UnmanagedType.Interface)] RMSQueryStatement theQueryStatement, [In] short argCount, [In][MarshalAs(UnmanagedType.Struct)] ref object theArguments);
    }
}
