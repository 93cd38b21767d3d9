/*
 * Declares the COM-imported dispatch interfaces through which managed code queries a language
 * model. IRMSLanguage resolves elements, slots, events, rules, semantics definitions, enumerations
 * and items by ordinal, GUID string, name, kind or abbreviation, and IRMSLanguageElement answers
 * slot, containment and type-relation questions for one element. Strings cross as BSTRs, and
 * ordinals and kinds cross as 16-bit shorts. Declaration order and DispId values must keep
 * matching the COM object, because calls are bound through its vtable or dispatch ids. The
 * TypeLibType value 4288 is 4096 + 128 + 64, the sum of the three flags named beside it.
 */
namespace RMSLib
{
    using System;
    using System.Runtime.InteropServices;      // ComImport, TypeLibType, DispId, MarshalAs
    using System.Reflection;                   // DefaultMemberAttribute

    /// <summary>
    /// IRMSLanguage interface.
    /// </summary>
    [ComImport]
    [Guid("E916B659-1DE4-4B3C-A54A-C21449F51622")]
    [TypeLibType((short)4288 /* TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable */)]
    public interface IRMSLanguage : IRMSLanguageItem
    {
        /// <summary>
        /// version of the RMS, in the form "RMS_Major.RMS_Minor.RMS_Micro.RMS_Nano"
        /// </summary>
        [DispId(8)]
        void GetVersion
            ([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion,
             [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
             [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
             [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);

        /// <summary>
        /// Language element properties.
        /// </summary>
        [DispId(17)]
        RMSLanguageElement get_LanguageElement([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementOrdinal);

        /// <summary>
        /// Fetches a base slot by its RMSBaseSlotOrdinal, in the same way as the other ordinal
        /// getters.
        /// </summary>
        [DispId(19)]
        RMSBaseSlot get_BaseSlot([In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal);

        /// <summary>
        /// Ordinal-based accessor for language events; because the ordinal crosses as a short,
        /// values above 32767 cannot be passed.
        /// </summary>
        [DispId(21)]
        RMSLanguageEvent get_LanguageEvent([In, ComAliasName("RMSLib.RMSLanguageEventOrdinal")] short theEventOrdinal);

        /// <summary>
        /// Rule accessor keyed by RMSRuleOrdinal, the same alias that FindLanguageRuleByKind and
        /// FindLanguageSubruleByKind take.
        /// </summary>
        [DispId(23)]
        RMSRule get_Rule([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);

        /// <summary>
        /// The ordinal getters use DispIds that step by two, from 17 to 25; a new member must not
        /// reuse any id already declared on this interface.
        /// </summary>
        [DispId(25)]
        RMSEnumeration get_Enumeration([In, ComAliasName("RMSLib.RMSEnumerationOrdinal")] short theEnumerationOrdinal);

        /// <summary>
        /// Language element methods that return a Language element object.
        /// </summary>
        [DispId(30)]
        RMSLanguageElement FindLanguageElementByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theElementId);

        /// <summary>
        /// Looks up an element by a name passed as a BSTR; get_IsALanguageElementName gives only a
        /// yes/no answer for a name.
        /// </summary>
        [DispId(31)]
        RMSLanguageElement FindLanguageElementByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theName);
        
        /// <summary>
        /// Takes the same RMSLanguageElementOrdinal alias as get_LanguageElement.
        /// </summary>
        [DispId(32)]
        RMSLanguageElement FindLanguageElementByKind([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theKind);

        /// <summary>
        /// Abbreviation is a lookup key only for elements; none of the other Find methods here
        /// accept one.
        /// </summary>
        [DispId(33)]
        RMSLanguageElement FindLanguageElementByAbbreviation
            ([In, MarshalAs(UnmanagedType.BStr)] string theAbbreviation);

        /// <summary>
        /// Language element methods that return a Language _slot_ object.
        /// </summary>
        [DispId(34)]
        RMSBaseSlot FindLanguageBaseSlotByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theSlotIdStr);

        /// <summary>
        /// Unlike FindLanguageSlotByName, this takes no element name and returns an RMSBaseSlot
        /// rather than an RMSSlot.
        /// </summary>
        [DispId(35)]
        RMSBaseSlot FindLanguageBaseSlotByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theSlotName);
        
        /// <summary>
        /// Base-slot lookup by kind, keyed by RMSBaseSlotOrdinal.
        /// </summary>
        [DispId(36)]
        RMSBaseSlot FindLanguageBaseSlotByKind([In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSlotKind);

        /// <summary>
        /// Language element methods that return a Language element's _slot_.
        /// </summary>
        [DispId(37)]
        RMSSlot FindLanguageSlotByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theElementIdStr,
             [In, MarshalAs(UnmanagedType.BStr)] string theSlotId);

        /// <summary>
        /// Two-part lookup: the element name comes first and the slot name second, and the result
        /// is an element's RMSSlot.
        /// </summary>
        [DispId(38)]
        RMSSlot FindLanguageSlotByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theElementName,
             [In, MarshalAs(UnmanagedType.BStr)] string theSlotName);

        /// <summary>
        /// The first argument is an element ordinal and the second a base-slot ordinal; both are
        /// plain shorts, so swapping them compiles without error.
        /// </summary>
        [DispId(39)]
        RMSSlot FindLanguageSlotByKind
            ([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind,
             [In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSlotKind);

        /// <summary>
        /// Language event methods.
        /// </summary>
        [DispId(40)]
        RMSLanguageEvent FindLanguageEventByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theEventIdStr);

        /// <summary>
        /// Event lookup by name, marshaled as a BSTR.
        /// </summary>
        [DispId(41)]
        RMSLanguageEvent FindLanguageEventByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theEventName);

        /// <summary>
        /// Event lookup by kind, keyed by RMSLanguageEventOrdinal.
        /// </summary>
        [DispId(42)]
        RMSLanguageEvent FindLanguageEventByKind
            ([In, ComAliasName("RMSLib.RMSLanguageEventOrdinal")] short theEventKind);

        /// <summary>
        /// Language rule methods.
        /// </summary>
        [DispId(43)]
        RMSSemanticsDefinition FindSemanticsDefinitionByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theSemanticsDefIdStr);

        /// <summary>
        /// Semantics definitions can be found only by GUID string or by name; no kind lookup or
        /// ordinal getter exists for them here.
        /// </summary>
        [DispId(44)]
        RMSSemanticsDefinition FindSemanticsDefinitionByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theSemanticsDefName);

        /// <summary>
        /// Rule lookup by GUID string, returning the same RMSRule type as get_Rule.
        /// </summary>
        [DispId(45)]
        RMSRule FindLanguageRuleByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theRuleId);

        /// <summary>
        /// Rule lookup by name.
        /// </summary>
        [DispId(46)]
        RMSRule FindLanguageRuleByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theRuleName);

        /// <summary>
        /// Rule lookup by kind.
        /// </summary>
        [DispId(47)]
        RMSRule FindLanguageRuleByKind
            ([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind);

        /// <summary>
        /// Both arguments are RMSRuleOrdinal shorts, with the rule's kind first and the subrule's
        /// kind second; the compiler cannot catch them being passed in the wrong order.
        /// </summary>
        [DispId(48)]
        RMSRule FindLanguageSubruleByKind
            ([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind,
             [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleKind);

        /// <summary>
        /// Language enumeration methods.
        /// </summary>
        [DispId(49)]
        RMSEnumeration FindLanguageEnumerationByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theEnumerationIdStr);

        /// <summary>
        /// Enumeration lookup by name.
        /// </summary>
        [DispId(50)]
        RMSEnumeration FindLanguageEnumerationByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theEnumerationName);

        /// <summary>
        /// Enumeration lookup by kind, keyed by RMSEnumerationOrdinal.
        /// </summary>
        [DispId(51)]
        RMSEnumeration FindLanguageEnumerationByKind
            ([In, ComAliasName("RMSLib.RMSEnumerationOrdinal")] short theEnumerationKind);

        /// <summary>
        /// Language user-defined-item lookups.
        /// </summary>
        [DispId(52)]
        IRMSLanguageItem FindLanguageItemByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theItemIdStr);

        /// <summary>
        /// User-item lookups return the base IRMSLanguageItem interface rather than a specific
        /// type, so callers need a cast to reach anything more specific.
        /// </summary>
        [DispId(53)]
        IRMSLanguageItem FindLanguageItemByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theItemName);

        /// <summary>
        /// Language / Name-match methods.
        /// </summary>
        [DispId(54)]
        bool get_IsALanguageElementName([In, MarshalAs(UnmanagedType.BStr)] string theName);
    }

    /// <summary>
    /// IRMSLanguageElement interface.
    /// </summary>
    [ComImport]
    [Guid("B964BA87-63AD-481E-9469-DB5981D90DB3")]
    [TypeLibType((short)4288 /* TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable */)]
    public interface IRMSLanguageElement : IRMSLanguageItem
    {
        /// <summary>
        /// version of the addressed Language Element, in the form "LangElem_Major.LangElem_Minor.LangElem_Micro.LangElem_Nano"
        /// </summary>
        [DispId(8)]
        void GetVersion
            ([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion,
             [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
             [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
             [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);

        /// <summary>
        /// Search slots and their Language elements.
        /// </summary>
        [DispId(13)]
        RMSSlot FindSlotByGuidStr
            ([In, MarshalAs(UnmanagedType.BStr)] string theSlotGuidStr);

        /// <summary>
        /// Search slots and their Language elements.
        /// </summary>
        [DispId(14)]
        RMSSlot FindSlotByName
            ([In, MarshalAs(UnmanagedType.BStr)] string theSlotName);

        /// <summary>
        /// Search slots and their Language elements.
        /// </summary>
        [DispId(15)]
        RMSSlot FindSlotByKind
            ([In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSlotKind);

        /// <summary>
        /// Returns an RMSLanguageElements collection; the bool argument is marshaled by the default
        /// COM interop rule, as a VARIANT_BOOL.
        /// </summary>
        [DispId(16)]
        RMSLanguageElements get_GeneralizingElements
                ([In] bool bImmediateGeneralizingElemsOnly);

        /// <summary>
        /// Compares this element with another element named by GUID string and reports the relation
        /// as an RMSTypeRelationKind value.
        /// </summary>
        [DispId(17)]
        RMSTypeRelationKind get_RelationToTypeByGuidStr
                ([In, MarshalAs(UnmanagedType.BStr)] string theLangElementGuidStr); 

        /// <summary>
        /// The same relation query, keyed by element kind instead of by GUID string.
        /// </summary>
        [DispId(18)]
        RMSTypeRelationKind get_RelationToTypeByKind
                ([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theLangElementKind); 

        /// <summary>
        /// Containment check for one element kind, returned as a bool marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(19)]
        bool get_CanContainKindImmediate
                ([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind);
       
        /// <summary>
        /// Recursive form of the containment check, with the same argument alias and the same
        /// return marshaling as the immediate form.
        /// </summary>
        [DispId(20)]
        bool get_CanContainKindRecursive
                ([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind);

        /// <summary>
        /// The child element is passed as a COM interface pointer, and the result is an RMSSlot
        /// reached through this element.
        /// </summary>
        [DispId(24)]
        RMSSlot FindSlotForElement
                ([In, MarshalAs(UnmanagedType.Interface)] RMSLanguageElement theChildLangElement);
    }


    /// <summary>
    /// IRMSImportEvent interface.
    /// </summary>
    [ComImport]
    [Guid("8A0B974D-7B43-4EFE-8349-96F46CFA0ECE")]
    [TypeLibType((short)4288 /* TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable */)]
    public interface IRMSImportEvent : IRMSModelEvent
    {
        /// <summary>
        /// Get the event's automation interface given the interface's name, <paramref name="theInterfaceName"/>.
        /// </summary>
        /// <param name="theInterfaceName">automation interface name</param>
        /// <returns>automation interface pointer</returns>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        System.Object GetAutomationObject([In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }


    /// <summary>
    /// IRMSLanguageEvent interface.
    /// </summary>
    [ComImport]
    [Guid("0B9D8FEB-D8FE-4E54-9A2D-864079F7F5A4")]
    [TypeLibType((short)4288 /* TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable */)]
    [DefaultMemberAttribute("LocalName")]
    public interface IRMSLanguageEvent : IRMSLanguageItem
    {
        /// <summary>
        /// version of the RMS Language Event, in the form
        ///   "LangEvent_Major.LangEvent_Minor.LangEvent_Micro.LangEvent_Nano"
        /// </summary>
        [DispId(8)]
        void GetVersion(
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion,
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
    }

    /// <summary>
    /// IRMSLanguageEventInstance interface.
    /// </summary>
    [ComImport]
    [Guid("81057819-0C2A-4471-A763-EFADFF06083C")]
    [TypeLibType((short)4288 /* TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable */)]
    public interface IRMSLanguageEventInstance : IRMSBaseEvent
    {
        /// <summary>
        /// Get the event's automation interface given the interface's name, <paramref name="theInterfaceName"/>.
        /// </summary>
        /// <param name="theInterfaceName">automation interface name</param>
        /// <returns>automation interface pointer</returns>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        System.Object GetAutomationObject([In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }
}
