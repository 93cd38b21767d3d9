#pragma warning disable 1591

namespace RTE {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creatable event class for a single engine. The Guid is the CLSID the runtime activates on
    /// new, so it must match a registered class or construction fails with a COMException.
    /// ClassInterface None exposes no generated class interface, only the interfaces listed after
    /// the colon. The ComSourceInterfaces string holds the outgoing interface's full name ended by
    /// null characters, so the text before them must stay exactly RTE.__EngineEvents for event
    /// hookup to find it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("RTE.__EngineEvents\0\0")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("760FD62F-ABF8-40DD-95B1-DE85C11FB0B6")]
    public class EngineEventsClass : _EngineEvents, EngineEvents, __EngineEvents_Event {
        
        /// <summary>
        /// SyncPair goes in only, while Engine, Modifiers and Overridden are marshalled both ways,
        /// so an IEngine reference placed in Engine during the call replaces the caller's variable.
        /// The dispatch IDs in this class run consecutively from 1610809344 to 1610809352 in
        /// declaration order; late-bound callers locate each method by that number, so it has to
        /// stay in step with the COM side.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseGettingEngine([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IEngine Engine, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// Same in/out pattern as RaiseGettingEngine without the engine argument: only the
        /// Modifiers flags and the Overridden flag can come back changed.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseRefiningMode([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// FirstTime is input only, so any change made to it never reaches the caller; Modifiers is
        /// the single value that flows back from this call.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseSynchronizing([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] bool FirstTime, [In()] [Out()] ref int Modifiers);

        /// <summary>
        /// Takes the dependent pair rather than a general SyncPair, and returns an rteSyncStatus
        /// through the ref Status argument in addition to the Modifiers flags.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseSynchronizingReferences([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus Status);

        /// <summary>
        /// Completion counterpart of the references call: no status argument exists here, so only
        /// Modifiers can come back changed.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseSynchronizedReferences([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, [In()] [Out()] ref int Modifiers);

        /// <summary>
        /// Parent-based counterpart of RaiseSynchronizingReferences, with the same in/out Modifiers
        /// and Status pair.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseSynchronizingChildren([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus Status);

        /// <summary>
        /// Mirrors RaiseSynchronizedReferences for the parent: one input pair, and Modifiers as the
        /// only value returned.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseSynchronizedChildren([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In()] [Out()] ref int Modifiers);

        /// <summary>
        /// Combines the input-only FirstTime flag with in/out Modifiers and a status argument,
        /// which here is named SyncStatus instead of Status as in the references and children
        /// calls.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseSynchronized([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] bool FirstTime, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);

        /// <summary>
        /// The only call in this class whose collection argument is itself passed by ref, so after
        /// return the caller's ISyncPairs variable may hold a different object from the one it
        /// passed in, for example a reordered set.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseSorting([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs SyncPairs, [In()] [Out()] ref int Modifiers);
            /// <summary>
            /// Event accessor pairs backing __EngineEvents_Event, one pair for each of the nine
            /// Raise methods above but listed in reverse order. add_ registers a delegate of the
            /// event's own handler type with the COM object's outgoing interface; remove_ detaches
            /// it so it receives no further callbacks.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Sorting(RTE.__EngineEvents_SortingEventHandler d);
        /// <summary>
        /// Detaching here before the object is released stops the runtime from calling the Sorting
        /// handler again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Sorting(RTE.__EngineEvents_SortingEventHandler d);
        /// <summary>
        /// Accessors for Synchronized; the delegate type is specific to this event, so a handler
        /// written for another event's delegate type cannot be passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Synchronized(RTE.__EngineEvents_SynchronizedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Synchronized(RTE.__EngineEvents_SynchronizedEventHandler d);
        /// <summary>
        /// The children and references events below come as separate pairs for the starting and
        /// finished stages, each with its own delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_SynchronizedChildren(RTE.__EngineEvents_SynchronizedChildrenEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_SynchronizedChildren(RTE.__EngineEvents_SynchronizedChildrenEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_SynchronizingChildren(RTE.__EngineEvents_SynchronizingChildrenEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_SynchronizingChildren(RTE.__EngineEvents_SynchronizingChildrenEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_SynchronizedReferences(RTE.__EngineEvents_SynchronizedReferencesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_SynchronizedReferences(RTE.__EngineEvents_SynchronizedReferencesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_SynchronizingReferences(RTE.__EngineEvents_SynchronizingReferencesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_SynchronizingReferences(RTE.__EngineEvents_SynchronizingReferencesEventHandler d);
        /// <summary>
        /// Accessors for Synchronizing, the counterpart to the Synchronized pair registered above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Synchronizing(RTE.__EngineEvents_SynchronizingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Synchronizing(RTE.__EngineEvents_SynchronizingEventHandler d);
        /// <summary>
        /// Accessors for RefiningMode, each pair being independent of the others, so attaching one
        /// event does not subscribe to any other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_RefiningMode(RTE.__EngineEvents_RefiningModeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_RefiningMode(RTE.__EngineEvents_RefiningModeEventHandler d);
        /// <summary>
        /// Accessors for GettingEngine, the last pair in the class; its delegate type is declared
        /// for __EngineEvents and differs from the GettingEngine delegate used by
        /// EnginesEventsClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingEngine(RTE.__EngineEvents_GettingEngineEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingEngine(RTE.__EngineEvents_GettingEngineEventHandler d);
    }
    
    /// <summary>
    /// Event class for the engine collection. Unlike EngineEventsClass it carries no FCanCreate
    /// type-library flag, yet it is still bound to a CLSID through Guid and exposes only its listed
    /// interfaces, with RTE.__EnginesEvents as its outgoing interface.
    /// </summary>
    [ComSourceInterfaces("RTE.__EnginesEvents\0\0")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BDA6A36C-768F-4779-AD5C-7262BBA9A229")]
    public class EnginesEventsClass : _EnginesEvents, EnginesEvents, __EnginesEvents_Event {
        
        /// <summary>
        /// Same signature and dispatch ID as EngineEventsClass.RaiseGettingEngine, so it accepts
        /// the identical in/out engine, Modifiers and Overridden values; the shared number does not
        /// clash because dispatch IDs are scoped to each interface.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseGettingEngine([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IEngine Engine, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// Takes the engine by value only, so nothing flows back to the caller; this dispatch ID
        /// names a different member here than the same number does in EngineEventsClass.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseAdded([In()] [MarshalAs(UnmanagedType.Interface)] IEngine Engine);

        /// <summary>
        /// Also one-way: the caller receives neither status nor flags, only the effect of the call
        /// on the COM object.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseRemoved([In()] [MarshalAs(UnmanagedType.Interface)] IEngine Engine);
            /// <summary>
            /// Accessor pairs for the three events of __EnginesEvents_Event. Each takes a delegate
            /// type declared for this interface, so handlers typed for EngineEventsClass's
            /// delegates do not fit here even where the event name is the same.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Removed(__EnginesEvents_RemovedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Removed(__EnginesEvents_RemovedEventHandler d);
        /// <summary>
        /// These delegate types are written without the RTE. prefix used in EngineEventsClass;
        /// inside namespace RTE both spellings name the same types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Added(__EnginesEvents_AddedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Added(__EnginesEvents_AddedEventHandler d);
        /// <summary>
        /// GettingEngine appears on both engine classes, but a handler attached here listens only
        /// to this collection object, not to any per-engine event object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingEngine(__EnginesEvents_GettingEngineEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingEngine(__EnginesEvents_GettingEngineEventHandler d);
    }
    
    /// <summary>
    /// Creatable per-generator event class, flagged FCanCreate like EngineEventsClass and tied to
    /// the outgoing interface RTE.__GeneratorEvents. Its ten Raise methods fall into a getting
    /// call, four in-progress calls, four completed calls and a conflict call, with dispatch IDs
    /// running consecutively from 1610809344 to 1610809353.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("RTE.__GeneratorEvents\0\0")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("27264378-3517-4C71-8380-9A4D5E55D97E")]
    public class GeneratorEventsClass : _GeneratorEvents, GeneratorEvents, __GeneratorEvents_Event {
        
        /// <summary>
        /// Generator analogue of RaiseGettingEngine: the IGenerator reference, Modifiers and
        /// Overridden are all in/out, so a generator stored during the call replaces the caller's
        /// variable.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseGettingGenerator([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IGenerator Generator, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// The four in-progress calls (DoingCustom, Merging, UpdatingCode, UpdatingModel) share one
        /// shape: SyncPair goes in, then Modifiers, SyncStatus and Overridden all come back to the
        /// caller.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseDoingCustom([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// Argument list identical to RaiseDoingCustom; only the name and dispatch ID tell the two
        /// apart for late-bound callers.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseMerging([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// Same four-argument in-progress shape, aimed at the code side of the pair by name.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseUpdatingCode([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// Same shape again, aimed at the model side; the last of the four calls that return
        /// Overridden.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseUpdatingModel([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// The four completed-stage calls (DidCustom, Merged, UpdatedCode, UpdatedModel) drop
        /// Overridden: Modifiers and SyncStatus still come back, but there is no flag to return.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseDidCustom([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);

        /// <summary>
        /// Completed-stage form of RaiseMerging, with the same SyncPair, Modifiers and SyncStatus
        /// arguments.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseMerged([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);

        /// <summary>
        /// Completed-stage form of RaiseUpdatingCode.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseUpdatedCode([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);

        /// <summary>
        /// Completed-stage form of RaiseUpdatingModel.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseUpdatedModel([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);

        /// <summary>
        /// The widest call in this file. ModelProperties and CodeProperties are
        /// Scripting.Dictionary objects passed in only, while the merge result MR and
        /// AncestorProperties are in/out references that may come back as different objects, along
        /// with Modifiers, SyncStatus and Overridden.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseFoundConflict([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IMergeResult MR, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary ModelProperties, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Scripting.Dictionary AncestorProperties, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary CodeProperties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);
            /// <summary>
            /// Accessor pairs for the ten generator events, in reverse of the Raise order; each
            /// uses its own __GeneratorEvents_* delegate type, so every event is subscribed
            /// separately.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_FoundConflict(__GeneratorEvents_FoundConflictEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_FoundConflict(__GeneratorEvents_FoundConflictEventHandler d);
        /// <summary>
        /// The completed-stage accessors start here: UpdatedModel, UpdatedCode, Merged and
        /// DidCustom.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_UpdatedModel(__GeneratorEvents_UpdatedModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_UpdatedModel(__GeneratorEvents_UpdatedModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_UpdatedCode(__GeneratorEvents_UpdatedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_UpdatedCode(__GeneratorEvents_UpdatedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Merged(__GeneratorEvents_MergedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Merged(__GeneratorEvents_MergedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DidCustom(__GeneratorEvents_DidCustomEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DidCustom(__GeneratorEvents_DidCustomEventHandler d);
        /// <summary>
        /// The in-progress accessors follow: UpdatingModel, UpdatingCode, Merging and DoingCustom.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_UpdatingModel(__GeneratorEvents_UpdatingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_UpdatingModel(__GeneratorEvents_UpdatingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_UpdatingCode(__GeneratorEvents_UpdatingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_UpdatingCode(__GeneratorEvents_UpdatingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Merging(__GeneratorEvents_MergingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Merging(__GeneratorEvents_MergingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DoingCustom(__GeneratorEvents_DoingCustomEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DoingCustom(__GeneratorEvents_DoingCustomEventHandler d);
        /// <summary>
        /// Accessors for GettingGenerator; the delegate type differs from the one
        /// GeneratorsEventsClass uses for its event of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingGenerator(__GeneratorEvents_GettingGeneratorEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingGenerator(__GeneratorEvents_GettingGeneratorEventHandler d);
    }
    
    /// <summary>
    /// Collection-level counterpart for generators, mirroring EnginesEventsClass member for member
    /// with IGenerator in place of IEngine, and likewise without the FCanCreate flag.
    /// </summary>
    [ComSourceInterfaces("RTE.__GeneratorsEvents\0\0")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ABD71D8E-7D87-4A55-930D-C2CBBFE4EC7D")]
    public class GeneratorsEventsClass : _GeneratorsEvents, GeneratorsEvents, __GeneratorsEvents_Event {
        
        /// <summary>
        /// Same in/out generator, Modifiers and Overridden arguments as
        /// GeneratorEventsClass.RaiseGettingGenerator.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseGettingGenerator([In()] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IGenerator Generator, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);

        /// <summary>
        /// One-way call taking the generator by value; nothing is returned to the caller.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseAdded([In()] [MarshalAs(UnmanagedType.Interface)] IGenerator Generator);

        /// <summary>
        /// One-way like RaiseAdded: the generator goes in and no flags or status come back.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseRemoved([In()] [MarshalAs(UnmanagedType.Interface)] IGenerator Generator);
            /// <summary>
            /// Accessor pairs for the three __GeneratorsEvents_Event events, each typed with a
            /// delegate declared for that interface.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Removed(__GeneratorsEvents_RemovedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Removed(__GeneratorsEvents_RemovedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Added(__GeneratorsEvents_AddedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Added(__GeneratorsEvents_AddedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingGenerator(__GeneratorsEvents_GettingGeneratorEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingGenerator(__GeneratorsEvents_GettingGeneratorEventHandler d);
    }
}
