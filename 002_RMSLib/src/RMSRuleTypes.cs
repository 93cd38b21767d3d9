/*
 * Declares the .NET side of a COM type library for rules: coclass wrappers for rule activation
 * records, rules, rule filters and rule profiles, the two collections of profiles and rules, and
 * an evaluation-mode enum. Each class is marked ComImport and declares only extern members, so the
 * runtime forwards every call to the underlying COM object and no logic runs here.
 * ClassInterfaceType.None means no class interface is generated, so callers reach the members
 * through the implemented interfaces. The DispId values and MarshalAs attributes must match the
 * type library, because late-bound callers dispatch by those ids and the marshaler converts
 * strings to BSTR and interface arguments to COM interface pointers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RMSLib
{
	/// <summary>
	/// DefaultMember("Message") makes Message the value that late-bound callers read when they use
	/// the object without naming a member.
	/// </summary>
	[ComImport, GuidAttribute("2B163D78-CFEC-4878-9093-2956E241D406"), ClassInterface(ClassInterfaceType.None), DefaultMember("Message")]
	public class RMSRuleActivationRecordClass : IRMSRuleActivationRecord, RMSRuleActivationRecord, IRMSStatusItem
	{
		/// <summary>
		/// The properties are get-only, so severity, result code and message are changed only
		/// through the Set and Add methods below.
		/// </summary>
		public virtual extern short ArgumentCount { get; }
		public virtual extern string ClassIdStr { get; }
		public virtual extern int HelpId { get; }
		public virtual extern string IdStr { get; }
		public virtual extern string InterfaceIdStr { get; }
		public virtual extern string Message { get; }
		public virtual extern int MessageId { get; }
		public virtual extern short MessageParameterCount { get; }
		public virtual extern string MessageParameters { get; }
		public virtual extern RMSReference ReferencedElement { get; }
		public virtual extern int ResultCode { get; }
		public virtual extern RMSRule Rule { get; }
		public virtual extern string RuleName { get; }
		public virtual extern short RuleOrdinal { get; }
		public virtual extern short RuleSubordinal { get; }
		public virtual extern int Series { get; }
		public virtual extern RMSStatusSeverityType Severity { get; }
		public virtual extern short SubRecordCount { get; }
		[DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSeverity([In] RMSStatusSeverityType theStatus);
		/// <summary>
		/// UnmanagedType.Error passes the int to COM as an HRESULT, so negative failure codes
		/// travel unchanged rather than as a plain integer.
		/// </summary>
		[DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetResultCode([In, MarshalAs(UnmanagedType.Error)] int theResult);
		[DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMessage([In, MarshalAs(UnmanagedType.BStr)] string theMessage);
		/// <summary>
		/// The parameter number chooses the slot for the string; MessageParameterCount and
		/// MessageParameters read back what has been added.
		/// </summary>
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddMessageParameter([In] short theParameterNumber, [In, MarshalAs(UnmanagedType.BStr)] string theMessageParameter);
		[DispId(33), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddElementArgument([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElementArgument);
		[DispId(34), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddReferenceArgument([In, MarshalAs(UnmanagedType.Interface)] RMSReference pReferenceArgument);
		/// <summary>
		/// Returns a new activation record tied to the given element rather than changing this one.
		/// </summary>
		[DispId(37), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRuleActivationRecord CreateCopyForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pAppliedElement);
		/// <summary>
		/// Ordinal and subordinal are the same shorts that RuleOrdinal and RuleSubordinal report;
		/// the ComAliasName records only the type-library alias.
		/// </summary>
		[DispId(38), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRuleActivationRecord CreateSubRecord([In, MarshalAs(UnmanagedType.Interface)] RMSElement pAppliedElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleSubordinal);
		/// <summary>
		/// Same as CreateSubRecord, but it also takes a language identifier as a GUID string in
		/// BSTR form.
		/// </summary>
		[DispId(39), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRuleActivationRecord CreateSubRecordStr([In, MarshalAs(UnmanagedType.Interface)] RMSElement pAppliedElement, [In, MarshalAs(UnmanagedType.BStr)] string theLanguageGuidStr, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleSubordinal);
	}

	/// <summary>
	/// LocalName is the default member for late-bound callers, although this wrapper does not
	/// declare it.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("LocalName"), GuidAttribute("F42B7E5F-5B1F-4BE2-9661-C8C4A8DFE7F8")]
	public class RMSRuleClass : IRMSRule, RMSRule, IRMSLanguageItem
	{
		public virtual extern string IdStr { get; }
		/// <summary>
		/// The version comes back as four shorts in major, minor, micro and nano order, filled
		/// through out parameters rather than as one value.
		/// </summary>
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
		/// <summary>
		/// Both GetVersion declarations have the same signature; calls made through an
		/// IRMSLanguageItem reference bind to this explicit implementation, and calls made through
		/// the class or the rule interfaces bind to the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRMSLanguageItem.GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
	}

	/// <summary>
	/// Apart from NONE, the members occupy distinct bits, so they can be OR-ed into a mask; for
	/// example LIVE | BACKGROUND = 1 | 4 = 5.
	/// </summary>
	public enum RMSRuleEvaluationMode
	{
		RMS_RULEEVALUATION_LIVE = 1,
		RMS_RULEEVALUATION_BATCH = 2,
		RMS_RULEEVALUATION_BACKGROUND = 4,
		RMS_RULEEVALUATION_EXCLUDE_FROM_RECURSION = 8,
		RMS_RULEEVALUATION_RESERVED1 = 0x10,
		RMS_RULEEVALUATION_RESERVED2 = 0x20,
		RMS_RULEEVALUATION_RESERVED3 = 0x40,
		/// <summary>
		/// This member is negative as an int, so any mask that includes it is also negative and has
		/// every bit from 0x80 upward set; test it with a bitwise AND against this member, not by
		/// checking a numeric range.
		/// </summary>
		RMS_RULEEVALUATION_RESERVED4 = -128,
		/// <summary>
		/// Zero means no mode bit is set, so a bitwise AND with any single mode gives NONE.
		/// </summary>
		RMS_RULEEVALUATION_NONE = 0,
	}

	/// <summary>
	/// Among these classes, only this one carries the FCanCreate type-library flag.
	/// </summary>
	[ComImport, GuidAttribute("1C915D7A-F9F8-481A-BADB-DDD72DCA9DFD"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("EvaluationMode")]
	public class RMSRuleFilterClass : IRMSRuleFilter, RMSRuleFilter
	{
		/// <summary>
		/// Exclusions are keyed by rule ordinal; the overloads below narrow an exclusion to one
		/// element, to an element collection, or to a subrule.
		/// </summary>
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExcludeRule([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExcludeRuleForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExcludeRuleForElements([In, MarshalAs(UnmanagedType.Interface)] RMSElements pElements, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExcludeSubrule([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleOrdinal);
		[DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExcludeSubruleForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleOrdinal);
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExcludeSubruleForElements([In, MarshalAs(UnmanagedType.Interface)] RMSElements pElements, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleOrdinal);
		/// <summary>
		/// Checks whether an exclusion applies to this element and rule ordinal; the result is
		/// marshaled from the COM boolean to a .NET bool.
		/// </summary>
		[DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsRuleExcludedForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);
		[DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSubruleExcludedForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleOrdinal);
	}

	/// <summary>
	/// Profiles are renamed and described only through the Set methods, since this wrapper declares
	/// no writable properties.
	/// </summary>
	[ComImport, GuidAttribute("1D473A5E-6F7B-41AC-9282-EC2732F3D5C3"), ClassInterface(ClassInterfaceType.None)]
	public class RMSRuleProfileClass : IRMSRuleProfile, RMSRuleProfile, IRMSLanguageItem
	{
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLocalName([In, MarshalAs(UnmanagedType.BStr)] string theLocalName);
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetName([In, MarshalAs(UnmanagedType.BStr)] string theName);
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDescription([In, MarshalAs(UnmanagedType.BStr)] string theDescription);
		/// <summary>
		/// The copy is returned as an RMSElementRuleProfile, not as an RMSRuleProfile.
		/// </summary>
		[DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElementRuleProfile Copy();
		/// <summary>
		/// This explicit implementation serves calls made through the IRMSLanguageItem interface,
		/// as it does in RMSRuleClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRMSLanguageItem.GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
	}

	/// <summary>
	/// Item is the default member and also has DispId 0, the COM default-value dispatch id, so
	/// late-bound callers can index the collection directly.
	/// </summary>
	[ComImport, GuidAttribute("9D280DE0-9223-4668-B21C-8C8E05CD7F65"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class RMSRuleProfilesClass : IRMSRuleProfiles, RMSRuleProfiles, System.Collections.IEnumerable
	{
		/// <summary>
		/// The index is a 16-bit short, so it cannot address positions above 32767.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRuleProfile Item([In] short Index);
		/// <summary>
		/// DispId -4 is the COM new-enum id; the custom marshaler wraps the COM IEnumVARIANT as a
		/// .NET IEnumerator, so foreach works over the collection.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Follows the same layout as RMSRuleProfilesClass, with a short-indexed default Item and a
	/// marshaled enumerator, but it yields RMSRule objects.
	/// </summary>
	[ComImport, GuidAttribute("C4BB5AB0-A8E3-4644-A26D-01BC53FBFA81"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class RMSRulesClass : IRMSRules, RMSRules, System.Collections.IEnumerable
	{
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule Item([In] short Index);
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
}
