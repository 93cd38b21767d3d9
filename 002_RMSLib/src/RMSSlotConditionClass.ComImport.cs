// Left out of the build (see README): the COM declaration of RMSSlotConditionClass, which 001
// creates with new; stubs/RMSLib holds the stand-in built in its place.
namespace RMSLib {

/// <summary>
/// Calling new creates the COM object under this CLSID. No class interface is generated, so callers
/// go through IRMSSlotCondition or RMSSlotCondition. The COM object carries out each extern member
/// below, so each signature has to keep matching the interface member it implements.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("996391FB-AEE4-462F-A835-E5247907BEFE")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[System.Reflection.DefaultMemberAttribute("Image")]
public class RMSSlotConditionClass : IRMSSlotCondition, RMSSlotCondition {
    /// <summary>
    /// Extern property with get and set accessors. Reads and writes go to the COM object, not to a
    /// managed backing field.
    /// </summary>
    public virtual extern RMSCollectionMatchPolicy CollectionMatchPolicy { get; set; }
    /// <summary>
    /// Read-only: only a get accessor is declared, so the RMSQueryClause can be fetched but not
    /// assigned.
    /// </summary>
    public virtual extern RMSQueryClause QueryClause { get; }
    /// <summary>
    /// Takes the language, a 16-bit base slot ordinal, the condition kind and a negation flag.
    /// theConditionData is marked Optional and marshaled as a VARIANT, so callers may leave it out,
    /// and any boxed value they do pass travels as a VARIANT.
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
    /// Takes an RMSElements set and returns an RMSElements. Both cross as interface pointers, so
    /// the result is whatever collection the COM object hands back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern RMSElements ApplyTo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pInitialElementSet) ;
    /// <summary>
    /// Takes a single bool value to match. None of these members offers a range form for booleans.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    public virtual extern void MatchBooleanValue([System.Runtime.InteropServices.In()] bool theValue) ;
    /// <summary>
    /// Takes the minimum, then the maximum, as 32-bit ints. A value outside int range has to be
    /// narrowed by the caller before it can be passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    public virtual extern void MatchIntegerRange(
        [System.Runtime.InteropServices.In()] int theRangeMinimum, 
        [System.Runtime.InteropServices.In()] int theRangeMaximum) ;
    /// <summary>
    /// Exact-value counterpart of MatchIntegerRange, taking a single int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(11)]
    public virtual extern void MatchIntegerValue([System.Runtime.InteropServices.In()] int theIntegerValue) ;
    /// <summary>
    /// The real bounds are 64-bit doubles, with the minimum first as in the integer range.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(12)]
    public virtual extern void MatchRealRange([System.Runtime.InteropServices.In()] double theRangeMinimum, [System.Runtime.InteropServices.In()] double theRangeMaximum) ;
    /// <summary>
    /// Exact-value counterpart of MatchRealRange. The value sent is a double, so 0.1, for example,
    /// is passed as its nearest binary value, not exactly.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(13)]
    public virtual extern void MatchRealValue([System.Runtime.InteropServices.In()] double theRealValue) ;
    /// <summary>
    /// Takes an enumeration type ordinal as a 16-bit short aliased RMSEnumerationOrdinal, unlike
    /// the enum literal values taken by the two members below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    public virtual extern void MatchEnumType([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumerationOrdinal")] short theEnumTypeOrdinal) ;
    /// <summary>
    /// Both bounds are 16-bit enum literal values (alias RMSEnumLiteralValue), so anything outside
    /// -32768 to 32767 needs a cast and loses range.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    public virtual extern void MatchEnumRange(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumMinimum, 
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumMaximum) ;
    /// <summary>
    /// Takes a single enum literal, also a short with the RMSEnumLiteralValue alias.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    public virtual extern void MatchEnumValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumValue) ;
    /// <summary>
    /// Takes the length bounds as 32-bit ints, lower bound before upper bound.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    public virtual extern void MatchStringLength(
        [System.Runtime.InteropServices.In()] int theLengthLowerBound, 
        [System.Runtime.InteropServices.In()] int theLengthUpperBound) ;
    /// <summary>
    /// The string crosses as a BSTR, and caseSensitive is a separate flag rather than part of the
    /// string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(18)]
    public virtual extern void MatchStringValue(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theStringValue, 
        [System.Runtime.InteropServices.In()] bool caseSensitive) ;
    /// <summary>
    /// Same BSTR-and-case-flag shape as MatchStringValue, but takes a substring instead of a whole
    /// value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(19)]
    public virtual extern void MatchStringSubstring(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theSubstringValue, 
        [System.Runtime.InteropServices.In()] bool caseSensitive) ;
    /// <summary>
    /// Takes only the pattern as a BSTR, with no case flag, unlike the two string members above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(20)]
    public virtual extern void MatchStringRegularExpression([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theRegularExpression) ;
    /// <summary>
    /// The GUID is passed as a string in a BSTR, not as a System.Guid, so the caller formats it as
    /// text first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(21)]
    public virtual extern void MatchGuidValueStr([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theGuidValue);
    /// <summary>
    /// Takes the size bounds as 32-bit ints, lower then upper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(22)]
    public virtual extern void MatchBlobSize(
        [System.Runtime.InteropServices.In()] int theBlobSizeLowerBound, 
        [System.Runtime.InteropServices.In()] int theBlobSizeUpperBound) ;
    /// <summary>
    /// Takes four ints: an X minimum and maximum, then a Y minimum and maximum. For example, 0, 10,
    /// 0, 5 sends X bounds 0 and 10 and Y bounds 0 and 5.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(23)]
    public virtual extern void MatchPointRange(
        [System.Runtime.InteropServices.In()] int theRangeXMinimum, 
        [System.Runtime.InteropServices.In()] int theRangeXMaximum, 
        [System.Runtime.InteropServices.In()] int theRangeYMinimum, 
        [System.Runtime.InteropServices.In()] int theRangeYMaximum) ;
    /// <summary>
    /// Takes a 16-bit language element ordinal plus an RMSTypeRelationKind. MatchReferenceType
    /// below takes the same pair for the referent type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(24)]
    public virtual extern void MatchElementType(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementTypeOrdinal,
         [System.Runtime.InteropServices.In()] RMSTypeRelationKind theTypeMatchKind) ;
    /// <summary>
    /// Shares its parameter shape with MatchElementType; here the short ordinal names the referent
    /// type.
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
    /// Takes the referenced element itself as an interface pointer, whereas MatchReferenceValueRef
    /// takes an RMSReference instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(27)]
    public virtual extern void MatchReferenceValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement theReferencedElement) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(28)]
    public virtual extern void MatchReferenceValueRef([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSReference theElementRef) ;
    /// <summary>
    /// Takes a name BSTR plus two flags, caseSensitive then matchSimpleName. The two bools are
    /// positional, so swapping the arguments silently swaps their meaning.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(29)]
    public virtual extern void MatchReferenceNameValue(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theStringValue, 
        [System.Runtime.InteropServices.In()] bool caseSensitive, 
        [System.Runtime.InteropServices.In()] bool matchSimpleName) ;
    /// <summary>
    /// Same three-argument shape as MatchReferenceNameValue, with a substring in place of the full
    /// name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(30)]
    public virtual extern void MatchReferenceNameSubstring(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theSubstringValue, 
        [System.Runtime.InteropServices.In()] bool caseSensitive, 
        [System.Runtime.InteropServices.In()] bool matchSimpleName) ;
    /// <summary>
    /// Takes the pattern and matchSimpleName only, with no case flag, as with
    /// MatchStringRegularExpression.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(31)]
    public virtual extern void MatchReferenceNameRegularExpression(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theRegularExpression, 
        [System.Runtime.InteropServices.In()] bool matchSimpleName) ;
    /// <summary>
    /// Takes no arguments: unlike most Match members, nothing beyond the call itself is sent.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(32)]
    public virtual extern void MatchReferenceUnresolvable() ;
    /// <summary>
    /// Also takes no arguments, like MatchReferenceUnresolvable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(33)]
    public virtual extern void MatchReferencePlaceholder() ;
    /// <summary>
    /// Takes the collection size bounds as 32-bit ints, lower before upper. It is the last of the
    /// Match members.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(34)]
    public virtual extern void MatchCollectionSize(
        [System.Runtime.InteropServices.In()] int theCollectionSizeLowerBound, 
        [System.Runtime.InteropServices.In()] int theCollectionSizeUpperBound) ;
}
}
