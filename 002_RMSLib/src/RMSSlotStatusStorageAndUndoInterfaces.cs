/*
 * Declares the COM interop interfaces that managed code uses to call a COM type library: a slot
 * condition and a slot selector that take an initial RMSElements set and return a result set, a
 * status manager, a storage unit with open, save and close calls, and read-only indexed
 * collections of slot rules, slots, status items, storage units and undo intervals. Every
 * interface is ComImport with a Guid, so the runtime asks the COM object for that interface ID
 * instead of providing an implementation. Dual interfaces can be called through their vtable or
 * through IDispatch by DispId. The single IUnknown-only interface has no dispatch path.
 */
namespace RMSLib
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// In a ComImport interface, each member's vtable slot comes from the order of declaration, not
    /// from its DispId. Reordering or inserting members here would send calls to the wrong native
    /// function. DispIds matter only to late-bound IDispatch callers, and the gaps between them
    /// need not be filled.
    /// </summary>
    [ComImport, Guid("94BEA940-3A1F-45DB-8C0B-92B74FDC0847"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Image")]
    public interface IRMSSlotCondition
    {
        /// <summary>
        /// Each get/set property takes two consecutive vtable slots, getter before setter. A
        /// get-only property like QueryClause takes one. Both come ahead of Initialize.
        /// </summary>
        RMSCollectionMatchPolicy CollectionMatchPolicy { get; set; }
        RMSQueryClause QueryClause { get; }
        /// <summary>
        /// theConditionData crosses as a VARIANT and is optional, so C# callers may omit it and
        /// Type.Missing is passed. ComAliasName only records the type library's typedef, and
        /// theBaseSlot is a plain 16-bit short on this side.
        /// </summary>
        [DispId(5)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] RMSLanguage pLanguage, [In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlot, [In] RMSSlotConditionKind theConditionKind, [In] bool IsNegated, [In, Optional, MarshalAs(UnmanagedType.Struct)] object theConditionData);
        /// <summary>
        /// Both the argument and the result cross as raw interface pointers. The caller keeps its
        /// own wrapper for pInitialElementSet, and the returned collection arrives as a separate
        /// runtime callable wrapper.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements ApplyTo([In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet);
        [DispId(9)]
        void MatchBooleanValue([In] bool theValue);
        [DispId(10)]
        void MatchIntegerRange([In] int theRangeMinimum, [In] int theRangeMaximum);
        [DispId(11)]
        void MatchIntegerValue([In] int theIntegerValue);
        [DispId(12)]
        void MatchRealRange([In] double theRangeMinimum, [In] double theRangeMaximum);
        [DispId(13)]
        void MatchRealValue([In] double theRealValue);
        /// <summary>
        /// The enum-related ordinals and literal values travel as shorts. Values must fit in
        /// -32768..32767, and managed code checks nothing else about them.
        /// </summary>
        [DispId(14)]
        void MatchEnumType([In, ComAliasName("RMSLib.RMSEnumerationOrdinal")] short theEnumTypeOrdinal);
        [DispId(15)]
        void MatchEnumRange([In, ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumMinimum, [In, ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumMaximum);
        [DispId(0x10)]
        void MatchEnumValue([In, ComAliasName("RMSLib.RMSEnumLiteralValue")] short theEnumValue);
        [DispId(0x11)]
        void MatchStringLength([In] int theLengthLowerBound, [In] int theLengthUpperBound);
        /// <summary>
        /// The string is passed as a BSTR allocated for the call. A null managed string arrives as
        /// a null BSTR.
        /// </summary>
        [DispId(0x12)]
        void MatchStringValue([In, MarshalAs(UnmanagedType.BStr)] string theStringValue, [In] bool caseSensitive);
        [DispId(0x13)]
        void MatchStringSubstring([In, MarshalAs(UnmanagedType.BStr)] string theSubstringValue, [In] bool caseSensitive);
        [DispId(20)]
        void MatchStringRegularExpression([In, MarshalAs(UnmanagedType.BStr)] string theRegularExpression);
        [DispId(0x15)]
        void MatchGuidValueStr([In, MarshalAs(UnmanagedType.BStr)] string theGuidValue);
        [DispId(0x16)]
        void MatchBlobSize([In] int theBlobSizeLowerBound, [In] int theBlobSizeUpperBound);
        /// <summary>
        /// X and Y bounds are four separate ints, passed in the order X minimum, X maximum, Y
        /// minimum, Y maximum.
        /// </summary>
        [DispId(0x17)]
        void MatchPointRange([In] int theRangeXMinimum, [In] int theRangeXMaximum, [In] int theRangeYMinimum, [In] int theRangeYMaximum);
        [DispId(0x18)]
        void MatchElementType([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementTypeOrdinal, [In] RMSTypeRelationKind theTypeMatchKind);
        [DispId(0x19)]
        void MatchReferenceType([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theReferentTypeOrdinal, [In] RMSTypeRelationKind theTypeMatchKind);
        [DispId(0x1a)]
        void MatchReferenceLocality([In] RMSReferenceLocality theReferenceLocality);
        [DispId(0x1b)]
        void MatchReferenceValue([In, MarshalAs(UnmanagedType.Interface)] RMSElement theReferencedElement);
        [DispId(0x1c)]
        void MatchReferenceValueRef([In, MarshalAs(UnmanagedType.Interface)] RMSReference theElementRef);
        /// <summary>
        /// matchSimpleName comes after caseSensitive. Positional late-bound callers must keep this
        /// order, and the regular-expression variant has no caseSensitive argument at all.
        /// </summary>
        [DispId(0x1d)]
        void MatchReferenceNameValue([In, MarshalAs(UnmanagedType.BStr)] string theStringValue, [In] bool caseSensitive, [In] bool matchSimpleName);
        [DispId(30)]
        void MatchReferenceNameSubstring([In, MarshalAs(UnmanagedType.BStr)] string theSubstringValue, [In] bool caseSensitive, [In] bool matchSimpleName);
        [DispId(0x1f)]
        void MatchReferenceNameRegularExpression([In, MarshalAs(UnmanagedType.BStr)] string theRegularExpression, [In] bool matchSimpleName);
        [DispId(0x20)]
        void MatchReferenceUnresolvable();
        [DispId(0x21)]
        void MatchReferencePlaceholder();
        [DispId(0x22)]
        void MatchCollectionSize([In] int theCollectionSizeLowerBound, [In] int theCollectionSizeUpperBound);
    }

    /// <summary>
    /// GetEnumerator is redeclared with new so it can carry the COM enumerator's DispId and
    /// marshaler. Item at DispId 0 is the dispatch default value that DefaultMember points to, so
    /// an indexer-style call resolves to it.
    /// </summary>
    [ComImport, Guid("2C6DB8E2-736B-4920-B2F3-90914B1C2D63"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item")]
    public interface IRMSSlotRules : System.Collections.IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSSlotRule Item([In] short Index);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The COM side returns an IEnumVARIANT, and
        /// the custom marshaler wraps it as an IEnumerator so foreach works over the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport, DefaultMember("Image"), Guid("2DAD6106-41CE-4A7E-9725-104C9516D80C"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSSlotSelector
    {
        /// <summary>
        /// Filter occupies the first two vtable slots, getter then setter, so Initialize sits after
        /// them.
        /// </summary>
        RMSQueryClause Filter { get; set; }
        [DispId(4)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] RMSLanguage pLanguage, [In] RMSSlotSelectorKind theSelectorKind, [In, ComAliasName("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth);
        [DispId(7)]
        void MatchSourceBaseSlot([In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theSourceBaseSlot);
        [DispId(8)]
        void MatchSourceElementType([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theSourceElemTypeOrdinal, [In] RMSTypeRelationKind theSourceTypeMatchKind, [In] bool IsNegated);
        [DispId(9)]
        void MatchTargetBaseSlot([In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theTargetBaseSlot);
        [DispId(10)]
        void MatchTargetElementType([In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theTargetElemTypeOrdinal, [In] RMSTypeRelationKind theTargetTypeMatchKind, [In] bool IsNegated);
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements SelectElements([In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet);
        /// <summary>
        /// pInitialElementSet comes second here but first in FindElementReferencers and
        /// FindRelatedElements. Late-bound callers passing arguments by position must follow each
        /// signature.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements FindElementsNamed([In, MarshalAs(UnmanagedType.BStr)] string theName, [In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet);
        [DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements FindElementReferencers([In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet, [In, MarshalAs(UnmanagedType.Interface)] RMSElement pReferencedElement);
        [DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements FindRelatedElements([In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet, [In, MarshalAs(UnmanagedType.Interface)] RMSElements pReferencedElements);
        /// <summary>
        /// Unlike the other selection calls, this returns an RMSReferences collection rather than
        /// RMSElements.
        /// </summary>
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSReferences SelectReferences([In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet);
    }

    /// <summary>
    /// FNonExtensible tells IDispatch clients that no members can be added at run time. The Item
    /// index is a short, so an index here cannot exceed 32767.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("Item"), Guid("7F9B276F-044D-469E-B7DD-695CA29E786A")]
    public interface IRMSSlots : System.Collections.IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        RMSSlot Item([In] short Index);
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport, Guid("94DDCAD0-74AA-4D55-B256-7E5DAC0433AE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("Item")]
    public interface IRMSStatus : System.Collections.IEnumerable
    {
        /// <summary>
        /// Item takes an int index, unlike the short index of the slot and slot-rule collections.
        /// It returns the IRMSStatusItem interface rather than a class type.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRMSStatusItem Item([In] int Index);
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// InterfaceIsIUnknown gives this interface a vtable only, so late binding cannot reach it.
    /// FHidden hides both methods from type browsers. Without PreserveSig, each Guid comes from the
    /// native method's out value, and a failing HRESULT is thrown as an exception.
    /// </summary>
    [ComImport, Guid("036A6F39-4A53-4E54-8FDA-85594E97209F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRMSStatusItemEx
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        Guid GetClassId();
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        Guid GetInterfaceId();
    }

    [ComImport, Guid("09955C7D-15D5-4A34-82E0-0B8D67667375"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IRMSStatusManager
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSStatus GetStatus([In] bool clear);
        /// <summary>
        /// MarshalAs Error passes result as an HRESULT-typed int rather than as an ordinary
        /// integer.
        /// </summary>
        [DispId(2)]
        void AddStatus([In] RMSStatusSeverityType Severity, [In, MarshalAs(UnmanagedType.Error)] int result, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [DispId(3)]
        void FinalStatus([In, MarshalAs(UnmanagedType.Error)] int finalResult);
        /// <summary>
        /// BeginNestedSeries returns a short.
        /// </summary>
        [DispId(4)]
        short BeginNestedSeries();
        /// <summary>
        /// The returned int is an HRESULT value handed back as data. The method's own HRESULT is
        /// still separate, and a failure there throws.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Error)]
        int EndNestedSeries();
        [DispId(6)]
        void LockStatus();
        [DispId(7)]
        void UnlockStatus();
        [DispId(10)]
        void PurgeStatus();
    }

    [Guid("1BD7BD86-96EA-4621-A6D9-F40A56FDE15A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), ComImport]
    public interface IRMSStorageUnit
    {
        /// <summary>
        /// Options takes the first two vtable slots, getter then setter, ahead of Open.
        /// </summary>
        RMSStorageUnitOptions Options { get; set; }
        [DispId(14)]
        void Open();
        [DispId(15)]
        void OpenFrom([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// OverwriteIfReadonly is an optional VARIANT. When a C# caller omits it, Type.Missing is
        /// passed. SaveAs takes the same optional argument after fileName.
        /// </summary>
        [DispId(0x11)]
        void Save([In, Optional, MarshalAs(UnmanagedType.Struct)] object OverwriteIfReadonly);
        [DispId(0x12)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OverwriteIfReadonly);
        [DispId(0x13)]
        void Close();
    }

    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("19D7734A-DC72-4B8B-9D8D-CFCAD1C68664")]
    public interface IRMSStorageUnits : System.Collections.IEnumerable
    {
        /// <summary>
        /// Item uses an int index, like the status collection and unlike the short-indexed slot
        /// collections.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        RMSStorageUnit Item([In] int Index);
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item"), Guid("161447BD-5B4E-4D37-93E5-41191E8DB842")]
    public interface IRMSUndoIntervals : System.Collections.IEnumerable
    {
        /// <summary>
        /// theIndex is a short, limiting indexable positions to 32767. The DispId -4 enumerator
        /// below can still walk the collection without an index.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSUndoInterval Item([In] short theIndex);
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
