/*
 * Declares the managed side of a COM type library for slots, slot rules, slot selection and status
 * reporting. It has int-backed enums and ComImport classes whose extern methods have no managed
 * body, so the runtime forwards each call to the underlying COM object. The enums supply the
 * option, condition, selector and slot-type codes passed to or read from those calls;
 * RMSSlotSelectorKind, for example, is the second argument of RMSSlotSelectorClass.Initialize. The
 * collection classes expose an indexed Item at dispatch id 0 and an enumerator at dispatch id -4,
 * so callers can index them or walk them with foreach.
 */
namespace RMSLib {


  /// <summary>
  /// Option values are single bits (1, 2, 4, 8, 16, 32), so they can be combined with bitwise OR;
  /// for example COMPLETE_ALL_ACTIONS | CLOSE_UNDO_INTERVAL is 4 | 16 = 20. The type has no Flags
  /// attribute, so ToString on a combined value such as 20 prints the number rather than member
  /// names.
  /// </summary>
  public enum RMSSessionCleansingOption :int {
        RMS_SESSION_CLEANSE_COMPLETE_CURRENT_ACTION= 1,
    RMS_SESSION_CLEANSE_ABANDON_CURRENT_ACTION = 2,
    RMS_SESSION_CLEANSE_COMPLETE_ALL_ACTIONS = 4,
    RMS_SESSION_CLEANSE_ABANDON_ALL_ACTIONS = 8,
    RMS_SESSION_CLEANSE_CLOSE_UNDO_INTERVAL = 16,
    RMS_SESSION_CLEANSE_UNDO_AFTER_INTERVAL_CLOSE = 32,
    RMS_SESSION_CLEANSE_NO_OPTIONS = 0,
    /// <summary>
    /// MASK is the OR of all six option bits, 1+2+4+8+16+32 = 63. So value &amp; ~MASK is nonzero
    /// exactly when a value carries a bit no option defines; NO_OPTIONS (0) passes that test and
    /// sets none of the bits.
    /// </summary>
    RMS_SESSION_CLEANSE_MASK = 63,
} //RMSSessionCleansingOption


/// <summary>
/// ClassInterfaceType.None means no class interface is generated, so the methods are reached
/// through the implemented interfaces. The Guid is the class id the runtime uses when a ComImport
/// class is instantiated. DefaultMember names LocalName for late-bound callers that invoke the
/// default member without naming it.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Reflection.DefaultMemberAttribute("LocalName")]
[System.Runtime.InteropServices.Guid("8248265A-CABA-4BC1-9621-F19C4D587E1E")]
public class RMSSlotClass : IRMSSlot, RMSSlot, IRMSLanguageItem {
    /// <summary>
    /// Returns four version parts through out parameters, in order major, minor, micro, nano;
    /// DispId 8 is the id late-bound dispatch callers use for this call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    public virtual extern void GetVersion(
         [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion,
        [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
        [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
        [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion) ;
    /// <summary>
    /// Explicit implementation of the same call: code holding the object as IRMSLanguageItem binds
    /// here, while code holding RMSSlotClass binds to the public virtual GetVersion above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IRMSLanguageItem.GetVersion([System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
}

/// <summary>
/// Numeric values do not follow declaration order: STRING_LENGTH_LOWER_BOUND is 21 while
/// STRING_LENGTH_UPPER_BOUND is 9, and BLOB_SIZE_LOWER_BOUND is 27 while BLOB_SIZE_UPPER_BOUND is
/// 11. Tests on these kinds should therefore compare against named members, not numeric ranges such
/// as kind &gt;= 21.
/// </summary>
public enum RMSSlotConditionKind :int {
    RMS_SLOTCONDITION_BOOLEAN_VALUE = 1,
    RMS_SLOTCONDITION_INTEGER_RANGE = 2,
    RMS_SLOTCONDITION_INTEGER_VALUE = 3,
    RMS_SLOTCONDITION_REAL_RANGE = 4,
    RMS_SLOTCONDITION_REAL_VALUE = 5,
    RMS_SLOTCONDITION_ENUM_TYPE = 6,
    RMS_SLOTCONDITION_ENUM_RANGE = 7,
    RMS_SLOTCONDITION_ENUM_VALUE = 8,
    RMS_SLOTCONDITION_STRING_LENGTH_LOWER_BOUND = 21,
    RMS_SLOTCONDITION_STRING_LENGTH_UPPER_BOUND = 9,
    RMS_SLOTCONDITION_STRING_VALUE = 22,
    RMS_SLOTCONDITION_STRING_SUBSTRING = 23,
    RMS_SLOTCONDITION_STRING_REGULAR_EXPRESSION = 24,
    RMS_SLOTCONDITION_STRING_NAME_MATCH = 25,
    RMS_SLOTCONDITION_GUID_VALUE = 26,
    RMS_SLOTCONDITION_BLOB_SIZE_LOWER_BOUND = 27,
    RMS_SLOTCONDITION_BLOB_SIZE_UPPER_BOUND = 11,
    RMS_SLOTCONDITION_POINT_RANGE = 12,
    RMS_SLOTCONDITION_ELEMENT_SUBTYPE = 13,
    RMS_SLOTCONDITION_ELEMENT_STRICT_SUBTYPE = 14,
    RMS_SLOTCONDITION_ELEMENT_EXACT_TYPE = 15,
    RMS_SLOTCONDITION_REFERENCE_SUBTYPE = 16,
    RMS_SLOTCONDITION_REFERENCE_STRICT_SUBTYPE = 17,
    RMS_SLOTCONDITION_REFERENCE_EXACT_TYPE = 18,
    RMS_SLOTCONDITION_REFERENCE_LOCALITY = 19,
    RMS_SLOTCONDITION_REFERENCE_VALUE = 28,
    RMS_SLOTCONDITION_REFERENCE_NAME_VALUE = 30,
    RMS_SLOTCONDITION_REFERENCE_NAME_SUBSTRING = 31,
    RMS_SLOTCONDITION_REFERENCE_NAME_REGULAR_EXPRESSION = 32,
    RMS_SLOTCONDITION_REFERENCE_UNRESOLVABLE = 33,
    RMS_SLOTCONDITION_REFERENCE_PLACEHOLDER = 34,
    RMS_SLOTCONDITION_COLLECTION_SIZE_LOWER_BOUND = 29,
    RMS_SLOTCONDITION_COLLECTION_SIZE_UPPER_BOUND = 20,
    /// <summary>
    /// NONE is -1, below every positive code. default(RMSSlotConditionKind) is 0, which matches no
    /// member here, so a freshly zeroed field is neither NONE nor a real condition.
    /// </summary>
    RMS_SLOTCONDITION_NONE = -1,
    /// <summary>
    /// WhoseName and IsSameOrSubkind are second names for 30 and 13. Because they share values, a
    /// switch cannot list a name and its alias as separate case labels, and Enum.ToString may
    /// report either name.
    /// </summary>
    WhoseName = RMS_SLOTCONDITION_REFERENCE_NAME_VALUE, IsSameOrSubkind = RMS_SLOTCONDITION_ELEMENT_SUBTYPE,
} //RMSSlotConditionKind

/// <summary>
/// Read-only view over slot rules: Item fetches one rule by a 16-bit index, and GetEnumerator
/// supports foreach.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("4A8A2425-D7BE-4609-8DBF-9DF5C87CE3BA")]
[System.Reflection.DefaultMemberAttribute("Item")]
public class RMSSlotRulesClass : IRMSSlotRules, RMSSlotRules, System.Collections.IEnumerable {
    /// <summary>
    /// DispId 0 makes this the default value member for dispatch callers; Index is short, so
    /// positions above 32767 cannot be addressed through this call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSSlotRule Item([System.Runtime.InteropServices.In()]short Index);
    /// <summary>
    /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM IEnumVARIANT
    /// in a managed IEnumerator, which is what lets foreach walk the collection.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator() ;
}

/// <summary>
/// FCanCreate marks this class as creatable in the type library, unlike the other classes in this
/// file, which carry no such flag.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("15CC9C06-445B-4A25-AEA3-424BD836B0BB")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[System.Reflection.DefaultMemberAttribute("Image")]
public class RMSSlotSelectorClass : IRMSSlotSelector, RMSSlotSelector {
    public virtual extern RMSQueryClause Filter { get; set; }
    /// <summary>
    /// Takes the language, a kind from RMSSlotSelectorKind and an int default depth typed as
    /// RMSSlotSelectionDepth. It returns nothing, so any effect of these arguments can only show in
    /// later calls on the same selector.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    public virtual extern void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLanguage pLanguage, [System.Runtime.InteropServices.In()] RMSSlotSelectorKind theSelectorKind, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    public virtual extern void MatchSourceBaseSlot([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSourceBaseSlot) ;
    /// <summary>
    /// Source and target criteria are set by separate calls with identical parameter shapes, so
    /// swapping a source ordinal for a target one compiles without error; check which side each
    /// ordinal belongs to.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    public virtual extern void MatchSourceElementType([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theSourceElemTypeOrdinal, [System.Runtime.InteropServices.In()] RMSTypeRelationKind theSourceTypeMatchKind, [System.Runtime.InteropServices.In()] bool IsNegated) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    public virtual extern void MatchTargetBaseSlot([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theTargetBaseSlot) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    public virtual extern void MatchTargetElementType([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theTargetElemTypeOrdinal, [System.Runtime.InteropServices.In()] RMSTypeRelationKind theTargetTypeMatchKind, [System.Runtime.InteropServices.In()] bool IsNegated) ;
    /// <summary>
    /// SelectElements, the three Find methods and SelectReferences all take an initial RMSElements
    /// set; SelectReferences is the only one that returns RMSReferences rather than RMSElements.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements SelectElements([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet) ;
    /// <summary>
    /// The name is marshaled as a BSTR, and a .NET null string is passed as a null BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements FindElementsNamed([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet);
    /// <summary>
    /// Takes a single referenced RMSElement, whereas FindRelatedElements below takes a whole
    /// RMSElements set in the same position.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements FindElementReferencers([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pReferencedElement);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements FindRelatedElements([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pReferencedElements) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(18)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSReferences SelectReferences([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet) ;
}

/// <summary>
/// Values 1 to 6 are contiguous and NONE is -1; default(RMSSlotSelectorKind) is 0, which names no
/// member.
/// </summary>
public enum RMSSlotSelectorKind :int {
        RMS_SLOTSELECTOR_ELEMENT_SELECTION= 1,
        RMS_SLOTSELECTOR_ELEMENT_NAME_VALUE_SEARCH = 2,
    RMS_SLOTSELECTOR_ELEMENT_NAME_SUBSTRING_SEARCH = 3,
    RMS_SLOTSELECTOR_ELEMENT_NAME_REGEXPR_SEARCH = 4,
    RMS_SLOTSELECTOR_RELATED_ELEMENTS_SEARCH = 5,
    RMS_SLOTSELECTOR_REFERENCE_SELECTION = 6,
    RMS_SLOTSELECTOR_NONE = -1,
    /// <summary>
    /// Here and etSlotSelectSubclasses repeat values 1 and 6, with the same switch and ToString
    /// caveats as the aliases in RMSSlotConditionKind.
    /// </summary>
    Here = RMS_SLOTSELECTOR_ELEMENT_SELECTION, etSlotSelectSubclasses = RMS_SLOTSELECTOR_REFERENCE_SELECTION,
} //RMSSlotSelectorKind

/// <summary>
/// Same collection shape as RMSSlotRulesClass, but Item yields RMSSlot values by a short index.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("2CA5158E-C4FE-4C8B-AAD8-68401593006C")]
[System.Reflection.DefaultMemberAttribute("Item")]
public class RMSSlotsClass : IRMSSlots, RMSSlots, System.Collections.IEnumerable {

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSSlot Item([System.Runtime.InteropServices.In()]short Index);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator() ;
}


/// <summary>
/// Values run 0 to 10 without gaps and there is no NONE member, so default(RMSSlotType) and any
/// zeroed field read as RMS_SLOT_BOOLEAN. A cast from an int outside 0 to 10 still succeeds, so use
/// Enum.IsDefined when converting raw values.
/// </summary>
public enum RMSSlotType :int {
    RMS_SLOT_BOOLEAN= 0,
    RMS_SLOT_INTEGER = 1,
    RMS_SLOT_ENUM = 2,
    RMS_SLOT_REAL = 3,
    RMS_SLOT_STRING = 4,
    RMS_SLOT_GUID = 5,
    RMS_SLOT_TIME = 6,
    RMS_SLOT_BLOB = 7,
    RMS_SLOT_ELEMENT = 8,
    RMS_SLOT_REFERENCE = 9,
    RMS_SLOT_POINT = 10,

} //RMSSlotType


/// <summary>
/// Unlike the slot collections, Item here takes an int index, so positions past 32767 can be
/// reached, and it returns the IRMSStatusItem interface.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("CD90D3B4-42FE-48D1-B8F1-A2A75206BD12")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Reflection.DefaultMemberAttribute("Item")]
public class RMSStatusClass : IRMSStatus, RMSStatus, System.Collections.IEnumerable {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern IRMSStatusItem Item([System.Runtime.InteropServices.In()]int Index);
    /// <summary>
    /// Same enumerator marshaling as the slot collections, so status items can be walked with
    /// foreach.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
}

/// <summary>
/// DefaultMember names Message for late-bound default-member access; the class also implements
/// IRMSStatusItemEx next to the status item interfaces.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("ADC31785-202B-4F9D-AFED-BB8A8A61CF58")]
[System.Reflection.DefaultMemberAttribute("Message")]
public class RMSStatusItemClass : IRMSStatusItem, RMSStatusItem
	, IRMSStatusItemEx
{
    /// <summary>
    /// FHidden hides these two methods from type-library browsers. They carry no DispId, and each
    /// returns a Guid by value, one for an interface and one for a class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern System.Guid GetInterfaceId();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern System.Guid GetClassId();
}
} //RMSLib
