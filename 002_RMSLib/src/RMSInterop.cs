/*
 * Binds managed code to a COM type library: each enum carries integer codes that cross the COM
 * boundary unchanged, and each ComImport class wraps a coclass whose extern members the runtime
 * forwards as COM calls. The Guid selects the coclass, and each DispId names the member for
 * late-bound IDispatch callers. Point coordinates travel as the fixed-layout RMSPointValue struct,
 * either through a point object or directly through the points collection. Collection classes
 * expose a DispId -4 enumerator, so they can be walked with foreach. Query and reference classes
 * pass elements, references and collections between one another as interface pointers.
 */
namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The explicit numbers must match the native definitions, because only the integer crosses the
    /// boundary; renumbering a member would silently change its meaning on the COM side.
    /// </summary>
    public enum RMSPasteAction
    {
        /// <summary>
        /// Minus one lies outside the 0..5 range of the real actions, so it can be told apart from
        /// every actual action code.
        /// </summary>
        RMS_PASTE_NO_ACTION = -1,
        RMS_PASTE_ADD = 0,
        RMS_PASTE_REPLACE = 1,
        RMS_PASTE_IGNORE = 2,
        RMS_PASTE_MERGE = 3,
        RMS_PASTE_DISCARD = 4,
        RMS_PASTE_CLONE = 5
    }

    /// <summary>
    /// Every nonzero member uses its own bit (1, 2, 4, 8), so OR-ed values stay decodable: CRITICAL
    /// | LOCAL is 5, and 5 &amp; PARENT is 0. The enum carries no Flags attribute, so ToString on a
    /// combined value prints the number rather than member names.
    /// </summary>
    public enum RMSPasteOption
    {
        /// <summary>
        /// Zero has no bits set, so testing (value &amp; RMS_PASTE_NORMAL) is always false; compare
        /// for equality with 0 instead.
        /// </summary>
        RMS_PASTE_NORMAL = 0,
        RMS_PASTE_CRITICAL = 1,
        RMS_PASTE_PARENT = 2,
        RMS_PASTE_LOCAL = 4,
        RMS_PASTE_DISTANT = 8
    }

    /// <summary>
    /// FCanCreate marks the coclass as creatable, so `new RMSPointClass()` asks COM to instantiate
    /// it by this Guid. DefaultMember("Value") makes Value the member that late-bound callers reach
    /// when they use the object itself as a value.
    /// </summary>
    [Guid("7685DB70-1EC3-428A-8AB7-E17F9A98B682"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Value"), ClassInterface(ClassInterfaceType.None)]
    public class RMSPointClass : IRMSPoint, RMSPoint
    {
        /// <summary>
        /// DispId 0 is the dispatch default member, which matches DefaultMember("Value") on the
        /// class.
        /// </summary>
        [return: ComAliasName("RMSLib.RMSPointValue")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        public virtual extern RMSPointValue get_Value();
        /// <summary>
        /// The getter and setter share DispId 0 because IDispatch tells a property get from a put
        /// by invoke kind, not by id. The struct is passed by reference for marshaling only; [In]
        /// means changes made on the native side are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        public virtual extern void set_Value([In, ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue pValue);
        /// <summary>
        /// Sets both coordinates from two plain ints, so the caller does not have to build an
        /// RMSPointValue first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void SetValueXY([In] int theXValue, [In] int theYValue);
    }

    /// <summary>
    /// Sequential layout with Pack=4 keeps x then y as two adjacent 4-byte ints, 8 bytes in total.
    /// This matches a native two-int struct, so the value can be passed by pointer without
    /// conversion.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMSPointValue
    {
        /// <summary>
        /// Field order is part of the binary layout; swapping x and y would swap the coordinates
        /// seen by native code.
        /// </summary>
        public int x;
        public int y;
    }

    /// <summary>
    /// DefaultMember("Item") lets late-bound callers index the collection directly. The IEnumerable
    /// implementation is backed by the COM enumerator declared below.
    /// </summary>
    [Guid("54140530-0810-4E95-8B7E-63003B8D8F1A"), ComImport, DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RMSPointsClass : IRMSPoints, RMSPoints, IEnumerable
    {
        /// <summary>
        /// Item returns a point interface, while GetValueByIndex returns the raw coordinates for
        /// the same index without going through an object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        public virtual extern RMSPoint Item([In] int Index);
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler converts the native
        /// IEnumVARIANT into a managed IEnumerator, so foreach works on this wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] RMSPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void RemoveAt([In] int Index);
        /// <summary>
        /// The struct comes back by value, so editing the returned copy does not change the stored
        /// point.
        /// </summary>
        [return: ComAliasName("RMSLib.RMSPointValue")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern RMSPointValue GetValueByIndex([In] int Index);
        /// <summary>
        /// AddValue adds from coordinates, whereas Add takes an existing point object; both use the
        /// same Index-based collection that RemoveAt shrinks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void AddValue([In, ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue pPointValue);
    }

    /// <summary>
    /// Shares the collection pattern of RMSPointsClass: Item is the default member, DispId -4
    /// supplies enumeration, and Add and RemoveAt use DispIds 2 and 3.
    /// </summary>
    [Guid("531CE27D-43AB-415E-82FE-13B94441576C"), ComImport, DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RMSReferencesClass : IRMSReferences, RMSReferences, IEnumerable
    {
        /// <summary>
        /// Count here is a 32-bit int, unlike the 16-bit Count of RMSReferenceCollectionClass.
        /// </summary>
        public virtual extern int Count { get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        public virtual extern RMSReference Item([In] int Index);
        /// <summary>
        /// Returns the native enumerator turned into an IEnumerator by the same marshaler used for
        /// points.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] RMSReference pElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void RemoveAt([In] int Index);
    }

    /// <summary>
    /// As with the paste enums, -1 sits outside the range of real kinds, 0..5, and serves as the
    /// out-of-range value.
    /// </summary>
    public enum RMSReferenceKind
    {
        RMS_REF_NULL = 0,
        RMS_REF_RESOLVED = 1,
        RMS_REF_UNRESOLVED = 2,
        RMS_REF_RESOLVED_WITH_CORRECTION = 3,
        RMS_REF_RESOLUTION_FAILED = 4,
        RMS_REF_PLACEHOLDER = 5,
        RMS_NOT_A_REFERENCE_KIND = -1
    }

    /// <summary>
    /// The four real localities are numbered 0..3 and -1 lies outside them; the numbers must stay
    /// aligned with the native enum.
    /// </summary>
    public enum RMSReferenceLocality
    {
        RMS_REFERENCE_INTRA_UNIT = 0,
        RMS_REFERENCE_INTRA_MODEL = 1,
        RMS_REFERENCE_INTER_MODEL = 2,
        RMS_REFERENCE_UNCONSTRAINED = 3,
        RMS_NOT_A_LOCALITY = -1
    }

    /// <summary>
    /// Unlike the other classes this one has no FCanCreate flag, so it is not marked creatable in
    /// its type library flags.
    /// </summary>
    [Guid("B492B541-806D-4DB2-89D9-718F0C1F8CA2"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class RMSProgressEventClass : IRMSProgressEvent, RMSProgressEvent, IRMSBaseEvent
    {
        public virtual extern int get_Ordinal(ref bool theFlag);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern object GetAutomationObject([MarshalAs(UnmanagedType.BStr), In] string theInterfaceName);
        /// <summary>
        /// Explicit implementation: a call made through an IRMSBaseEvent reference goes here, while
        /// a call on the class or IRMSProgressEvent goes to the public DispId 5 method above. The
        /// string travels as a BSTR, and the result is marshaled as an IDispatch pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object IRMSBaseEvent.GetAutomationObject([MarshalAs(UnmanagedType.BStr), In] string theInterfaceName);
    }

    /// <summary>
    /// The four real triggers are numbered 0..3; -1 is kept apart from them.
    /// </summary>
    public enum RMSReferenceTrigger
    {
        RMSReferenceSetTrigger = 0,
        RMSReferenceInsertTrigger = 1,
        RMSReferenceRemoveTrigger = 2,
        RMSReferenceAnyTrigger = 3,
        RMSReferenceNoTrigger = -1
    }

    /// <summary>
    /// DefaultMember("TaskDescription") names the default member for late-bound callers, though the
    /// member itself is not declared on this class.
    /// </summary>
    [Guid("3B89C475-CAA1-4A8A-9AD2-7A7D0573EE0E"), ClassInterface(ClassInterfaceType.None), DefaultMember("TaskDescription"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class RMSProgressSourceClass : IRMSProgressSource, RMSProgressSource
    {
        /// <summary>
        /// Total effort and firing increment are 32-bit ints; the description is marshaled as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.BStr), In] string theTaskDescription, [In] int theTotalEffort, [In] int theFiringIncrement);
        /// <summary>
        /// theIntermediateResults is marshaled as a VARIANT, so any value that converts to one can
        /// be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern bool Progress([In] int theProgressIncrement, [MarshalAs(UnmanagedType.Struct), In] object theIntermediateResults);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Completed();
    }

    /// <summary>
    /// Each clause operator returns a new clause interface, so calls can be chained, as in
    /// a.And(b).Not(), before Apply runs the result against an element set.
    /// </summary>
    [Guid("CAAABBAC-5FAD-45F7-8D4A-C95A7B18B663"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Image"), ComImport]
    public class RMSQueryClauseClass : IRMSQueryClause, RMSQueryClause
    {
        /// <summary>
        /// [Optional] lets callers omit theArgument; since the argument is marshaled as a VARIANT,
        /// any type is accepted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern RMSElements Apply([In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet, [MarshalAs(UnmanagedType.Struct), In, Optional] object theArgument);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern RMSQueryClause Or([In, MarshalAs(UnmanagedType.Interface)] RMSQueryClause pOperandClause);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern RMSQueryClause And([In, MarshalAs(UnmanagedType.Interface)] RMSQueryClause pOperandClause);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern RMSQueryClause Not();
    }

    /// <summary>
    /// Besides running queries, a statement can be written to and rebuilt from a stream or a BSTR
    /// string through its Copy and Initialize pairs.
    /// </summary>
    [DefaultMember("Image"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("0BAFCB0A-2722-4BDD-A141-AB232A5E6157")]
    public class RMSQueryStatementClass : IRMSQueryStatement, RMSQueryStatement
    {
        /// <summary>
        /// argCount is a 16-bit short, so it cannot exceed 32767. The arguments are passed by
        /// reference as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern RMSElements Apply([In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet, [In] short argCount, [MarshalAs(UnmanagedType.Struct), In] ref object theArguments);
        /// <summary>
        /// Takes the same inputs as Apply but returns a reference collection instead of an element
        /// collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern RMSReferences ApplyForRefs([In, MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet, [In] short argCount, [In, MarshalAs(UnmanagedType.Struct)] ref object theArguments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void CopyToStream([MarshalAs(UnmanagedType.Interface), In] IStream theStream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void InitializeFromStream([MarshalAs(UnmanagedType.Interface), In] IStream theStream);
        /// <summary>
        /// The returned BSTR becomes a managed string; InitializeFromString is the matching input.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern string CopyToString();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void InitializeFromString([In, MarshalAs(UnmanagedType.BStr)] string theString);
    }

    /// <summary>
    /// Resolve, ResolveToDeletedElement and ResolveWithModelImports each return an element
    /// interface. The Make and Set methods reshape the reference itself.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7A59F886-19E2-4657-AC7F-40A038A04DBB"), ComImport]
    public class RMSReferenceClass : IRMSReference, RMSReference
    {
        public virtual extern string TargetName { get; }
        public virtual extern string TargetSimpleName { get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern RMSElement Resolve();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern RMSElement ResolveToDeletedElement();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern RMSElement ResolveWithModelImports([In, MarshalAs(UnmanagedType.Interface)] RMSModel pModel);
        /// <summary>
        /// theReferenceOptions is a plain int whose accepted values are defined by the native side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern string MakeUniformReference([In] int theReferenceOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void SetUniformReference([MarshalAs(UnmanagedType.BStr), In] string theString);
        /// <summary>
        /// Element kinds use the RMSLanguageElementOrdinal alias, which is a 16-bit short here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void MakePlaceholder([In, MarshalAs(UnmanagedType.Interface)] RMSLanguage pTargetLanguage, [In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theTargetElementKind, [MarshalAs(UnmanagedType.BStr), In] string thePlaceholderName);
        /// <summary>
        /// The target guid is passed as a BSTR string rather than as a Guid struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void MakeUnresolved([In, MarshalAs(UnmanagedType.Interface)] RMSLanguage pTargetLanguage, [In, MarshalAs(UnmanagedType.Interface)] RMSModel pTargetModel, [In, ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theTargetElementKind, [In, MarshalAs(UnmanagedType.BStr)] string theTargetName, [In, MarshalAs(UnmanagedType.BStr)] string theTargetGuidStr);
    }

    /// <summary>
    /// Positions use the RMSCollectionPos alias and counts use RMSCollectionCount, both 16-bit
    /// shorts. This limits indices to -32768..32767.
    /// </summary>
    [DefaultMember("BaseSlot"), Guid("C5278F78-03AD-4C1D-93DB-797D659307BE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class RMSReferenceCollectionClass : IRMSReferenceCollection, RMSReferenceCollection
    {
        public virtual extern short Count { get; }
        /// <summary>
        /// InsertReferenceAt takes an element, whereas CopyReferenceAt takes an existing reference;
        /// both place the result at thePosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void InsertReferenceAt([MarshalAs(UnmanagedType.Interface), In] RMSElement pElement, [In, ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void CopyReferenceAt([In, MarshalAs(UnmanagedType.Interface)] RMSReference pReference, [In, ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void RemoveReferenceAt([ComAliasName("RMSLib.RMSCollectionPos"), In] short thePosition);
        /// <summary>
        /// Moves the reference from currentPosition to newPosition as a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void RepositionReferenceAt([In, ComAliasName("RMSLib.RMSCollectionPos")] short currentPosition, [In, ComAliasName("RMSLib.RMSCollectionPos")] short newPosition);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern RMSReference GetReferenceAt([ComAliasName("RMSLib.RMSCollectionPos"), In] short thePosition);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern RMSElement ResolveReferenceAt([ComAliasName("RMSLib.RMSCollectionPos"), In] short thePosition);
        /// <summary>
        /// The count is a short, so at most 32767 references can be requested in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void ReserveReferences([In, ComAliasName("RMSLib.RMSCollectionCount")] short theCount);
    }
}
