/*
 * Declares the managed side of COM types: an event code enum and three classes whose extern
 * methods have no body, so the runtime forwards each call to the COM object behind the instance.
 * The selection listener info class reads and sets element relations. The semantics definition
 * class looks up rules by GUID string, name or kind codes. The definitions collection returns
 * definitions by index and supports foreach through an enumerator marshaler.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{

	/// <summary>
	/// Members start at 1, so default(RMSSelectionListenerEvent), which is 0, matches none of the
	/// named members.
	/// </summary>
	public enum RMSSelectionListenerEvent : int
	{
		RMS_SE_COPY = 1,
		RMS_SE_PRE_PASTE = 2,
		RMS_SE_POST_PASTE = 3,
	}

	/// <summary>
	/// FCanCreate marks the coclass as creatable, so new RMSSelectionListenerInfoClass() asks COM
	/// to create the object registered under the GUID above.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("87A0D97B-90BC-42EA-919D-5F980E25C2AA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RMSSelectionListenerInfoClass : IRMSSelectionListenerInfo, RMSSelectionListenerInfo 
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetElement();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetParent();

		/// <summary>
		/// Slot is a plain short; the RMSBaseSlotOrdinal alias only labels the parameter for type
		/// library tools and does not change how it is marshaled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void SetParent([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In][ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short Slot);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetMatch();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SetMatch([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetReferencer();

	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A57148A0-9075-47B9-9C7D-FA86BDEE68AC")]
	[DefaultMember("LocalName")]
	public class RMSSemanticsDefinitionClass : IRMSSemanticsDefinition, RMSSemanticsDefinition, IRMSLanguageItem
	{
		/// <summary>
		/// The four version parts come back through out parameters in major, minor, micro, nano
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pNanoVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindSemanticsRuleByGuidStr([In][MarshalAs(UnmanagedType.BStr)] string theRuleId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindSemanticsRuleByName([In][MarshalAs(UnmanagedType.BStr)] string theRuleName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindLanguageRuleByKind([In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind);

		/// <summary>
		/// Takes two kind codes, the parent rule kind first and then the subrule kind within it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindLanguageSubruleByKind([In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind, [In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleKind);

		/// <summary>
		/// Explicit implementation, reached only when the object is used through IRMSLanguageItem;
		/// calls through the class itself bind to the public GetVersion above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void RMSLib.IRMSLanguageItem.GetVersion([ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pNanoVersion);
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A47F7BD0-6802-4AB2-A045-EB1608B2B74A")]
	[DefaultMember("Item")]
	public class RMSSemanticsDefinitionsClass : IRMSSemanticsDefinitions, RMSSemanticsDefinitions, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId 0 is the COM default member, which matches the DefaultMember("Item") attribute on
		/// the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSemanticsDefinition Item([In] short Index);

		/// <summary>
		/// DispId -4 is the standard COM new-enum id; the custom marshaler wraps the returned COM
		/// enumerator as a .NET IEnumerator so foreach works.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

	}
}
