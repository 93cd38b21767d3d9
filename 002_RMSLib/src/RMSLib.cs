/*
 * Declares managed views of a COM type library so .NET code can drive a modeling engine's models,
 * model collections, languages, points, listeners, progress reporting and reference repair. Every
 * interface is ComImport, so none of these members runs managed code: each call goes through the
 * runtime's COM interop to the COM object that implements the GUID. The collection interfaces
 * share one shape: a default Item member at DispId 0, and a DispId -4 enumerator that a custom
 * marshaler turns into an IEnumerator so foreach works over them. Methods hand out other library
 * types such as RMSModel or RMSElements, which callers then pass back into later calls. These
 * interfaces bind through vtables, so the declared member order is part of the binary contract.
 */
namespace RMSLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Read-only collection of RMSLanguage objects. TypeLibType 4288 combines the dispatchable,
    /// dual and non-extensible flags, as the other read-only collections do. Members map to vtable
    /// slots in declaration order after the IDispatch methods, so Item must stay before
    /// GetEnumerator.
    /// </summary>
    [ComImport(), DefaultMemberAttribute("Item"), GuidAttribute("6F39D167-8AE4-42FE-8C36-ECD58C73ABF7"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSLanguages : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId 0 makes Item the default member, which DefaultMemberAttribute("Item") mirrors.
        /// The index is a 16-bit short, unlike the int indices of the point and model collections,
        /// so a caller holding an int must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSLanguage Item([In()] short Index);
        
        /// <summary>
        /// DispId -4 is the standard new-enum slot. The COM object returns an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler from the CustomMarshalers assembly wraps it as an
        /// IEnumerator. The new modifier hides IEnumerable.GetEnumerator, so foreach over this
        /// interface type uses the COM-backed enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    [ComImport(), GuidAttribute("5DBE73B0-8283-4011-B752-DBAFD4714C74"), DefaultMemberAttribute("LocalName"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSLanguageItem
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
    }
    
    /// <summary>
    /// Same collection shape as IRMSLanguages, but it yields RMSLanguageEvent items and is again
    /// indexed by short.
    /// </summary>
    [ComImport(), DefaultMemberAttribute("Item"), GuidAttribute("2BB83F0A-274E-49DA-A6C2-E6842693494E"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSLanguageEvents : System.Collections.IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSLanguageEvent Item([In()] short Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Mutable collection of RMSPoint objects, indexed by int. Its TypeLibType 4160 lacks the
    /// non-extensible flag that 4288 carries. Besides object access, it offers value-level access
    /// through RMSPointValue, so a caller can read or append coordinates without going through an
    /// RMSPoint.
    /// </summary>
    [ComImport(), DefaultMemberAttribute("Item"), GuidAttribute("2965103E-08F6-49F7-BE9B-A8109E7F0388"), TypeLibTypeAttribute(((short)4160))]
    public interface IRMSPoints : System.Collections.IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSPoint Item([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Appends an existing RMSPoint, which is marshalled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([In(), MarshalAs(UnmanagedType.Interface)] RMSPoint pPoint);
        
        /// <summary>
        /// Uses the same int index type as Item and GetValueByIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void RemoveAt([In()] int Index);
        
        /// <summary>
        /// Returns the stored value at Index directly, instead of the RMSPoint object that Item
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: ComAliasName("RMSLib.RMSPointValue")]
        RMSPointValue GetValueByIndex([In()] int Index);
        
        /// <summary>
        /// The value is passed by ref, so the marshaller hands over a reference to the caller's
        /// RMSPointValue. C# callers must therefore pass an assignable variable, not a literal or a
        /// property result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void AddValue([In(), ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue pPointValue);
    }
    
    /// <summary>
    /// A single point whose default member is Value at DispId 0. The getter and setter are declared
    /// as separate SpecialName methods that share this DispId, so C# calls them as get_Value and
    /// set_Value rather than as a property.
    /// </summary>
    [ComImport(), DefaultMemberAttribute("Value"), GuidAttribute("4442726C-5F18-4725-9C63-47F1E2EEA87D"), TypeLibTypeAttribute(((short)4160))]
    public interface IRMSPoint
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: ComAliasName("RMSLib.RMSPointValue")]
        RMSPointValue get_Value();
        
        /// <summary>
        /// As with AddValue, the new value travels by ref, so the caller passes a variable that
        /// holds the RMSPointValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        void set_Value([In(), ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue pValue);
        
        /// <summary>
        /// Sets the point from two ints in one call instead of building an RMSPointValue first. For
        /// example, SetValueXY(10, 20) passes 10 as theXValue and 20 as theYValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SetValueXY([In()] int theXValue, [In()] int theYValue);
    }

    /// <summary>
    /// A model handle. Root, Language and Session are plain properties without a DispId, while the
    /// methods carry explicit ones. All members are still bound by declaration order, so these
    /// three getters occupy the first slots after IDispatch.
    /// </summary>
    [ComImport(), GuidAttribute("E384F496-6BB3-4361-9F9A-4F5ECBEFEB98"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSModel
    {
        RMSElement Root { get; }
        RMSLanguage Language { get; }
        RMSSession Session { get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Open();
        
        /// <summary>
        /// OverwriteIfReadonly is an object marshalled as a VARIANT (UnmanagedType.Struct). Because
        /// it is marked Optional, it can be left out, and the COM object interprets whatever is
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Save([In(), Optional(), MarshalAs(UnmanagedType.Struct)] object OverwriteIfReadonly);
        
        /// <summary>
        /// Save model to file.
        /// </summary>
        /// <param name="fileName">The path to save the file to.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void SaveAs([In(), MarshalAs(UnmanagedType.BStr)] string fileName, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object OverwriteIfReadonly);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void Close();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void SetStorageOptions([In()] RMSStorageUnitOptions newOptions);
        
        /// <summary>
        /// Saves the model as a template.
        /// </summary>
        /// <param name="theTemplateFileName">Template FileName</param>
        /// <param name="theTemplateOptions">Options used while saving the model as template.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void SaveAsTemplate([In(), MarshalAs(UnmanagedType.BStr)] string theTemplateFileName, [In()] int theTemplateOptions);
        
        /// <summary>
        /// Method to find element using Guid
        /// </summary>
        /// <param name="theGuidStr">Guid String</param>
        /// <returns>RMSElement</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement FindElementWithGuidStr([In(), MarshalAs(UnmanagedType.BStr)] string theGuidStr);
        
        /// <summary>
        /// ImportedModels is a parameterized property at DispId 23. C# cannot declare parameterized
        /// properties, so it is exposed as the get_ImportedModels method. The bool uses the COM
        /// interop default marshalling, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSModels get_ImportedModels([In()] bool precise);
        
        /// <summary>
        /// Same parameterized-property pattern at DispId 25. It takes an RMSModels collection of
        /// candidates and returns another RMSModels, so a caller builds the candidate collection
        /// first, for example through IRMSModels.Add, and then passes it in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSModels get_Importers([In(), MarshalAs(UnmanagedType.Interface)] RMSModels pCandidateModels);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void RefreshIndex();
        
        /// <summary>
        /// Method to create element by kind.
        /// </summary>
        /// <param name="theLanguageElementOrdinal">LanguageElementOrdinal</param>
        /// <returns>RMSElement</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement CreateElementByKind([In(), ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theLanguageElementOrdinal);
        
        /// <summary>
        /// Method to create a new Element using guid
        /// </summary>
        /// <param name="theLanguageElementGuidStr">Guid String</param>
        /// <returns>RMSElement</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement CreateElementByGuidStr([In(), MarshalAs(UnmanagedType.BStr)] string theLanguageElementGuidStr);
        
        /// <summary>
        /// Gets detached elements
        /// </summary>
        /// <returns>RMSElements</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements GetDetachedElements();
        
        /// <summary>
        /// Gets the rule profile used in model.
        /// </summary>
        /// <param name="pSemanticsDefinition">Semantics Definition</param>
        /// <returns>RMSRuleProfile</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSRuleProfile get_RuleProfile([In(), MarshalAs(UnmanagedType.Interface)] RMSSemanticsDefinition pSemanticsDefinition);
        
        /// <summary>
        /// Sets the rule profile used in model.
        /// </summary>
        /// <param name="pSemanticsDefinition">Model Semantics Definition</param>
        /// <param name="ppRuleProfile">Rule Profile</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(33)]
        void set_RuleProfile([In(), MarshalAs(UnmanagedType.Interface)] RMSSemanticsDefinition pSemanticsDefinition, [In(), MarshalAs(UnmanagedType.Interface)] RMSRuleProfile ppRuleProfile);
        
        /// <summary>
        /// Method to check model integrity
        /// </summary>
        /// <param name="logFileName">Log FileName</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void CheckIntegrity([In(), MarshalAs(UnmanagedType.BStr)] string logFileName);
        
        /// <summary>
        /// The result comes back through an out BSTR rather than a return value, so C# callers
        /// declare a string variable for statistics, while Options is passed in as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void GatherStatistics([In(), MarshalAs(UnmanagedType.BStr)] string Options, [MarshalAs(UnmanagedType.BStr)] out string statistics);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void AdoptSubunit([In(), MarshalAs(UnmanagedType.BStr)] string theSubunitPath);
        
        /// <summary>
        /// Takes no arguments and reports its outcome as an RMSElements collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements NormalizeAdoptedSubunits();
        
        /// <summary>
        /// sets uniform reference to an imported model.
        /// </summary>
        /// <param name="pImportedModel">Rhapsody model that this model imports</param>
        /// <param name="pUniformReference">uniform reference to set</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void SetImportedModelUniformReference([In(), MarshalAs(UnmanagedType.Interface)] RMSModel pImportedModel, [In(), MarshalAs(UnmanagedType.Interface)] IRCLUniformReference pUniformReference);
    }
    
    /// <summary>
    /// Read/write model collection. Count is a plain property declared first, so it takes the first
    /// vtable slot after IDispatch, ahead of Item.
    /// </summary>
    [ComImport(), DefaultMemberAttribute("Item"), GuidAttribute("39C01F6A-43D9-482D-B78D-E0BC8C6D6AEB"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSModels : System.Collections.IEnumerable
    {
        /// <summary>
        /// Together with the int-indexed Item, Count allows index loops as an alternative to
        /// foreach over the DispId -4 enumerator.
        /// </summary>
        int Count { get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSModel Item([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes an RMSModel, the same type that Item returns. A model read from one collection can
        /// therefore be added to another, such as the candidate collection passed to get_Importers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([In(), MarshalAs(UnmanagedType.Interface)] RMSModel pModel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void RemoveAt([In()] int Index);
    }
    
    /// <summary>
    /// Notification interface with two callbacks. TypeLibType 4352 combines the dispatchable and
    /// OLE-automation flags. Neither method carries a DispId, so the slots follow declaration
    /// order: OnEvent comes before OnHeartbeat.
    /// </summary>
    [ComImport(), GuidAttribute("B68439B6-EA40-48F2-8887-C4685A675E35"), TypeLibTypeAttribute(((short)4352))]
    public interface IRMSListener
    {
        /// <summary>
        /// The events arrive as three values: an RMSEvents collection, an int and an IRMSBaseEvent.
        /// theListenerData arrives as a VARIANT that is unpacked to an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEvent([In(), MarshalAs(UnmanagedType.Interface)] RMSEvents theEvents, [In()] int theEventCount, [In(), MarshalAs(UnmanagedType.Interface)] IRMSBaseEvent theFirstEvent, [In(), MarshalAs(UnmanagedType.Struct)] object theListenerData);

        /// <summary>
        /// Takes only an int counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnHeartbeat([In()] int theHeartbeatNumber);

    }

    /// <summary>
    /// Managed delegate with exactly the parameter list and marshalling of OnEvent.
    /// ComVisible(false) keeps it out of any type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRMSListener_OnEventEventHandler([In(), MarshalAs(UnmanagedType.Interface)] RMSEvents theEvents, [In()] int theEventCount, [In(), MarshalAs(UnmanagedType.Interface)] IRMSBaseEvent theFirstEvent, [In(), MarshalAs(UnmanagedType.Struct)] object theListenerData);

    /// <summary>
    /// Matches OnHeartbeat's single int parameter in the same way and is also hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRMSListener_OnHeartbeatEventHandler([In()] int theHeartbeatNumber);
    
    /// <summary>
    /// Extends IRMSBaseEvent and redeclares GetAutomationObject with the new modifier at DispId 5.
    /// </summary>
    [ComImport(), GuidAttribute("304B3D42-BECF-4D18-AC3B-1667B95883B2"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSModelEvent : IRMSBaseEvent
    {
        
        /// <summary>
        /// Takes an interface name as a BSTR and returns an object marshalled as IDispatch, so C#
        /// reaches its members through dynamic or reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetAutomationObject([In(), MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }

    /// <summary>
    /// Same shape as IRMSModelEvent: it extends IRMSBaseEvent and redeclares GetAutomationObject at
    /// DispId 5.
    /// </summary>
    [ComImport(), GuidAttribute("4A22D50D-5590-483F-95B1-0173E26E1116"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSProgressEvent : IRMSBaseEvent
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetAutomationObject([In(), MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }

    /// <summary>
    /// Progress-reporting interface with three methods at DispIds 1 to 3. DefaultMemberAttribute
    /// names TaskDescription.
    /// </summary>
    [ComImport(), GuidAttribute("CB72097F-0B3B-4E23-BBEC-BBFAC27950E8"), DefaultMemberAttribute("TaskDescription"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSProgressSource
    {

        /// <summary>
        /// Takes the description as a BSTR plus two ints, theTotalEffort and theFiringIncrement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Initialize([In(), MarshalAs(UnmanagedType.BStr)] string theTaskDescription, [In()] int theTotalEffort, [In()] int theFiringIncrement);

        /// <summary>
        /// The bool result uses the COM interop default VARIANT_BOOL. theIntermediateResults
        /// travels as a VARIANT, so it must hold a value that can be converted to one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool Progress([In()] int theProgressIncrement, [In(), MarshalAs(UnmanagedType.Struct)] object theIntermediateResults);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Completed();
    }
    
    /// <summary>
    /// Single-method interface whose one call works on references across models.
    /// </summary>
    [ComImport(), GuidAttribute("57B6A317-CBAC-4DC8-A822-895AAAA340DC"), TypeLibTypeAttribute(((short)4288))]
    public interface IRMSModelRepair
    {
        /// <summary>
        /// Reports its results in three ways: the returned RMSReferences collection plus two out
        /// int counts, so callers declare both int variables. pResolutionContext is an RMSModels
        /// collection that a caller can assemble with IRMSModels.Add before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSReferences FixUnresolvableReferences([In(), MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pReferenceLocator, [In(), MarshalAs(UnmanagedType.Interface)] RMSModels pResolutionContext, out int pCountReferencesFixed, out int pCountReferencesNotFixed);
    }
}
