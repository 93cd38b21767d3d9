/*
 * COM interop declarations for the RTE engine. They describe types the engine implements and carry
 * no logic, state or call order of their own. Each coclass interface joins a default interface
 * with an event interface, so one variable reaches both the engine's methods and its add_/remove_
 * event methods, and the CoClass attribute lets C# write `new Tokenizer()` for the implementing
 * class. The delegates are the handler types that those add_/remove_ methods take. Their parameter
 * lists match the source-interface methods, so a handler receives exactly what the engine passes.
 * The remaining interfaces and the enum are the service objects and values those members pass
 * around.
 */
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

    // The coclass interfaces that each *Class names as its second base: each carries the Guid of the
    // coclass's default interface and points back at the coclass, as a type library import writes them.

    [ComImport, Guid("242CA96C-C510-44E2-AE35-9743119CD560"), CoClass(typeof(AccessorEventsClass))]
    public interface AccessorEvents : _AccessorEvents, __AccessorEvents_Event { }

    /// <summary>
    /// This interface declares no members; everything comes from its two bases. Because it is
    /// ComImport with a CoClass attribute, C# lets `new AdaptorEvents()` compile to creating
    /// AdaptorEventsClass and viewing the result through this interface. Changing the CoClass
    /// target changes what every such `new` creates.
    /// </summary>
    [ComImport, Guid("8F49D406-1F9E-4A8E-AB39-0AEF0A509977"), CoClass(typeof(AdaptorEventsClass))]
    public interface AdaptorEvents : _AdaptorEvents, __AdaptorEvents_Event { }

    /// <summary>
    /// Unlike the event coclasses above and below, this one has only a default interface and no
    /// event interface. A variable of this type therefore offers ICodeElementUtilities members and
    /// no add_/remove_ methods.
    /// </summary>
    [ComImport, Guid("F0B46C81-A7E7-11D3-8D4C-0004AC25BF23"), CoClass(typeof(CodeElementUtilitiesClass))]
    public interface CodeElementUtilities : ICodeElementUtilities { }

    /// <summary>
    /// The event half, __CommandEvents_Event, takes the three __CommandEvents_*EventHandler
    /// delegates declared at the end of these declarations. Their signatures repeat those of the
    /// __CommandEvents dispatch methods, so a handler sees the same ref Cmd string the engine
    /// passes.
    /// </summary>
    [ComImport, Guid("FBA40771-0544-4229-B469-C4EB1DBBD20D"), CoClass(typeof(CommandEventsClass))]
    public interface CommandEvents : _CommandEvents, __CommandEvents_Event { }

    [ComImport, Guid("DA46DEBA-2FB6-4F16-A420-C3AF72D7355F"), CoClass(typeof(ContextMenuEventsClass))]
    public interface ContextMenuEvents : _ContextMenuEvents, __ContextMenuEvents_Event { }

    [ComImport, Guid("63C6017C-9539-4BFF-B497-A530FD587EAB"), CoClass(typeof(EngineEventsClass))]
    public interface EngineEvents : _EngineEvents, __EngineEvents_Event { }

    [ComImport, Guid("DBB5E210-9677-4311-993E-1FDCFC45D6F0"), CoClass(typeof(EnginesEventsClass))]
    public interface EnginesEvents : _EnginesEvents, __EnginesEvents_Event { }

    /// <summary>
    /// GeneratorEvents follows the same pattern. Its handlers' parameters line up with the
    /// __GeneratorEvents source interface, whose Merging call passes a sync tree and pairs, and
    /// whose -ing calls carry a ref Abort flag.
    /// </summary>
    [ComImport, Guid("337D43EA-4CAB-4C99-8E65-A111E9501221"), CoClass(typeof(GeneratorEventsClass))]
    public interface GeneratorEvents : _GeneratorEvents, __GeneratorEvents_Event { }

    [ComImport, Guid("73A24249-4FC7-42A8-8F1D-AD16C2EA9FC7"), CoClass(typeof(GeneratorsEventsClass))]
    public interface GeneratorsEvents : _GeneratorsEvents, __GeneratorsEvents_Event { }

    [ComImport, Guid("4D6952E6-8541-11D3-A996-00A0C97930A2"), CoClass(typeof(ItemClass))]
    public interface Item : IItem { }

    [ComImport, Guid("9E0FE4D1-887B-11D3-8D4B-0004AC25BF23"), CoClass(typeof(ItemPathClass))]
    public interface ItemPath : IItemPath { }

    [ComImport, Guid("2422D1F1-8AA7-11D3-8D4B-0004AC25BF23"), CoClass(typeof(ItemPathElementsClass))]
    public interface ItemPathElements : IItemPathElements { }

    [ComImport, Guid("4D6952EC-8541-11D3-A996-00A0C97930A2"), CoClass(typeof(ItemsClass))]
    public interface Items : IItems { }

    [ComImport, Guid("D93EEE34-B216-11D3-8D4D-0004AC25BF23"), CoClass(typeof(MergerClass))]
    public interface Merger : IMerger { }

    [ComImport, Guid("34736122-DAC2-4E17-991C-9BD930DB7F11"), CoClass(typeof(ModelActionClass))]
    public interface ModelAction : IModelAction { }

    [ComImport, Guid("0A972256-2D8B-40A6-B2AD-71223C396539"), CoClass(typeof(ModelAssistantManagerClass))]
    public interface ModelAssistantManager : IModelAssistantManager { }

    [ComImport, Guid("B476DFB6-3A7C-40BC-BCF5-68BDE4DDB073"), CoClass(typeof(NavAccMapEventsClass))]
    public interface NavAccMapEvents : _NavAccMapEvents, __NavAccMapEvents_Event { }

    [ComImport, Guid("CDF64E89-71AC-43EB-828F-8E9A356F267E"), CoClass(typeof(NavigatorEventsClass))]
    public interface NavigatorEvents : _NavigatorEvents, __NavigatorEvents_Event { }

    /// <summary>
    /// The CoClass target is RTECollectionClass, but the base is ICollection. Inside namespace RTE
    /// that name binds to an RTE type if one is declared there; the declaration of ICollection
    /// decides which type this is.
    /// </summary>
    [ComImport, Guid("A297978A-6364-4F37-ACC6-8CEC23E2D164"), CoClass(typeof(RTECollectionClass))]
    public interface RTECollection : ICollection { }

    [ComImport, Guid("7A8B450F-9854-48AF-99D2-3B16F892C55A"), CoClass(typeof(ResolutionsClass))]
    public interface Resolutions : IResolutions { }

    [ComImport, Guid("C28C2F26-BD27-46D6-9B3D-3F2ECD0145F7"), CoClass(typeof(SelectionProviderEventsClass))]
    public interface SelectionProviderEvents : _SelectionProviderEvents, __SelectionProviderEvents_Event { }

    [ComImport, Guid("8F9F4474-8502-406F-A310-8505DE6E1FAC"), CoClass(typeof(SelectionProvidersEventsClass))]
    public interface SelectionProvidersEvents : _SelectionProvidersEvents, __SelectionProvidersEvents_Event { }

    [ComImport, Guid("45955EB2-9DC5-11D3-8D4C-0004AC25BF23"), CoClass(typeof(ServicesManagerClass))]
    public interface ServicesManager : IServicesManager { }

    [ComImport, Guid("A40E686D-7E49-42C9-8389-586B7A6ACBBB"), CoClass(typeof(StructorEventsClass))]
    public interface StructorEvents : _StructorEvents, __StructorEvents_Event { }

    [ComImport, Guid("D5E50B89-B628-4FBB-9A1A-11AD90911DE4"), CoClass(typeof(StructorsEventsClass))]
    public interface StructorsEvents : _StructorsEvents, __StructorsEvents_Event { }

    /// <summary>
    /// This Guid is the same one that _SyncTreeEvents carries further down, which is what ties the
    /// coclass interface to that default interface.
    /// </summary>
    [ComImport, Guid("97880AA5-1702-5031-A911-177AABF14797"), CoClass(typeof(SyncTreeEventsClass))]
    public interface SyncTreeEvents : _SyncTreeEvents, __SyncTreeEvents_Event { }

    [ComImport, Guid("3574BAD8-5D41-45F7-82E5-8A862A0BC715"), CoClass(typeof(TokenizerClass))]
    public interface Tokenizer : ITokenizer { }

    // The default interface of SyncTreeEventsClass: the Raise* methods that the coclass declares.
    [ComImport, Guid("97880AA5-1702-5031-A911-177AABF14797")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _SyncTreeEvents
    {
        /// <summary>
        /// On a dual interface, members are reachable both by vtable slot and by DispId. The slots
        /// follow declaration order and the DispIds run from 0x60030000 upward, one per method.
        /// Reordering methods, inserting one, or changing a value would make calls land on a
        /// different method of the real object.
        /// </summary>
        [DispId(0x60030000)]
        void RaiseCreatedSyncPair([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair);

        [DispId(0x60030001)]
        void RaiseChangedSyncPair([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair);

        [DispId(0x60030002)]
        void RaiseDeletedChildren([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent);

        /// <summary>
        /// Children, SyncPair and Overridden are in/out. Whatever the callee writes into them is
        /// what the caller reads after the call returns. Item is the plain coclass interface Item,
        /// not IItem; that is the type the call passes.
        /// </summary>
        [DispId(0x60030003)]
        void RaiseFindingSyncPair([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] Item Item, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs Children, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISyncPair SyncPair, [In] [Out] ref bool Overridden);

        /// <summary>
        /// MatchingSingles carries an in/out Overridden flag, while MatchedSingles below has the
        /// same parameters without it. The -ing call is the one whose outcome the callee can mark.
        /// Both take Modifiers as a plain int.
        /// </summary>
        [DispId(0x60030004)]
        void RaiseMatchingSingles([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs Children, [In] [Out] ref bool Overridden);

        [DispId(0x60030005)]
        void RaiseMatchedSingles([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs Children);

        /// <summary>
        /// This is the only Raise method that takes nothing but the tree.
        /// </summary>
        [DispId(0x60030006)]
        void RaiseReleasingTree([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree);

        /// <summary>
        /// DeletingSyncPair takes DispId 7 after ReleasingTree, even though the delegate list puts
        /// its handler next to the other pair events. The DispIds and the slot order follow this
        /// interface, not the delegates.
        /// </summary>
        [DispId(0x60030007)]
        void RaiseDeletingSyncPair([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair);

        [DispId(0x60030008)]
        void RaiseSelectionChanged([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPairs Selection);

        /// <summary>
        /// This is the one method here with no SyncTree argument. Both items and DoNotPair are
        /// in/out, so the callee may replace either item as well as set the flag.
        /// </summary>
        [DispId(0x60030009)]
        void RaiseProhibitPairing([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Item ModelItem, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Item CodeItem, [In] [Out] ref bool DoNotPair);
    }

    // The source interface of the command events; its Guid is the one its event provider asks the
    // connection point container for, and its methods are those its sink helper implements.
    [ComImport, Guid("68A88798-CC62-4AC7-95B9-66828A76AB21")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CommandEvents
    {
        /// <summary>
        /// This interface is dispatch-only, so calls go through IDispatch by these DispIds (1 to
        /// 3), not by vtable position. Cmd is a BSTR passed by reference, so a sink may change the
        /// command text and the engine reads the changed string.
        /// </summary>
        [DispId(1)]
        void Executing([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Cmd);

        /// <summary>
        /// Stopped has DispId 2 and the same single ref Cmd parameter as Executing and Executed.
        /// The three differ only in which DispId the engine invokes.
        /// </summary>
        [DispId(2)]
        void Stopped([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Cmd);

        /// <summary>
        /// Executed is DispId 3. The event interface lists add_Executed first, but that order has
        /// no bearing on these dispatch numbers.
        /// </summary>
        [DispId(3)]
        void Executed([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Cmd);
    }

    // The entry that each IReporter call returns and ILogEntries holds.
    [ComImport, Guid("A11C01D8-F7C2-5A37-86AF-F8C3CA3BF5E3")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface LogEntry
    {

    }

    // The task that ITasks holds.
    [ComImport, Guid("334C4418-53A4-5DC0-9F05-133104B87832")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface Task
    {

    }

    // The engine's services, as the add-ins read them from Irte.Services.
    [ComImport, Guid("01333B86-68B0-5011-9E23-94E264A8F549")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IServices
    {
        /// <summary>
        /// IServices is dual, so every property getter here takes a vtable slot in declaration
        /// order. Adding, removing or moving a property shifts all later slots against the engine's
        /// real layout.
        /// </summary>
        RosePackage.IRoseApp RoseApp { get; }

        RMSLib.RMSClient RoseClient { get; }

        ICodeEventListener CodeEventListener { get; }

        IPropertyInspector PropertyInspector { get; }

        IModelActionManager ModelActionManager { get; }

        /// <summary>
        /// ModelActionManager and ModelAssistantActionManager have the same type,
        /// IModelActionManager. They are two separate getters that return separately obtained
        /// objects, not one object under two names.
        /// </summary>
        IModelActionManager ModelAssistantActionManager { get; }

        IModelAssistantManager ModelAssistantManager { get; }

        IModelPreferences ModelSettings { get; }

        IGeneralProperties GeneralPropertyPage { get; }

        /// <summary>
        /// The Project argument is marshalled as a COM interface and the result comes back as a
        /// BSTR. A caller needs an EnvDTE.Project from the hosting environment to use it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProjectConfiguration([In, MarshalAs(UnmanagedType.Interface)] EnvDTE.Project Project);
    }

    // Writes a named property of a model element; a failure comes back as text in Error.
    [ComImport, Guid("3E407450-4E61-580D-B79D-04021E4F252D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPropertyInspector
    {
        /// <summary>
        /// Element is marshalled as IDispatch and the strings as BSTRs. Error is in/out, so the
        /// text the callee leaves in it is what the caller reads afterwards. Interactive has no
        /// MarshalAs, so it takes the runtime's default for COM methods, a two-byte VARIANT_BOOL.
        /// </summary>
        void WriteProperty([In, MarshalAs(UnmanagedType.IDispatch)] UML70INTERFACELib.IUMLElement Element, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Error, [In] bool Interactive);
    }

    // The engine's profile, as Irte.Profile.
    [ComImport, Guid("1AE036DC-BEA7-5971-9C78-9DE226A97391")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IProfile
    {
        /// <summary>
        /// Mapping is the only member IProfile declares here, a read-only ITVSMapping.
        /// </summary>
        ITVSMapping Mapping { get; }
    }

    // The engine's event sources, as Irte.Events.
    [ComImport, Guid("459BA45C-825B-5DD9-9E1A-B1D4ECC3CA02")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEvents
    {

    }

    // The engine's selection, as Irte.Selection.
    [ComImport, Guid("F77EFB53-0D7E-5ED8-9E76-137E8EA4477D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISelection
    {

    }

    // The progress control that IReporter.ProgressControl holds.
    [ComImport, Guid("352E80E9-7B5E-58F5-9D76-C91916DEFB72")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IProgressControl
    {

    }

    // The kind of a method that IWMNetClass.AddMethod adds, with the values of the code model's
    // function kinds, as WMAccess has those of its access kinds.
    public enum WMFunction : int
    {
        /// <summary>
        /// Every value after vsCMFunctionOther is a distinct power of two, so values can be
        /// combined with `|`. For example, Virtual | Pure is 2048 + 4096 = 6144. Other is 0, so
        /// OR-ing it into a value leaves that value unchanged. The enum has no [Flags] attribute,
        /// so ToString on a combination such as 6144 prints the number rather than the names.
        /// </summary>
        vsCMFunctionOther = 0,
        vsCMFunctionConstructor = 1,
        vsCMFunctionPropertyGet = 2,
        /// <summary>
        /// The values skip 3 between PropertyGet (2) and PropertyLet (4), which keeps each kind a
        /// single bit.
        /// </summary>
        vsCMFunctionPropertyLet = 4,
        vsCMFunctionPropertySet = 8,
        vsCMFunctionPutRef = 16,
        vsCMFunctionPropertyAssign = 32,
        vsCMFunctionSub = 64,
        vsCMFunctionFunction = 128,
        vsCMFunctionTopLevel = 256,
        vsCMFunctionDestructor = 512,
        vsCMFunctionOperator = 1024,
        vsCMFunctionVirtual = 2048,
        vsCMFunctionPure = 4096,
        vsCMFunctionConstant = 8192,
        vsCMFunctionShared = 16384,
        vsCMFunctionInline = 32768,
        /// <summary>
        /// ComMethod is 65536 (1 &lt;&lt; 16), the highest bit used. Combined values stay well
        /// inside the int base type.
        /// </summary>
        vsCMFunctionComMethod = 65536
    }

    // The event interfaces that the event providers implement, one add_/remove_ pair per event.
    public interface __AccessorEvents_Event
    {
        /// <summary>
        /// These interfaces declare the add_/remove_ methods as plain methods, not as C# events. A
        /// caller therefore attaches with `add_WroteProperties(handler)` and detaches by passing
        /// the delegate to `remove_WroteProperties`, which means the delegate given to add_ has to
        /// be kept to remove it.
        /// </summary>
        void add_WroteProperties(__AccessorEvents_WrotePropertiesEventHandler d);
        void remove_WroteProperties(__AccessorEvents_WrotePropertiesEventHandler d);
        /// <summary>
        /// The accessor events come in pairs: WroteProperties after WritingProperties, and
        /// ReadProperties after ReadingProperties. GettingName, GettingKind, GettingSignature,
        /// GettingRawImage and GettingCodeGUID share one handler shape, defined among the delegates
        /// below.
        /// </summary>
        void add_ReadProperties(__AccessorEvents_ReadPropertiesEventHandler d);
        void remove_ReadProperties(__AccessorEvents_ReadPropertiesEventHandler d);
        void add_WritingProperties(__AccessorEvents_WritingPropertiesEventHandler d);
        void remove_WritingProperties(__AccessorEvents_WritingPropertiesEventHandler d);
        void add_ReadingProperties(__AccessorEvents_ReadingPropertiesEventHandler d);
        void remove_ReadingProperties(__AccessorEvents_ReadingPropertiesEventHandler d);
        void add_PuttingCodeGUID(__AccessorEvents_PuttingCodeGUIDEventHandler d);
        void remove_PuttingCodeGUID(__AccessorEvents_PuttingCodeGUIDEventHandler d);
        void add_GettingCodeGUID(__AccessorEvents_GettingCodeGUIDEventHandler d);
        void remove_GettingCodeGUID(__AccessorEvents_GettingCodeGUIDEventHandler d);
        void add_GettingKind(__AccessorEvents_GettingKindEventHandler d);
        void remove_GettingKind(__AccessorEvents_GettingKindEventHandler d);
        void add_GettingSignature(__AccessorEvents_GettingSignatureEventHandler d);
        void remove_GettingSignature(__AccessorEvents_GettingSignatureEventHandler d);
        void add_GettingRawImage(__AccessorEvents_GettingRawImageEventHandler d);
        void remove_GettingRawImage(__AccessorEvents_GettingRawImageEventHandler d);
        void add_GettingName(__AccessorEvents_GettingNameEventHandler d);
        void remove_GettingName(__AccessorEvents_GettingNameEventHandler d);
    }

    public interface __AdaptorEvents_Event
    {
        /// <summary>
        /// The adaptor events each have one add_/remove_ pair: Finding, GettingPath and
        /// GettingAdaptor.
        /// </summary>
        void add_Finding(__AdaptorEvents_FindingEventHandler d);
        void remove_Finding(__AdaptorEvents_FindingEventHandler d);
        void add_GettingPath(__AdaptorEvents_GettingPathEventHandler d);
        void remove_GettingPath(__AdaptorEvents_GettingPathEventHandler d);
        void add_GettingAdaptor(__AdaptorEvents_GettingAdaptorEventHandler d);
        void remove_GettingAdaptor(__AdaptorEvents_GettingAdaptorEventHandler d);
    }

    public interface __CommandEvents_Event
    {
        void add_Executed(__CommandEvents_ExecutedEventHandler d);
        void remove_Executed(__CommandEvents_ExecutedEventHandler d);
        void add_Stopped(__CommandEvents_StoppedEventHandler d);
        void remove_Stopped(__CommandEvents_StoppedEventHandler d);
        void add_Executing(__CommandEvents_ExecutingEventHandler d);
        void remove_Executing(__CommandEvents_ExecutingEventHandler d);
    }

    public interface __ContextMenuEvents_Event
    {
        /// <summary>
        /// ContextMenuOpening is the only event this provider exposes.
        /// </summary>
        void add_ContextMenuOpening(__ContextMenuEvents_ContextMenuOpeningEventHandler d);
        void remove_ContextMenuOpening(__ContextMenuEvents_ContextMenuOpeningEventHandler d);
    }

    public interface __EngineEvents_Event
    {
        /// <summary>
        /// The RTE. prefix on these handler types names the same types that the unprefixed names
        /// elsewhere in namespace RTE resolve to. It does not point at other types.
        /// </summary>
        void add_Sorting(RTE.__EngineEvents_SortingEventHandler d);
        void remove_Sorting(RTE.__EngineEvents_SortingEventHandler d);
        void add_Synchronized(RTE.__EngineEvents_SynchronizedEventHandler d);
        void remove_Synchronized(RTE.__EngineEvents_SynchronizedEventHandler d);
        void add_SynchronizedChildren(RTE.__EngineEvents_SynchronizedChildrenEventHandler d);
        void remove_SynchronizedChildren(RTE.__EngineEvents_SynchronizedChildrenEventHandler d);
        void add_SynchronizingChildren(RTE.__EngineEvents_SynchronizingChildrenEventHandler d);
        void remove_SynchronizingChildren(RTE.__EngineEvents_SynchronizingChildrenEventHandler d);
        void add_SynchronizedReferences(RTE.__EngineEvents_SynchronizedReferencesEventHandler d);
        void remove_SynchronizedReferences(RTE.__EngineEvents_SynchronizedReferencesEventHandler d);
        void add_SynchronizingReferences(RTE.__EngineEvents_SynchronizingReferencesEventHandler d);
        void remove_SynchronizingReferences(RTE.__EngineEvents_SynchronizingReferencesEventHandler d);
        void add_Synchronizing(RTE.__EngineEvents_SynchronizingEventHandler d);
        void remove_Synchronizing(RTE.__EngineEvents_SynchronizingEventHandler d);
        void add_RefiningMode(RTE.__EngineEvents_RefiningModeEventHandler d);
        void remove_RefiningMode(RTE.__EngineEvents_RefiningModeEventHandler d);
        void add_GettingEngine(RTE.__EngineEvents_GettingEngineEventHandler d);
        void remove_GettingEngine(RTE.__EngineEvents_GettingEngineEventHandler d);
    }

    public interface __EnginesEvents_Event
    {
        /// <summary>
        /// Engines, generators, selection providers and structors all expose Removed, Added and a
        /// Getting* event. NavAccMap has only Removed and Added.
        /// </summary>
        void add_Removed(__EnginesEvents_RemovedEventHandler d);
        void remove_Removed(__EnginesEvents_RemovedEventHandler d);
        void add_Added(__EnginesEvents_AddedEventHandler d);
        void remove_Added(__EnginesEvents_AddedEventHandler d);
        void add_GettingEngine(__EnginesEvents_GettingEngineEventHandler d);
        void remove_GettingEngine(__EnginesEvents_GettingEngineEventHandler d);
    }

    public interface __GeneratorsEvents_Event
    {
        void add_Removed(__GeneratorsEvents_RemovedEventHandler d);
        void remove_Removed(__GeneratorsEvents_RemovedEventHandler d);
        void add_Added(__GeneratorsEvents_AddedEventHandler d);
        void remove_Added(__GeneratorsEvents_AddedEventHandler d);
        void add_GettingGenerator(__GeneratorsEvents_GettingGeneratorEventHandler d);
        void remove_GettingGenerator(__GeneratorsEvents_GettingGeneratorEventHandler d);
    }

    public interface __NavAccMapEvents_Event
    {
        void add_Removed(__NavAccMapEvents_RemovedEventHandler d);
        void remove_Removed(__NavAccMapEvents_RemovedEventHandler d);
        void add_Added(__NavAccMapEvents_AddedEventHandler d);
        void remove_Added(__NavAccMapEvents_AddedEventHandler d);
    }

    public interface __NavigatorEvents_Event
    {
        void add_Navigating(__NavigatorEvents_NavigatingEventHandler d);
        void remove_Navigating(__NavigatorEvents_NavigatingEventHandler d);
        void add_GettingReferencedObjects(__NavigatorEvents_GettingReferencedObjectsEventHandler d);
        void remove_GettingReferencedObjects(__NavigatorEvents_GettingReferencedObjectsEventHandler d);
        void add_GettingSubObjects(__NavigatorEvents_GettingSubObjectsEventHandler d);
        void remove_GettingSubObjects(__NavigatorEvents_GettingSubObjectsEventHandler d);
        void add_GettingParent(__NavigatorEvents_GettingParentEventHandler d);
        void remove_GettingParent(__NavigatorEvents_GettingParentEventHandler d);
    }

    public interface __SelectionProviderEvents_Event
    {
        void add_GettingItems(__SelectionProviderEvents_GettingItemsEventHandler d);
        void remove_GettingItems(__SelectionProviderEvents_GettingItemsEventHandler d);
    }

    public interface __SelectionProvidersEvents_Event
    {
        void add_Removed(__SelectionProvidersEvents_RemovedEventHandler d);
        void remove_Removed(__SelectionProvidersEvents_RemovedEventHandler d);
        void add_Added(__SelectionProvidersEvents_AddedEventHandler d);
        void remove_Added(__SelectionProvidersEvents_AddedEventHandler d);
        void add_GettingSelectionProvider(__SelectionProvidersEvents_GettingSelectionProviderEventHandler d);
        void remove_GettingSelectionProvider(__SelectionProvidersEvents_GettingSelectionProviderEventHandler d);
    }

    public interface __StructorEvents_Event
    {
        /// <summary>
        /// The structor events come in -ing/-ed pairs for Moving, Rekinding, Deleting and Creating,
        /// each in a model and a code form, plus GettingStructor.
        /// </summary>
        void add_MovedModel(__StructorEvents_MovedModelEventHandler d);
        void remove_MovedModel(__StructorEvents_MovedModelEventHandler d);
        void add_MovingModel(__StructorEvents_MovingModelEventHandler d);
        void remove_MovingModel(__StructorEvents_MovingModelEventHandler d);
        void add_MovedCode(__StructorEvents_MovedCodeEventHandler d);
        void remove_MovedCode(__StructorEvents_MovedCodeEventHandler d);
        void add_MovingCode(__StructorEvents_MovingCodeEventHandler d);
        void remove_MovingCode(__StructorEvents_MovingCodeEventHandler d);
        void add_RekindedModel(__StructorEvents_RekindedModelEventHandler d);
        void remove_RekindedModel(__StructorEvents_RekindedModelEventHandler d);
        void add_RekindingModel(__StructorEvents_RekindingModelEventHandler d);
        void remove_RekindingModel(__StructorEvents_RekindingModelEventHandler d);
        void add_RekindedCode(__StructorEvents_RekindedCodeEventHandler d);
        void remove_RekindedCode(__StructorEvents_RekindedCodeEventHandler d);
        void add_RekindingCode(__StructorEvents_RekindingCodeEventHandler d);
        void remove_RekindingCode(__StructorEvents_RekindingCodeEventHandler d);
        void add_DeletedModel(__StructorEvents_DeletedModelEventHandler d);
        void remove_DeletedModel(__StructorEvents_DeletedModelEventHandler d);
        void add_DeletingModel(__StructorEvents_DeletingModelEventHandler d);
        void remove_DeletingModel(__StructorEvents_DeletingModelEventHandler d);
        void add_DeletedCode(__StructorEvents_DeletedCodeEventHandler d);
        void remove_DeletedCode(__StructorEvents_DeletedCodeEventHandler d);
        void add_DeletingCode(__StructorEvents_DeletingCodeEventHandler d);
        void remove_DeletingCode(__StructorEvents_DeletingCodeEventHandler d);
        void add_CreatedModel(__StructorEvents_CreatedModelEventHandler d);
        void remove_CreatedModel(__StructorEvents_CreatedModelEventHandler d);
        void add_CreatingModel(__StructorEvents_CreatingModelEventHandler d);
        void remove_CreatingModel(__StructorEvents_CreatingModelEventHandler d);
        void add_CreatedCode(__StructorEvents_CreatedCodeEventHandler d);
        void remove_CreatedCode(__StructorEvents_CreatedCodeEventHandler d);
        void add_CreatingCode(__StructorEvents_CreatingCodeEventHandler d);
        void remove_CreatingCode(__StructorEvents_CreatingCodeEventHandler d);
        void add_GettingStructor(__StructorEvents_GettingStructorEventHandler d);
        void remove_GettingStructor(__StructorEvents_GettingStructorEventHandler d);
    }

    public interface __StructorsEvents_Event
    {
        void add_Removed(__StructorsEvents_RemovedEventHandler d);
        void remove_Removed(__StructorsEvents_RemovedEventHandler d);
        void add_Added(__StructorsEvents_AddedEventHandler d);
        void remove_Added(__StructorsEvents_AddedEventHandler d);
        void add_GettingStructor(__StructorsEvents_GettingStructorEventHandler d);
        void remove_GettingStructor(__StructorsEvents_GettingStructorEventHandler d);
    }

    // The handlers of the source interfaces' events, with the signatures of the source interfaces.
    [ComVisible(false)]
    public delegate void __SyncTreeEvents_CreatedSyncPairEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair);

    /// <summary>
    /// ChangedSyncPair has the same parameter list as CreatedSyncPair and DeletingSyncPair. C#
    /// still treats these as distinct delegate types, so a handler delegate built for one cannot be
    /// passed where another is expected without wrapping it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __SyncTreeEvents_ChangedSyncPairEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair);

    [ComVisible(false)]
    public delegate void __SyncTreeEvents_DeletingSyncPairEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair);

    [ComVisible(false)]
    public delegate void __SyncTreeEvents_DeletedChildrenEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair Parent);

    /// <summary>
    /// The parameters repeat RaiseFindingSyncPair one for one, including the three in/out
    /// parameters. Whatever a handler assigns to Children, SyncPair or Overridden flows back the
    /// same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void __SyncTreeEvents_FindingSyncPairEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.Item Item, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair Parent, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref RTE.ISyncPairs Children, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref RTE.ISyncPair SyncPair, [In, Out] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __SyncTreeEvents_MatchingSinglesEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair Parent, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref RTE.ISyncPairs Children, [In, Out] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __SyncTreeEvents_MatchedSinglesEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair Parent, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref RTE.ISyncPairs Children);

    /// <summary>
    /// Selection is passed in only, as an ISyncPairs, matching RaiseSelectionChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void __SyncTreeEvents_SelectionChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPairs Selection);

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what is exported to COM; they are used
    /// only from managed code. Each Getting* accessor handler takes the item, a ref BSTR for the
    /// value, and a ref Overridden flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AccessorEvents_GettingNameEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __AccessorEvents_GettingRawImageEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Image, [In()] [Out()] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __AccessorEvents_GettingSignatureEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Signature, [In()] [Out()] ref bool Overridden);

    /// <summary>
    /// GettingKind hands back the kind as a string through the same ref-BSTR-plus-Overridden shape,
    /// not as an enum value.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AccessorEvents_GettingKindEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Kind, [In()] [Out()] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __AccessorEvents_GettingCodeGUIDEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string CodeGUID, [In()] [Out()] ref bool Overridden);

    /// <summary>
    /// Properties is a Scripting.Dictionary and ChangedProperties an RTECollection, both passed in.
    /// Modifiers and SyncStatus are in/out, so a handler may change both and the engine sees the
    /// new values.
    /// </summary>
    [ComVisible(false)]
    public delegate void __AccessorEvents_WrotePropertiesEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);

    /// <summary>
    /// The three command handlers mirror the __CommandEvents dispatch methods. A handler that
    /// assigns to Cmd changes the string the engine continues with.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CommandEvents_ExecutingEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Cmd);

    [ComVisible(false)]
    public delegate void __CommandEvents_StoppedEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Cmd);

    /// <summary>
    /// Executed has the same signature as Executing and Stopped but is a separate delegate type, so
    /// each add_ method accepts only its own handler type.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CommandEvents_ExecutedEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Cmd);
}
