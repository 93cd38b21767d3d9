/*
 * Declares the managed view of four COM dispatch event interfaces, for context-menu, engine,
 * engine-collection and generator notifications, plus one delegate per event method. Each
 * interface is marked ComImport with a fixed Guid, so the runtime binds it to an existing COM
 * interface instead of defining a new one. Its methods are reached through IDispatch by DispId
 * rather than by vtable slot. The delegates repeat each method's parameter list exactly, so
 * managed handlers receive the same marshalled arguments, and their ref assignments flow back to
 * the caller. No state is held anywhere; the types only describe call shapes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
    /// <summary>
    /// The Guid must equal the interface identifier the COM source advertises, or the runtime
    /// cannot match this type to it and no call reaches managed code. FHidden keeps the interface
    /// out of type browsers, FNonExtensible forbids members beyond those listed, and FDispatchable
    /// marks it callable through IDispatch.
    /// </summary>
    [ComImport]
    [Guid("6CEDE5FD-8284-49D1-81FB-C34CE03F1416")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __ContextMenuEvents
    {
        /// <summary>
        /// DispId 1 is how IDispatch::Invoke finds this method, so it must match the type library
        /// entry. The string is marshalled as a BSTR in both directions: a handler may assign a new
        /// value to contextMenu, and that value is what the caller sees after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ContextMenuOpening([In, Out, MarshalAs(UnmanagedType.BStr)] ref string contextMenu);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of exported COM type information, so it serves
    /// managed subscribers only. Its parameters and their attributes match ContextMenuOpening one
    /// for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void __ContextMenuEvents_ContextMenuOpeningEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string contextMenu);

    /// <summary>
    /// Engine notifications, each taking a sync pair or a pair collection plus an in-out Modifiers
    /// integer. The order of the attributes on the declaration is irrelevant; only the Guid, the
    /// interface kind and the DispIds decide binding.
    /// </summary>
    [ComImport]
    [Guid("2B908B8A-0B2A-4C43-8C94-584AFB0FE6C4")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __EngineEvents
    {
        /// <summary>
        /// Engine, Modifiers and Overridden are all in-out, so a handler can return a different
        /// engine object and set Overridden. SyncPair is input only, so reassigning it inside a
        /// handler does not affect the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GettingEngine([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEngine Engine, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

        /// <summary>
        /// Same in-out pattern as GettingEngine without the engine: changes to Modifiers and
        /// Overridden travel back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void RefiningMode([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

        /// <summary>
        /// FirstTime arrives as a plain input bool; Modifiers is the only value returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Synchronizing([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] bool FirstTime, [In, Out] ref int Modifiers);

        /// <summary>
        /// Status is an rteSyncStatus passed by reference, so whatever the handler assigns replaces
        /// the caller's value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SynchronizingReferences([In, MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus Status);

        /// <summary>
        /// Takes the same Dependent pair as SynchronizingReferences but no status, so Modifiers is
        /// the only value a handler can change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SynchronizedReferences([In, MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, [In, Out] ref int Modifiers);

        /// <summary>
        /// Mirrors SynchronizingReferences, with the pair named Parent; Status comes back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void SynchronizingChildren([In, MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus Status);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SynchronizedChildren([In, MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In, Out] ref int Modifiers);

        /// <summary>
        /// Combines the FirstTime input with two in-out values, Modifiers and SyncStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Synchronized([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] bool FirstTime, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

        /// <summary>
        /// The whole ISyncPairs collection is passed by reference, so a handler may hand back a
        /// different collection object, not only alter the one it received.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Sorting([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISyncPairs SyncPairs, [In, Out] ref int Modifiers);
    }

    /// <summary>
    /// Each delegate from here to the next interface copies one __EngineEvents method signature.
    /// Their order of declaration carries no meaning; only the parameter lists must match.
    /// </summary>
    [ComVisible(false)]
    public delegate void __EngineEvents_GettingEngineEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEngine Engine, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __EngineEvents_RefiningModeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __EngineEvents_SortingEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISyncPairs SyncPairs, [In, Out] ref int Modifiers);

    [ComVisible(false)]
    public delegate void __EngineEvents_SynchronizedChildrenEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In, Out] ref int Modifiers);

    [ComVisible(false)]
    public delegate void __EngineEvents_SynchronizedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] bool FirstTime, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

    [ComVisible(false)]
    public delegate void __EngineEvents_SynchronizedReferencesEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, [In, Out] ref int Modifiers);

    [ComVisible(false)]
    public delegate void __EngineEvents_SynchronizingChildrenEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus Status);

    [ComVisible(false)]
    public delegate void __EngineEvents_SynchronizingEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] bool FirstTime, [In, Out] ref int Modifiers);

    [ComVisible(false)]
    public delegate void __EngineEvents_SynchronizingReferencesEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus Status);

    /// <summary>
    /// Engine-collection notifications. GettingEngine here has the same DispId 1 and parameters as
    /// in __EngineEvents, but it belongs to an interface with a different Guid, so the two are
    /// separate events.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("E5E54849-EA39-48A4-9423-EC574E3773F6")]
    public interface __EnginesEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GettingEngine([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEngine Engine, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

        /// <summary>
        /// Added and Removed receive the engine as input only, so a handler cannot substitute
        /// another engine.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Added([In, MarshalAs(UnmanagedType.Interface)] IEngine Engine);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Removed([In, MarshalAs(UnmanagedType.Interface)] IEngine Engine);
    }

    /// <summary>
    /// Delegates for __EnginesEvents, one per method, each with parameters identical to its
    /// interface counterpart.
    /// </summary>
    [ComVisible(false)]
    public delegate void __EnginesEvents_AddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IEngine Engine);

    [ComVisible(false)]
    public delegate void __EnginesEvents_GettingEngineEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEngine Engine, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __EnginesEvents_RemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IEngine Engine);

    /// <summary>
    /// Generator notifications. DispIds 2 to 5 carry an in-out Overridden, DispIds 6 to 9 do not,
    /// and FoundConflict at DispId 10 takes the most arguments.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4F46EAC9-22CC-4CC9-ACCC-5F283A08841A")]
    public interface __GeneratorEvents
    {
        /// <summary>
        /// Like GettingEngine, except that the replaceable in-out object is an IGenerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GettingGenerator([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IGenerator Generator, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

        /// <summary>
        /// DispIds 2 to 5 share this signature: the pair as input, then in-out Modifiers,
        /// SyncStatus and Overridden, all three returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void DoingCustom([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Merging([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void UpdatingCode([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void UpdatingModel([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

        /// <summary>
        /// DispIds 6 to 9 share this signature, which has no Overridden, so a handler can only
        /// adjust Modifiers and SyncStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void DidCustom([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Merged([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void UpdatedCode([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void UpdatedModel([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

        /// <summary>
        /// Three Scripting.Dictionary arguments are passed as COM interfaces. Only
        /// AncestorProperties is by reference, so a handler may replace that dictionary.
        /// ModelProperties and CodeProperties cannot be swapped, though their contents can still be
        /// changed through the object received. MR is also in-out, so a different IMergeResult can
        /// be returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void FoundConflict([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IMergeResult MR, [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary ModelProperties, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Scripting.Dictionary AncestorProperties, [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary CodeProperties, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
    }

    /// <summary>
    /// Generator delegates, one per __GeneratorEvents method, each repeating its method's
    /// parameters, ref modifiers and MarshalAs settings.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GeneratorEvents_DidCustomEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

    [ComVisible(false)]
    public delegate void __GeneratorEvents_DoingCustomEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

    /// <summary>
    /// Keeps FoundConflict's eight parameters in the same order, with the same ref and MarshalAs
    /// settings. Any divergence breaks the one-to-one match with the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GeneratorEvents_FoundConflictEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IMergeResult MR, [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary ModelProperties, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Scripting.Dictionary AncestorProperties, [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary CodeProperties, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __GeneratorEvents_GettingGeneratorEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IGenerator Generator, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __GeneratorEvents_MergedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

    [ComVisible(false)]
    public delegate void __GeneratorEvents_MergingEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

    [ComVisible(false)]
    public delegate void __GeneratorEvents_UpdatedCodeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

    [ComVisible(false)]
    public delegate void __GeneratorEvents_UpdatedModelEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);

    [ComVisible(false)]
    public delegate void __GeneratorEvents_UpdatingCodeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

    /// <summary>
    /// Last generator delegate; it matches UpdatingModel at DispId 5, including the in-out
    /// Overridden flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void __GeneratorEvents_UpdatingModelEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
}
