/*
 * Declares managed wrappers for COM coclasses that describe a language model. A language object
 * hands out elements, base slots, events, rules and enumerations by ordinal, or finds them by GUID
 * string, name, kind or abbreviation. Element objects answer slot, generalization and containment
 * queries, a collection class holds elements, and two event classes follow. No method has a
 * managed body: each is an extern routed by the runtime to the COM object, with strings crossing
 * as BSTRs and shorts as 16-bit integers. Objects returned by one call, such as an element from
 * the language, become the receivers or arguments of later queries, as in FindSlotForElement.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	/// <summary>
	/// ComImport with this Guid means constructing the class creates the COM object registered
	/// under that CLSID. ClassInterfaceType.None stops a class interface from being generated, so
	/// members are reached through the listed interfaces. Implementing IRMSLanguageItem lets the
	/// language object be passed wherever any language item is accepted.
	/// </summary>
	[ComImport, Guid("D369281A-AC4A-4CFB-8568-EE03CC2E2634"), ClassInterface(ClassInterfaceType.None)]
	public class RMSLanguageClass : IRMSLanguage, RMSLanguage, IRMSLanguageItem
	{
		// Miscellaneous operations
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetVersion(
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion
		);

		// Language objects operations
		[DispId(17)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageElement get_LanguageElement(
			[In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementOrdinal
		);
		
		/// <summary>
		/// Like the other get_ members marked SpecialName, this is the getter of an indexed
		/// property from the type library, so the short argument is the index. The returned base
		/// slot crosses as a COM interface pointer wrapped in a runtime callable wrapper.
		/// </summary>
		[DispId(19)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSBaseSlot get_BaseSlot(
			[In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal
		);
		
		/// <summary>
		/// Event counterpart of the element and base-slot getters: one short event ordinal in, one
		/// event interface out.
		/// </summary>
		[DispId(21)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageEvent get_LanguageEvent(
			[In, ComAliasName("RMSLib.RMSLanguageEventOrdinal")] short theEventOrdinal
		);
		
		/// <summary>
		/// Rule getter indexed by an RMSRuleOrdinal, the same ordinal type that
		/// FindLanguageRuleByKind and FindLanguageSubruleByKind take.
		/// </summary>
		[DispId(23)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule get_Rule(
			[In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal
		);

		/// <summary>
		/// Enumeration getter indexed by an RMSEnumerationOrdinal, the ordinal type also used by
		/// FindLanguageEnumerationByKind.
		/// </summary>
		[DispId(25)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSEnumeration get_Enumeration(
			[In, ComAliasName("RMSLib.RMSEnumerationOrdinal")] short theEnumerationOrdinal
		);

		// Lookup operations
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageElement FindLanguageElementByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theElementId
		);

		/// <summary>
		/// Name lookup: the .NET string is converted to a BSTR for the call, and matching is done
		/// entirely by the COM object.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageElement FindLanguageElementByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theName
		);
		
		/// <summary>
		/// Takes the same RMSLanguageElementOrdinal type that get_LanguageElement is indexed with,
		/// so one short value can address an element either way.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageElement FindLanguageElementByKind(
			[In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theKind
		);

		/// <summary>
		/// Among the lookups in this class, only language elements can be found by abbreviation.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageElement FindLanguageElementByAbbreviation(
			[In, MarshalAs(UnmanagedType.BStr)] string theAbbreviation
		);
		
		/// <summary>
		/// Base-slot lookups follow the element pattern: GUID string, then name, then kind as an
		/// RMSBaseSlotOrdinal.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSBaseSlot FindLanguageBaseSlotByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theSlotIdStr
		);

		/// <summary>
		/// The slot name crosses as a BSTR, and the result is a base slot rather than an
		/// element-specific slot.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSBaseSlot FindLanguageBaseSlotByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theSlotName
		);
		
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSBaseSlot FindLanguageBaseSlotByKind(
			[In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSlotKind
		);

		/// <summary>
		/// A language slot is addressed by a pair of BSTRs: the element's GUID string first, then
		/// the slot identifier. Swapping the two arguments makes a different query.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlot FindLanguageSlotByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theElementIdStr,
			[In, MarshalAs(UnmanagedType.BStr)] string theSlotId
		);
		
		/// <summary>
		/// Same two-part addressing as the GUID form, using names: element name first, slot name
		/// second.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlot FindLanguageSlotByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theElementName,
			[In, MarshalAs(UnmanagedType.BStr)] string theSlotName
		);

		/// <summary>
		/// Takes an element ordinal and a base-slot ordinal, both shorts. Argument order matters
		/// because both have the same managed type, so the compiler cannot catch a swap.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlot FindLanguageSlotByKind(
			[In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind,
			[In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSlotKind
		);

		/// <summary>
		/// Event lookups follow the same three forms as elements and base slots: GUID string, name
		/// and event ordinal.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageEvent FindLanguageEventByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theEventIdStr
		);
		
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageEvent FindLanguageEventByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theEventName
		);

		/// <summary>
		/// Takes an RMSLanguageEventOrdinal, the same ordinal type used by the get_LanguageEvent
		/// getter.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageEvent FindLanguageEventByKind(
			[In, ComAliasName("RMSLib.RMSLanguageEventOrdinal")] short theEventKind
		);

		/// <summary>
		/// Semantics definitions can only be looked up by GUID string or by name; this class
		/// declares no ordinal getter or kind lookup for them.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSemanticsDefinition FindSemanticsDefinitionByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theSemanticsDefIdStr
		);
		
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSemanticsDefinition FindSemanticsDefinitionByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theSemanticsDefName
		);

		/// <summary>
		/// Rule lookup by GUID string, returning the RMSRule interface.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindLanguageRuleByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theRuleId
		);
		
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindLanguageRuleByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theRuleName
		);
		
		/// <summary>
		/// Takes a single rule ordinal and returns the matching rule.
		/// </summary>
		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindLanguageRuleByKind(
			[In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind
		);
		
		/// <summary>
		/// Takes two rule ordinals: the parent rule kind first, then the subrule kind. Both are
		/// shorts, so swapping them still compiles.
		/// </summary>
		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindLanguageSubruleByKind(
			[In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind,
			[In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleKind
		);

		/// <summary>
		/// Enumeration lookups mirror the rule lookups, in GUID string, name and kind forms.
		/// </summary>
		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSEnumeration FindLanguageEnumerationByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theEnumerationIdStr
		);
		
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSEnumeration FindLanguageEnumerationByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theEnumerationName
		);

		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSEnumeration FindLanguageEnumerationByKind(
			[In, ComAliasName("RMSLib.RMSEnumerationOrdinal")] short theEnumerationKind
		);

		/// <summary>
		/// Returns only the common IRMSLanguageItem interface. To reach kind-specific members, cast
		/// the result to a concrete interface such as RMSLanguageElement, which on a COM object
		/// performs a QueryInterface.
		/// </summary>
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRMSLanguageItem FindLanguageItemByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theItemIdStr
		);
		
		/// <summary>
		/// Name form of the item lookup; it also yields only the common item interface.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRMSLanguageItem FindLanguageItemByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theItemName
		);

		/// <summary>
		/// Answers with a bool whether the name is a language element name, without marshaling back
		/// an interface pointer as FindLanguageElementByName does.
		/// </summary>
		[DispId(54)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_IsALanguageElementName(
			[In, MarshalAs(UnmanagedType.BStr)] string theName
		);

		/// <summary>
		/// Explicit implementation for IRMSLanguageItem. Calls through an IRMSLanguageItem
		/// reference use this slot, while calls on the class or its own interface use the public
		/// GetVersion. Both fill four 16-bit parts: major, minor, micro and nano.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRMSLanguageItem.GetVersion(
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion
		);
	}

	/// <summary>
	/// Element coclass; it also implements IRMSLanguageItem, so elements can be passed wherever a
	/// language item is accepted.
	/// </summary>
	[ComImport, Guid("9ABDFE00-F3A6-43B0-9F66-3F2660C927B4"), ClassInterface(ClassInterfaceType.None)]
	public class RMSLanguageElementClass : IRMSLanguageElement, RMSLanguageElement, IRMSLanguageItem
	{
		// Miscellaneous operations
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetVersion(
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion
		);

		// Query operations
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlot FindSlotByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theSlotGuidStr
		);
		
		/// <summary>
		/// Slot lookups here are scoped to this element, so they take only the slot identifier,
		/// unlike the two-argument lookups on the language class.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlot FindSlotByName(
			[In, MarshalAs(UnmanagedType.BStr)] string theSlotName
		);
		
		/// <summary>
		/// The kind is an RMSBaseSlotOrdinal, the same type used by the language's base-slot
		/// getter.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlot FindSlotByKind(
			[In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSlotKind
		);
		
		/// <summary>
		/// Returns an RMSLanguageElements collection, which can be walked with foreach or read
		/// through Item. The bool is passed straight to the COM object.
		/// </summary>
		[DispId(16)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageElements get_GeneralizingElements(
			[In] bool bImmediateGeneralizingElemsOnly
		);

		/// <summary>
		/// Relation of this element to another type given by GUID string, reported as an
		/// RMSTypeRelationKind value.
		/// </summary>
		[DispId(17)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern RMSTypeRelationKind get_RelationToTypeByGuidStr(
			[In, MarshalAs(UnmanagedType.BStr)] string theLangElementGuidStr
		);

		/// <summary>
		/// Same relation query as the GUID form, but the other type is given by element ordinal.
		/// </summary>
		[DispId(18)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern RMSTypeRelationKind get_RelationToTypeByKind(
			[In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theLangElementKind
		);

		/// <summary>
		/// Immediate and recursive containment checks take the same element ordinal. They are
		/// separate properties with distinct DispIds, 19 and 20.
		/// </summary>
		[DispId(19)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_CanContainKindImmediate(
			[In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind
		);
		
		[DispId(20)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_CanContainKindRecursive(
			[In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind
		);

		/// <summary>
		/// Takes another element object, passed as a COM interface pointer, and returns a slot of
		/// this element for it. The argument must be an RMSLanguageElement, such as one returned by
		/// the language lookups.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlot FindSlotForElement(
			[In, MarshalAs(UnmanagedType.Interface)] RMSLanguageElement theChildLangElement
		);

		/// <summary>
		/// Separate vtable slot for GetVersion when the element is used through IRMSLanguageItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRMSLanguageItem.GetVersion(
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion
		);
	}

	/// <summary>
	/// DefaultMember("Item") together with DispId 0 on Item makes Item the default member for
	/// late-bound callers. IEnumerable lets C# code use foreach on the collection.
	/// </summary>
	[ComImport, DefaultMember("Item"), Guid("44A3F4F7-FF16-4E46-966D-559B242FCA0B"), ClassInterface(ClassInterfaceType.None)]
	public class RMSLanguageElementsClass : IRMSLanguageElements, RMSLanguageElements, System.Collections.IEnumerable
	{
		// Query operations
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSLanguageElement Item(
			[In] short Index
		);
		
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the COM enumerator the object
		/// returns as a .NET IEnumerator, which is what foreach over the class relies on.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Event coclass; like the language and element classes, it exposes GetVersion both publicly
	/// and through IRMSLanguageItem.
	/// </summary>
	[ComImport, Guid("B0A5502E-358F-4720-B5AD-F1373107FDAC"), DefaultMember("LocalName"), ClassInterface(ClassInterfaceType.None)]
	public class RMSLanguageEventClass : IRMSLanguageEvent, RMSLanguageEvent, IRMSLanguageItem
	{
		// Miscellaneous operations
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetVersion(
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion
		);

		/// <summary>
		/// IRMSLanguageItem view of GetVersion for events, kept apart from the public method above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRMSLanguageItem.GetVersion(
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
			[ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion
		);
		
	}

	/// <summary>
	/// Event-instance coclass that also implements IRMSBaseEvent, so it can be handled through that
	/// base interface.
	/// </summary>
	[ComImport, Guid("C957B785-195F-4AA1-8C86-BDAF39E42EB0"), ClassInterface(ClassInterfaceType.None), TypeLibType(1026)]
	public class RMSLanguageEventInstanceClass : IRMSLanguageEventInstance, RMSLanguageEventInstance, IRMSBaseEvent
	{
		public virtual extern int get_Ordinal(ref bool theFlag);
		/// <summary>
		/// Takes an interface name as a BSTR and returns an IDispatch object. Callers receive a
		/// late-bound object and must cast it or use dynamic dispatch.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetAutomationObject(
			[In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName
		);

		/// <summary>
		/// IRMSBaseEvent view of GetAutomationObject, used when the instance is held through that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IRMSBaseEvent.GetAutomationObject(
			[In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName
		);

	}
}
