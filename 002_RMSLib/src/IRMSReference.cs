/*
 * Declares the COM dual interface for a reference that names a target element. TargetName and
 * TargetSimpleName read the target's name. The three Resolve methods turn the reference into an
 * RMSElement. The remaining methods rewrite it into a uniform-reference string, a placeholder or
 * an unresolved form. Each call goes into the COM object, and a failing HRESULT surfaces as a
 * COMException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    /// <summary>
    /// FNonExtensible states that no members beyond these are added at run time through IDispatch.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FD43A191-3EE7-4114-B433-87EA75B3C7A0")]
    public interface IRMSReference
    {
        /// <summary>
        /// These getter-only properties have no marshaling attributes, so their strings use the
        /// default BSTR marshaling for COM interfaces.
        /// </summary>
        string TargetName { get; }
        string TargetSimpleName { get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement Resolve();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RMSElement ResolveToDeletedElement();
        /// <summary>
        /// Resolution is given an RMSModel, unlike Resolve and ResolveToDeletedElement, which take
        /// no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement ResolveWithModelImports([In][MarshalAs(UnmanagedType.Interface)] RMSModel pModel);
        /// <summary>
        /// theReferenceOptions is passed to COM as a plain int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string MakeUniformReference([In] int theReferenceOptions);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUniformReference([In][MarshalAs(UnmanagedType.BStr)] string theString);
        /// <summary>
        /// theTargetElementKind is a short under the RMSLanguageElementOrdinal alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void MakePlaceholder([In][MarshalAs(UnmanagedType.Interface)] RMSLanguage pTargetLanguage, [In][ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theTargetElementKind, [In][MarshalAs(UnmanagedType.BStr)] string thePlaceholderName);
        /// <summary>
        /// theTargetGuidStr carries a GUID as text in a BSTR, not as a Guid struct.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MakeUnresolved([In][MarshalAs(UnmanagedType.Interface)] RMSLanguage pTargetLanguage, [In][MarshalAs(UnmanagedType.Interface)] RMSModel pTargetModel, [In][ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theTargetElementKind, [In][MarshalAs(UnmanagedType.BStr)] string theTargetName, [In][MarshalAs(UnmanagedType.BStr)] string theTargetGuidStr);
    }
}
