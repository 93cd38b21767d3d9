/*
 * Declares the COM dual interface for a record of a rule being applied, which is also an
 * IRMSStatusItem. Read-only properties expose the rule, its ordinal and subordinal, the message
 * and its parameters, severity, result code and referenced element. The Set and Add methods write
 * values into the record. CreateCopyForElement and the two CreateSubRecord methods each take the
 * RMSElement being applied and return another RMSRuleActivationRecord.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    /// <summary>
    /// DefaultMember names Message, so a default-member access on this interface reads the message
    /// text.
    /// </summary>
    [ComImport]
    [DefaultMember("Message")]
    [Guid("99AB3C7E-3244-4857-9E9D-73AD60D3FCDE")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRMSRuleActivationRecord : IRMSStatusItem
    {
        string RuleName { get; }
        short ArgumentCount { get; }
        string ClassIdStr { get; }
        int HelpId { get; }
        string IdStr { get; }
        string InterfaceIdStr { get; }
        string Message { get; }
        int MessageId { get; }
        short MessageParameterCount { get; }
        string MessageParameters { get; }
        /// <summary>
        /// ReferencedElement yields an RMSReference, not an element; resolving it through
        /// IRMSReference reaches the target.
        /// </summary>
        RMSReference ReferencedElement { get; }
        int ResultCode { get; }
        RMSRule Rule { get; }
        short RuleOrdinal { get; }
        short RuleSubordinal { get; }
        int Series { get; }
        RMSStatusSeverityType Severity { get; }
        short SubRecordCount { get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        void SetSeverity([In] RMSStatusSeverityType theStatus);
        /// <summary>
        /// MarshalAs Error marks theResult as an HRESULT value, passed as data rather than raised
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        void SetResultCode([In][MarshalAs(UnmanagedType.Error)] int theResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        void SetMessage([In][MarshalAs(UnmanagedType.BStr)] string theMessage);
        /// <summary>
        /// Each parameter string is passed with a short theParameterNumber beside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        void AddMessageParameter([In] short theParameterNumber, [In][MarshalAs(UnmanagedType.BStr)] string theMessageParameter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(33)]
        void AddElementArgument([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElementArgument);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        void AddReferenceArgument([In][MarshalAs(UnmanagedType.Interface)] RMSReference pReferenceArgument);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(37)]
        RMSRuleActivationRecord CreateCopyForElement([In][MarshalAs(UnmanagedType.Interface)] RMSElement pAppliedElement);
        /// <summary>
        /// theRuleOrdinal and theRuleSubordinal are shorts under the RMSRuleOrdinal alias.
        /// </summary>
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RMSRuleActivationRecord CreateSubRecord([In][MarshalAs(UnmanagedType.Interface)] RMSElement pAppliedElement, [In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleSubordinal);
        /// <summary>
        /// This matches CreateSubRecord but also takes theLanguageGuidStr, a GUID given as text in
        /// a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RMSRuleActivationRecord CreateSubRecordStr([In][MarshalAs(UnmanagedType.Interface)] RMSElement pAppliedElement, [In][MarshalAs(UnmanagedType.BStr)] string theLanguageGuidStr, [In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleSubordinal);
    }
}
