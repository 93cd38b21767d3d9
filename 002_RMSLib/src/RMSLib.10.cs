namespace RMSLib {


  /// <summary>
  /// Flag values for ending a session's pending actions. Each named option is a distinct power of
  /// two, so options combine with bitwise OR. For example, COMPLETE_ALL_ACTIONS |
  /// CLOSE_UNDO_INTERVAL = 4 | 16 = 20.
  /// </summary>
  public enum RMSSessionCleansingOption :int {
        RMS_SESSION_CLEANSE_COMPLETE_CURRENT_ACTION= 1,
    RMS_SESSION_CLEANSE_ABANDON_CURRENT_ACTION = 2,
    RMS_SESSION_CLEANSE_COMPLETE_ALL_ACTIONS = 4,
    RMS_SESSION_CLEANSE_ABANDON_ALL_ACTIONS = 8,
    RMS_SESSION_CLEANSE_CLOSE_UNDO_INTERVAL = 16,
    RMS_SESSION_CLEANSE_UNDO_AFTER_INTERVAL_CLOSE = 32,
    /// <summary>
    /// Zero means no flags are set. It cannot be detected by testing single bits, so compare for
    /// equality instead.
    /// </summary>
    RMS_SESSION_CLEANSE_NO_OPTIONS = 0,
    /// <summary>
    /// MASK is the OR of all six option bits: 1 + 2 + 4 + 8 + 16 + 32 = 63. AND a combined value
    /// with it to keep only defined bits. A new option bit must also be added here or it will be
    /// stripped.
    /// </summary>
    RMS_SESSION_CLEANSE_MASK = 63,
} //RMSSessionCleansingOption


/// <summary>
/// Runtime-callable wrapper for the COM slot coclass. The extern InternalCall members have no
/// managed body: the runtime forwards each call to the COM object. The Guid must match the
/// registered class or activation fails.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Reflection.DefaultMemberAttribute("LocalName")]
[System.Runtime.InteropServices.Guid("8248265A-CABA-4BC1-9621-F19C4D587E1E")]
public class RMSSlotClass : IRMSSlot, RMSSlot, IRMSLanguageItem {
    /// <summary>
    /// The DispId identifies this member for late-bound (IDispatch) callers, so it must stay in
    /// step with the type library. All four version parts come back as 16-bit values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    public virtual extern void GetVersion(
         [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion,
        [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
        [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
        [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion) ;
    /// <summary>
    /// Explicit implementation for callers that hold the object through IRMSLanguageItem. It has
    /// the same signature as the public GetVersion and is likewise forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IRMSLanguageItem.GetVersion([System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
}

/// <summary>
/// FCanCreate marks this coclass as creatable, so callers can construct a condition directly and
/// then configure it through the methods below.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("996391FB-AEE4-462F-A835-E5247907BEFE")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[System.Reflection.DefaultMemberAttribute("Image")]
public class RMSSlotConditionClass : IRMSSlotCondition, RMSSlotCondition {
    public virtual extern RMSCollectionMatchPolicy CollectionMatchPolicy { get; set; }
    public virtual extern RMSQueryClause QueryClause { get; }
    /// <summary>
    /// theConditionData is optional. It is marshaled as a VARIANT (UnmanagedType.Struct on an
    /// object parameter), so any VARIANT-compatible value or none can be passed. IsNegated inverts
    /// the sense of the condition given by theConditionKind.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    public virtual extern void Initialize(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLanguage pLanguage, 
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlot,
         [System.Runtime.InteropServices.In()] RMSSlotConditionKind theConditionKind, 
        [System.Runtime.InteropServices.In()] bool IsNegated, 
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object theConditionData);
    /// <summary>
    /// Filters the given element set by this condition and returns the resulting set as a COM
    /// interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements ApplyTo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    public virtual extern void MatchBooleanValue([System.Runtime.InteropServices.In()] bool theValue) ;
    /// <summary>
    /// Range bounds are passed minimum first, then maximum, each as a 32-bit int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    public virtual extern void MatchIntegerRange(
        [System.Runtime.InteropServices.In()] int theRangeMinimum, 
        [System.Runtime.InteropServices.In()] int theRangeMaximum) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(11)]
    public virtual extern void MatchIntegerValue([System.Runtime.InteropServices.In()] int theIntegerValue) ;
    /// <summary>
    /// Real bounds are doubles, passed minimum first, then maximum.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(12)]
    public virtual extern void MatchRealRange([System.Runtime.InteropServices.In()] double theRangeMinimum, [System.Runtime.InteropServices.In()] double theRangeMaximum) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(13)]
    public virtual extern void MatchRealValue([System.Runtime.InteropServices.In()] double theRealValue) ;
    /// <summary>
    /// The enum type is identified by a 16-bit ordinal, while enum literal values below are
    /// separate 16-bit values. Do not pass one where the other is expected.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    public virtual extern void MatchEnumType([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumerationOrdinal")] short theEnumTypeOrdinal) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    public virtual extern void MatchEnumRange(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumMinimum, 
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumMaximum) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    public virtual extern void MatchEnumValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumValue) ;
    /// <summary>
    /// The string length bounds are passed lower first, then upper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    public virtual extern void MatchStringLength(
        [System.Runtime.InteropServices.In()] int theLengthLowerBound, 
        [System.Runtime.InteropServices.In()] int theLengthUpperBound) ;
    /// <summary>
    /// The string crosses as a BSTR. caseSensitive chooses whether letter case must match.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(18)]
    public virtual extern void MatchStringValue(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theStringValue, 
        [System.Runtime.InteropServices.In()] bool caseSensitive) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(19)]
    public virtual extern void MatchStringSubstring(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theSubstringValue, 
        [System.Runtime.InteropServices.In()] bool caseSensitive) ;
    /// <summary>
    /// The regular expression text is passed as a BSTR. There is no case flag on this call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(20)]
    public virtual extern void MatchStringRegularExpression([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theRegularExpression) ;
    /// <summary>
    /// The GUID is passed as a string here, not as a System.Guid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(21)]
    public virtual extern void MatchGuidValueStr([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theGuidValue);
    /// <summary>
    /// Blob size bounds are 32-bit ints, lower first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(22)]
    public virtual extern void MatchBlobSize(
        [System.Runtime.InteropServices.In()] int theBlobSizeLowerBound, 
        [System.Runtime.InteropServices.In()] int theBlobSizeUpperBound) ;
    /// <summary>
    /// A point range takes four bounds, X minimum and maximum followed by Y minimum and maximum.
    /// Swapping the order changes which axis is constrained.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(23)]
    public virtual extern void MatchPointRange(
        [System.Runtime.InteropServices.In()] int theRangeXMinimum, 
        [System.Runtime.InteropServices.In()] int theRangeXMaximum, 
        [System.Runtime.InteropServices.In()] int theRangeYMinimum, 
        [System.Runtime.InteropServices.In()] int theRangeYMaximum) ;
    /// <summary>
    /// theTypeMatchKind sets how the element type must relate to the ordinal. Compare the subtype,
    /// strict-subtype and exact-type entries of RMSSlotConditionKind.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(24)]
    public virtual extern void MatchElementType(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementTypeOrdinal,
         [System.Runtime.InteropServices.In()] RMSTypeRelationKind theTypeMatchKind) ;
    /// <summary>
    /// The same type-relation choice applies here, but to the referent of a reference slot rather
    /// than to an element.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(25)]
    public virtual extern void MatchReferenceType(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theReferentTypeOrdinal,
         [System.Runtime.InteropServices.In()] RMSTypeRelationKind theTypeMatchKind) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(26)]
    public virtual extern void MatchReferenceLocality([System.Runtime.InteropServices.In()] RMSReferenceLocality theReferenceLocality) ;
    /// <summary>
    /// This overload takes the referenced element itself. MatchReferenceValueRef below takes a
    /// reference object instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(27)]
    public virtual extern void MatchReferenceValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement theReferencedElement) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(28)]
    public virtual extern void MatchReferenceValueRef([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSReference theElementRef) ;
    /// <summary>
    /// matchSimpleName selects matching on the simple name. caseSensitive governs letter case.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(29)]
    public virtual extern void MatchReferenceNameValue(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theStringValue, 
        [System.Runtime.InteropServices.In()] bool caseSensitive, 
        [System.Runtime.InteropServices.In()] bool matchSimpleName) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(30)]
    public virtual extern void MatchReferenceNameSubstring(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theSubstringValue, 
        [System.Runtime.InteropServices.In()] bool caseSensitive, 
        [System.Runtime.InteropServices.In()] bool matchSimpleName) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(31)]
    public virtual extern void MatchReferenceNameRegularExpression(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theRegularExpression, 
        [System.Runtime.InteropServices.In()] bool matchSimpleName) ;
    /// <summary>
    /// Takes no arguments: the condition kind alone describes what is matched.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(32)]
    public virtual extern void MatchReferenceUnresolvable() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(33)]
    public virtual extern void MatchReferencePlaceholder() ;
    /// <summary>
    /// Collection size bounds are 32-bit ints, lower first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(34)]
    public virtual extern void MatchCollectionSize(
        [System.Runtime.InteropServices.In()] int theCollectionSizeLowerBound, 
        [System.Runtime.InteropServices.In()] int theCollectionSizeUpperBound) ;
}

/// <summary>
/// These numbers cross the COM boundary as plain ints, so each value must stay exactly as it is.
/// They are not in declaration order. For example, STRING_LENGTH_LOWER_BOUND is 21 while
/// STRING_LENGTH_UPPER_BOUND is 9. Do not renumber or "tidy" this list.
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
    /// <summary>
    /// Lower and upper bounds of the same property are separate kinds with unrelated numbers. Do
    /// not compute one from the other.
    /// </summary>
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
    /// <summary>
    /// The collection-size bounds follow the same pattern: lower is 29 and upper is 20.
    /// </summary>
    RMS_SLOTCONDITION_COLLECTION_SIZE_LOWER_BOUND = 29,
    RMS_SLOTCONDITION_COLLECTION_SIZE_UPPER_BOUND = 20,
    /// <summary>
    /// NONE is -1, outside every positive kind value, so it can never collide with a real condition
    /// kind.
    /// </summary>
    RMS_SLOTCONDITION_NONE = -1,
    WhoseName = RMS_SLOTCONDITION_REFERENCE_NAME_VALUE, IsSameOrSubkind = RMS_SLOTCONDITION_ELEMENT_SUBTYPE,
} //RMSSlotConditionKind

/// <summary>
/// Read-only collection wrapper. DispId 0 on Item is the COM default member, matching
/// DefaultMemberAttribute("Item"), so late-bound callers can index the object directly.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("4A8A2425-D7BE-4609-8DBF-9DF5C87CE3BA")]
[System.Reflection.DefaultMemberAttribute("Item")]
public class RMSSlotRulesClass : IRMSSlotRules, RMSSlotRules, System.Collections.IEnumerable {
    /// <summary>
    /// The index is a 16-bit short, which limits the index range to that of short.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSSlotRule Item([System.Runtime.InteropServices.In()]short Index);
    /// <summary>
    /// DispId -4 is the standard COM new-enumerator id. The custom marshaler turns the returned
    /// IEnumVARIANT into a managed IEnumerator, which lets foreach work over the collection.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator() ;
}

/// <summary>
/// Creatable coclass. Initialize sets the selector kind and default depth, and the Match* calls
/// narrow source and target before the Select* and Find* calls run.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("15CC9C06-445B-4A25-AEA3-424BD836B0BB")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[System.Reflection.DefaultMemberAttribute("Image")]
public class RMSSlotSelectorClass : IRMSSlotSelector, RMSSlotSelector {
    public virtual extern RMSQueryClause Filter { get; set; }
    /// <summary>
    /// theDefaultDepth is a 32-bit int here, while slot and type ordinals are 16-bit shorts.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    public virtual extern void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLanguage pLanguage, [System.Runtime.InteropServices.In()] RMSSlotSelectorKind theSelectorKind, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    public virtual extern void MatchSourceBaseSlot([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSourceBaseSlot) ;
    /// <summary>
    /// IsNegated inverts the source element type test. MatchTargetElementType has a matching flag
    /// for the target side.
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
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements SelectElements([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet) ;
    /// <summary>
    /// The name crosses as a BSTR. The result is a new element set drawn from pInitialElementSet.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements FindElementsNamed([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet);
    /// <summary>
    /// Returns the elements in pInitialElementSet that refer to pReferencedElement.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements FindElementReferencers([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pReferencedElement);
    /// <summary>
    /// This is the set-based form: it takes a whole set of referenced elements rather than a single
    /// element.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements FindRelatedElements([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pReferencedElements) ;
    /// <summary>
    /// Unlike the other calls, this one returns references rather than elements.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(18)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSReferences SelectReferences([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet) ;
}

/// <summary>
/// Selector kind numbers are passed to Initialize as ints across COM. Keep them unchanged. NONE
/// (-1) lies outside the positive range of real kinds.
/// </summary>
public enum RMSSlotSelectorKind :int {
        RMS_SLOTSELECTOR_ELEMENT_SELECTION= 1,
        RMS_SLOTSELECTOR_ELEMENT_NAME_VALUE_SEARCH = 2,
    RMS_SLOTSELECTOR_ELEMENT_NAME_SUBSTRING_SEARCH = 3,
    RMS_SLOTSELECTOR_ELEMENT_NAME_REGEXPR_SEARCH = 4,
    RMS_SLOTSELECTOR_RELATED_ELEMENTS_SEARCH = 5,
    RMS_SLOTSELECTOR_REFERENCE_SELECTION = 6,
    RMS_SLOTSELECTOR_NONE = -1,
    Here = RMS_SLOTSELECTOR_ELEMENT_SELECTION, etSlotSelectSubclasses = RMS_SLOTSELECTOR_REFERENCE_SELECTION,
} //RMSSlotSelectorKind

/// <summary>
/// Slot collection. It follows the same pattern as RMSSlotRulesClass: a short index, DispId 0 as
/// the default member and DispId -4 for enumeration.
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
/// Slot type values start at 0, unlike the condition and selector kinds, which start at 1. Code
/// that indexes by slot type can rely on the range 0..10.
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
/// Status collection. Unlike the slot collections, Item takes a 32-bit int index, so it can address
/// more than short.MaxValue entries.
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
    /// DispId -4 with the enumerator marshaler makes status messages enumerable with foreach.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
}

/// <summary>
/// Status message wrapper. It also implements IRMSStatusItemEx, and Message is the default member.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("ADC31785-202B-4F9D-AFED-BB8A8A61CF58")]
[System.Reflection.DefaultMemberAttribute("Message")]
public class RMSStatusItemClass : IRMSStatusItem, RMSStatusItem
	, IRMSStatusItemEx
{
    /// <summary>
    /// FHidden keeps these members out of type library browsers. They return the interface and
    /// class GUIDs as System.Guid values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern System.Guid GetInterfaceId();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern System.Guid GetClassId();
}
} //RMSLib
