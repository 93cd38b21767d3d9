/*
 * Declares runtime-callable wrapper classes and plain enums that let .NET code drive a COM type
 * library of languages, language events, models and model collections. Each class is marked
 * ComImport with no generated class interface, so its extern members have no managed body. The
 * runtime forwards each call to the underlying COM object, turning strings into BSTRs, object
 * arguments into VARIANTs and interface pointers into the matching managed interface types. The
 * collection classes expose an Item default member at DispId 0 and a DispId -4 enumerator, which a
 * custom marshaler adapts so foreach works over them. The model and model-collection classes share
 * the IRMSQuery member set, so the selector returned by CreateSlotSelector is the type their
 * select and search calls take.
 */
namespace RMSLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Reflection;
    
    
    /// <summary>
    /// Wrapper over a COM collection of language events. DefaultMember("Item") together with DispId
    /// 0 makes Item the default member, which late-bound callers reach without naming it.
    /// </summary>
    [Guid("24346677-7D1B-47CD-8D6E-42FE87AB74A1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [DefaultMember("Item")]
    public class RMSLanguageEventsClass : IRMSLanguageEvents, RMSLanguageEvents, System.Collections.IEnumerable
    {
        /// <summary>
        /// Takes a 16-bit index, so values above 32767 cannot be expressed from managed code. The
        /// returned interface pointer is wrapped as an RMSLanguageEvent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern RMSLanguageEvent Item([In()] short Index);
        
        /// <summary>
        /// DispId -4 is the standard COM slot for a new-enumerator member.
        /// EnumeratorToEnumVariantMarshaler wraps the IEnumVARIANT that COM returns as a managed
        /// IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Wrapper over a single language item. Its default member is LocalName rather than Item, so an
    /// indexer-style or late-bound default access resolves to the item's local name.
    /// </summary>
    [Guid("32852315-9894-4BC9-94D6-5767D7093C07")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [DefaultMember("LocalName")]
    public class RMSLanguageItemClass : IRMSLanguageItem, RMSLanguageItem
    {
        /// <summary>
        /// Returns a four-part version through out parameters in major, minor, micro, nano order.
        /// ComAliasName only records the type-library alias RMSVersionNumber; on the managed side
        /// each part is a plain short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void GetVersion(
                        [ComAliasName ("RMSLib.RMSVersionNumber")] out short pMajorVersion, 
                        [ComAliasName ("RMSLib.RMSVersionNumber")] out short pMinorVersion, 
                        [ComAliasName ("RMSLib.RMSVersionNumber")] out short pMicroVersion, 
                        [ComAliasName ("RMSLib.RMSVersionNumber")] out short pNanoVersion);
    }

    /// <summary>
    /// Kinds of language item, numbered from 1 to 10 in hex.
    /// </summary>
    public enum RMSLanguageItemKind
    {
        RMS_LANGUAGEITEM_LANGUAGE = 0x1,
        RMS_LANGUAGEITEM_BASE_SLOT = 0x2,
        RMS_LANGUAGEITEM_ELEMENT = 0x3,
        RMS_LANGUAGEITEM_SLOT = 0x4,
        RMS_LANGUAGEITEM_CONSTRAINT = 0x5,
        RMS_LANGUAGEITEM_ENUMERATION = 0x6,
        RMS_LANGUAGEITEM_EVENT = 0x7,
        RMS_LANGUAGEITEM_RULE = 0x8,
        RMS_LANGUAGEITEM_SEMANTICS_DEF = 0x9,
        RMS_LANGUAGEITEM_RULE_PROFILE = 0xA,
        /// <summary>
        /// Sentinel outside the 1 to 10 range, so code switching on kind can tell a non-item from a
        /// real one. No member has the value 0, so a default-initialised field holds an unnamed
        /// value.
        /// </summary>
        RMS_LANGUAGEITEM_NOT_AN_ITEM = -1,
    }

    /// <summary>
    /// Wrapper over a COM collection of languages, built the same way as the language-event
    /// collection: an Item default member at DispId 0 plus an enumerator at DispId -4.
    /// </summary>
    [Guid("93535A1E-BCF1-4C7A-AD4E-39A5CF7CC2AD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [DefaultMember("Item")]
    public class RMSLanguagesClass : IRMSLanguages, RMSLanguages, System.Collections.IEnumerable
    {
        /// <summary>
        /// Like the event collection, it indexes with a short. RMSModelsClass indexes with an int,
        /// so the two collection kinds cannot share index-handling code without a conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern RMSLanguage Item([In()] short Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Listener data policies valued 0 to 2. NONE is 0, so a default-initialised value means NONE.
    /// </summary>
    public enum RMSListenerDataPolicy
    {
        RMS_LISTENER_DATA_NONE = 0x0,
        RMS_LISTENER_DATA_UNIQUE = 0x1,
        RMS_LISTENER_DATA_PARALLEL = 0x2,
    }

    /// <summary>
    /// Wrapper over one model. Besides its own interface it implements IRMSQuery for name and slot
    /// searches, IRMSValidation for rule checks and IRMSModelRepair for reference fixing, all on
    /// the same COM object.
    /// </summary>
    [Guid("81FE450D-FC04-4157-8C0A-B492F0CE9B7B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSModelClass : IRMSModel, RMSModel, IRMSQuery, IRMSValidation, IRMSModelRepair
    {
        /// <summary>
        /// Read-only extern properties for the model's language, root element and session, resolved
        /// by the runtime against the COM object like the methods below.
        /// </summary>
        public virtual extern RMSLanguage Language { get; }
        public virtual extern RMSElement Root { get; }
        public virtual extern RMSSession Session { get; }
        /// <summary>
        /// Open, Save, SaveAs and Close are separate COM calls on the same object, so the model's
        /// open or closed state lives in the COM object, not in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void Open();
        
        /// <summary>
        /// OverwriteIfReadonly is an optional VARIANT. A C# caller that omits it passes
        /// Type.Missing, which the interop layer sends as an absent optional argument, so the COM
        /// side applies its own default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern void Save([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object OverwriteIfReadonly);
        
        /// <summary>
        /// The file name goes across as a BSTR. The trailing optional flag behaves as in Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void SaveAs(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string fileName, 
                        [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object OverwriteIfReadonly);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void Close();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void SetStorageOptions(RMSStorageUnitOptions newOptions);
        
        /// <summary>
        /// Template options are passed as a raw int, not as an enum, so any flag combination the
        /// COM side accepts must be built by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern void SaveAsTemplate(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string theTemplateFileName, 
                        int theTemplateOptions);
        
        /// <summary>
        /// Looks up an element by a GUID given as a string, not as a System.Guid, so the caller
        /// must format the string the way the COM side parses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(22)]
        public virtual extern RMSElement FindElementWithGuidStr([In()] [MarshalAs(UnmanagedType.BStr)] string theGuidStr);

        /// <summary>
        /// SpecialName plus the get_ prefix mark this as the getter of an indexed COM property,
        /// ImportedModels, keyed by the precise flag. C# cannot express that as a property, so it
        /// is called as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(23)]
        public virtual extern RMSModels get_ImportedModels(bool precise);
        
        /// <summary>
        /// Getter of the indexed Importers property, keyed by a collection of candidate models. The
        /// result is an RMSModels collection, so it can be fed straight into the collection's own
        /// query members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(25)]
        public virtual extern RMSModels get_Importers([MarshalAs(UnmanagedType.Interface)] RMSModels pCandidateModels);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern void RefreshIndex();

        /// <summary>
        /// Creates an element from a language element ordinal, a short aliased as
        /// RMSLanguageElementOrdinal. CreateElementByGuidStr below creates the element from the
        /// element type's GUID string instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(29)]
        public virtual extern RMSElement CreateElementByKind(
                        [ComAliasName ("RMSLib.RMSLanguageElementOrdinal")] short theLanguageElementOrdinal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(30)]
        public virtual extern RMSElement CreateElementByGuidStr([In()] [MarshalAs(UnmanagedType.BStr)] string theLanguageElementGuidStr);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(31)]
        public virtual extern RMSElements GetDetachedElements();

        /// <summary>
        /// Getter and setter of one indexed property, RuleProfile, keyed by a semantics definition.
        /// Both carry DispId 33, which is how COM pairs them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(33)]
        public virtual extern RMSRuleProfile get_RuleProfile([MarshalAs(UnmanagedType.Interface)] RMSSemanticsDefinition pSemanticsDefinition);
        
        /// <summary>
        /// The second argument is the value being assigned for the given semantics definition,
        /// despite its double-pointer style name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(33)]
        public virtual extern void set_RuleProfile(
                        [MarshalAs(UnmanagedType.Interface)] RMSSemanticsDefinition pSemanticsDefinition, 
                        [MarshalAs(UnmanagedType.Interface)] RMSRuleProfile ppRuleProfile);
        
        /// <summary>
        /// The log file name is passed as a BSTR path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern void CheckIntegrity([In()] [MarshalAs(UnmanagedType.BStr)] string logFileName);
        
        /// <summary>
        /// Options go in as a BSTR and the statistics come back through an out BSTR that the
        /// marshaler turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern void GatherStatistics(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string Options, 
                        [MarshalAs(UnmanagedType.BStr)] out string statistics);
        
        /// <summary>
        /// AdoptSubunit takes a subunit path. NormalizeAdoptedSubunits returns an element
        /// collection and takes no arguments, so it acts on whatever the model has already adopted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(37)]
        public virtual extern void AdoptSubunit([In()] [MarshalAs(UnmanagedType.BStr)] string theSubunitPath);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(38)]
        public virtual extern RMSElements NormalizeAdoptedSubunits();
        
        /// <summary>
        /// Both arguments are COM interfaces: the imported model and the uniform reference to
        /// record for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern void SetImportedModelUniformReference(
                        [MarshalAs(UnmanagedType.Interface)] RMSModel pImportedModel, 
                        [MarshalAs(UnmanagedType.Interface)] IRCLUniformReference pUniformReference);
        
        /// <summary>
        /// The name goes in as a BSTR. desiredClass is a language element ordinal, the same alias
        /// CreateElementByKind uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements ResolveName(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string theName, 
                        bool caseSensitive, 
                        [ComAliasName ("RMSLib.RMSLanguageElementOrdinal")] short desiredClass);

        /// <summary>
        /// Builds the selector object that SelectElements and the SearchFor calls take.
        /// theDefaultDepth is an int aliased as RMSSlotSelectionDepth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSSlotSelector CreateSlotSelector(
                        RMSSlotSelectorKind theSelectorKind, 
                        [ComAliasName ("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth);

        /// <summary>
        /// Builds a condition on one base slot, named by its short ordinal, with a condition kind
        /// from RMSSlotConditionKind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSSlotCondition CreateSlotCondition(
                        [ComAliasName ("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, 
                        RMSSlotConditionKind theKind);

        /// <summary>
        /// The Select and SearchFor members each take an RMSSlotSelector as their last argument and
        /// return an RMSElements collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements SelectElements([MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForName(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string theSearchString, 
                        [MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForElementReferencers(
                        [MarshalAs(UnmanagedType.Interface)] RMSElement pElement, 
                        [MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForRelatedElements(
                        [MarshalAs(UnmanagedType.Interface)] RMSElements pRelatives, 
                        [MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        
        /// <summary>
        /// theArguments is a single VARIANT passed by reference. argCount tells the COM side how
        /// many arguments that VARIANT carries, so the two must agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements ExecuteQuery(
                        [MarshalAs(UnmanagedType.Interface)] RMSQueryStatement theQueryStatement, 
                        short argCount, 
                        [MarshalAs(UnmanagedType.Struct)] ref object theArguments);

        /// <summary>
        /// The filter and records are passed by ref, so the COM side may replace either reference.
        /// The caller's variables hold whatever objects the call leaves in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate(
                        [ComAliasName ("RMSLib.RMSRuleDepth")] int theDepthToRecur, 
                        [MarshalAs(UnmanagedType.Interface)] ref RMSRuleFilter ppRuleFilter, 
                        [MarshalAs(UnmanagedType.Interface)] ref RMSRuleActivationRecords ppRuleRecords);
        
        /// <summary>
        /// Same shape as Validate, limited to one base slot given by its ordinal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateSlot(
                        [ComAliasName ("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlot, 
                        [ComAliasName ("RMSLib.RMSRuleDepth")] int theDepthToRecur, 
                        [MarshalAs(UnmanagedType.Interface)] ref RMSRuleFilter ppRuleFilter, 
                        [MarshalAs(UnmanagedType.Interface)] ref RMSRuleActivationRecords ppRuleRecords);

        /// <summary>
        /// Returns the affected references and reports two tallies through out ints, one for fixed
        /// references and one for those not fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSReferences FixUnresolvableReferences(
                        [MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pReferenceLocator, 
                        [MarshalAs(UnmanagedType.Interface)] RMSModels pResolutionContext, 
                        out int pCountReferencesFixed, 
                        out int pCountReferencesNotFixed);
    }

    /// <summary>
    /// Wrapper over a model event. It implements IRMSBaseEvent as well as its own event interfaces.
    /// </summary>
    [Guid("CEF805CB-72DF-4C26-8DE2-237643EBAD1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSModelEventClass : IRMSModelEvent, RMSModelEvent, IRMSBaseEvent
    {
        /// <summary>
        /// Extern getter taking a bool by ref, so the COM side can write back into the caller's
        /// flag.
        /// </summary>
        public virtual extern int get_Ordinal(ref bool theFlag);
        /// <summary>
        /// Public GetAutomationObject at DispId 5 returns an IDispatch for the named interface,
        /// typed as object, so callers use it late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5)]
        public virtual extern object GetAutomationObject([In()] [MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
        
        /// <summary>
        /// Explicit implementation of the same-named IRMSBaseEvent member. It runs only when the
        /// call goes through an IRMSBaseEvent reference, while a call on the class itself binds to
        /// the public method above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IRMSBaseEvent.GetAutomationObject([In()] [MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }

    /// <summary>
    /// Unit policy values 0 to 3, with -1 as the not-a-policy sentinel. MANUAL is 0, so a
    /// default-initialised value means MANUAL.
    /// </summary>
    public enum RMSModelUnitPolicy
    {
        RMS_UNIT_POLICY_MANUAL = 0x0,
        RMS_UNIT_POLICY_AUTO_TYPICAL = 0x1,
        RMS_UNIT_POLICY_AUTO_POSSIBLE = 0x2,
        RMS_UNIT_POLICY_NO_UNITS = 0x3,
        RMS_NOT_A_UNIT_POLICY = -1,
    }

    /// <summary>
    /// Wrapper over a COM collection of models. It is the only type in this file flagged FCanCreate
    /// in its type library, and it repeats the full IRMSQuery member set so queries can run over
    /// the whole set at once.
    /// </summary>
    [Guid("ADDD5FEB-C06B-4A01-B58F-DE96ABB1EC89")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Item")]
    public class RMSModelsClass : IRMSModels, RMSModels, IRMSQuery, System.Collections.IEnumerable
    {
        /// <summary>
        /// Count is a COM-backed property, so each read goes to the COM object rather than to a
        /// cached value.
        /// </summary>
        public virtual extern int Count { get; }
        /// <summary>
        /// Unlike the language collections, this one indexes with an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern RMSModel Item(int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add and RemoveAt change the collection in place on the COM side, so Count and any Item
        /// index read before such a call may no longer match afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] RMSModel pModel);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void RemoveAt(int Index);
       
        /// <summary>
        /// The IRMSQuery members below have the same signatures as those on RMSModelClass, so one
        /// code path can query a single model or a whole collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements ResolveName(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string theName, 
                        bool caseSensitive, 
                        [ComAliasName ("RMSLib.RMSLanguageElementOrdinal")] short desiredClass);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSSlotSelector CreateSlotSelector(
                        RMSSlotSelectorKind theSelectorKind, 
                        [ComAliasName ("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSSlotCondition CreateSlotCondition(
                        [ComAliasName ("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, 
                        RMSSlotConditionKind theKind);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements SelectElements([MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForName(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string theSearchString, 
                        [MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForElementReferencers(
                        [MarshalAs(UnmanagedType.Interface)] RMSElement pElement, 
                        [MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForRelatedElements(
                        [MarshalAs(UnmanagedType.Interface)] RMSElements pRelatives, 
                        [MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);
        
        /// <summary>
        /// As on the model, argCount must agree with the number of arguments held in the VARIANT
        /// passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements ExecuteQuery(
                        [MarshalAs(UnmanagedType.Interface)] RMSQueryStatement theQueryStatement, 
                        short argCount, 
                        [MarshalAs(UnmanagedType.Struct)] ref object theArguments);
    }
}
