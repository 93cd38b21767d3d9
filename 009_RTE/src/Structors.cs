/*
 * Declares managed views of three COM classes. Their Raise methods forward notifications to the
 * COM object, and their add_ and remove_ accessors let managed handlers subscribe to the matching
 * events. The structor set covers adding, removing and obtaining a structor. The per-structor set
 * wraps create, delete, rekind and move, each in a before and an after form for both the code side
 * and the model side of a sync pair. The sync tree set covers pair lifecycle, matching and
 * selection. Parameters marked In and Out carry values back, so a value set during the call, such
 * as Overridden, reaches the caller.
 */
namespace RTE {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creating an instance asks COM for the class registered under this Guid, so the managed type
    /// holds no state of its own. The string names one source interface and ends with the double
    /// null that terminates such a list. Unlike StructorEventsClass below, this class has no
    /// TypeLibType attribute, though both share the GettingStructor signature.
    /// </summary>
    [ComImport()]
    [Guid("3604993E-62EF-4EFC-AD3A-CBD83A0703D7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RTE.__StructorsEvents\0\0")]
    public class StructorsEventsClass : _StructorsEvents, StructorsEvents, __StructorsEvents_Event {
        
        /// <summary>
        /// SyncPair goes in only, while Operation, Structor, Modifiers and Overridden travel both
        /// ways. After the call the caller must read them back rather than rely on the values it
        /// passed; an Operation or Structor replaced during the call is what the caller then holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        public extern virtual void RaiseGettingStructor([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref rteStructorOperation Operation, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IStructor Structor, [In] [Out] ref int Modifiers, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Structor is passed In only, so nothing done during the call can replace the caller's
        /// reference. The object itself is reached through its shared interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        public extern virtual void RaiseAdded([In] [MarshalAs(UnmanagedType.Interface)] IStructor Structor);
        
        /// <summary>
        /// Mirrors RaiseAdded with the next dispatch identifier. The three DispIds here run
        /// consecutively from 0x60030000, and late-bound callers that invoke by identifier depend
        /// on those exact values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        public extern virtual void RaiseRemoved([In] [MarshalAs(UnmanagedType.Interface)] IStructor Structor);
            /// <summary>
            /// The accessors come in add and remove pairs, one pair per event, listed in reverse of
            /// the Raise order. The runtime implements them, and a handler that is never removed
            /// keeps being called.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Removed(__StructorsEvents_RemovedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Removed(__StructorsEvents_RemovedEventHandler d);
        /// <summary>
        /// Takes the Added handler type only; a Removed or GettingStructor delegate will not
        /// compile here, since each event has its own delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Added(__StructorsEvents_AddedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Added(__StructorsEvents_AddedEventHandler d);
        /// <summary>
        /// This handler type is distinct from the one for the same-named event in
        /// StructorEventsClass. A handler written for one class therefore needs a separate delegate
        /// to attach to the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingStructor(__StructorsEvents_GettingStructorEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingStructor(__StructorsEvents_GettingStructorEventHandler d);
    }
    
    /// <summary>
    /// Follows the same interop pattern as StructorsEventsClass, with its own Guid and a
    /// TypeLibType flag. Its seventeen Raise methods start with GettingStructor, followed, for each
    /// of create, delete, rekind and move, by an -ing and an -ed form for code and then for model.
    /// Their DispIds count up from 0x60030000 to 0x60030010.
    /// </summary>
    [ComImport()]
    [Guid("D96A664B-EC41-4BFC-9797-991A84495783")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(((short)(0x2)))]
    [ComSourceInterfaces("RTE.__StructorEvents\0\0")]
    public class StructorEventsClass : _StructorEvents, StructorEvents, __StructorEvents_Event {
        
        /// <summary>
        /// Has the same signature and DispId as RaiseGettingStructor in StructorsEventsClass.
        /// Operation, Structor, Modifiers and Overridden come back from the call and may differ
        /// from what was passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        public extern virtual void RaiseGettingStructor([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref rteStructorOperation Operation, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IStructor Structor, [In] [Out] ref int Modifiers, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Each -ing method takes Overridden by reference and its -ed counterpart does not, so only
        /// the before step hands an Overridden flag back. Modifiers and SyncStatus are returned by
        /// both forms, so the caller should read SyncStatus after the call instead of assuming the
        /// value it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        public extern virtual void RaiseCreatingCode([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Takes the same sync pair, Modifiers and SyncStatus as RaiseCreatingCode but has no
        /// Overridden, so no such flag comes back. The returned Modifiers and SyncStatus replace
        /// the caller's values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        public extern virtual void RaiseCreatedCode([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus);
        
        /// <summary>
        /// Model-side twin of RaiseCreatingCode. From 0x60030001 on, the -ing forms sit on odd
        /// DispIds and the -ed forms on even ones, which keeps each pair adjacent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030003)]
        public extern virtual void RaiseCreatingModel([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Model-side counterpart of RaiseCreatedCode at 0x60030004; it closes the pair opened by
        /// RaiseCreatingModel just above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030004)]
        public extern virtual void RaiseCreatedModel([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus);
        
        /// <summary>
        /// Opens the delete pair for the code side. As with every -ing method here, Overridden
        /// comes back holding whatever value it has after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030005)]
        public extern virtual void RaiseDeletingCode([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Closes the delete pair for the code side and returns only Modifiers and SyncStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030006)]
        public extern virtual void RaiseDeletedCode([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus);
        
        /// <summary>
        /// Delete before-step for the model side. SyncPair is passed In only, so this call never
        /// replaces the caller's reference to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        public extern virtual void RaiseDeletingModel([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Delete after-step for the model side, at 0x60030008, with no Overridden to read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030008)]
        public extern virtual void RaiseDeletedModel([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus);
        
        /// <summary>
        /// Rekind before-step for the code side, with the same parameter list as the create and
        /// delete before-steps, Overridden included.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030009)]
        public extern virtual void RaiseRekindingCode([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Rekind after-step for the code side. The numbering continues in hexadecimal, so the
        /// identifier after 0x60030009 is 0x6003000A.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000A)]
        public extern virtual void RaiseRekindedCode([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus);
        
        /// <summary>
        /// Rekind before-step for the model side; Modifiers, SyncStatus and Overridden all come
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000B)]
        public extern virtual void RaiseRekindingModel([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Rekind after-step for the model side, at 0x6003000C, returning Modifiers and SyncStatus
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000C)]
        public extern virtual void RaiseRekindedModel([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus);
        
        /// <summary>
        /// Opens the move pair for the code side; it is the last code-side before-step, at
        /// 0x6003000D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000D)]
        public extern virtual void RaiseMovingCode([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Move after-step for the code side; as with the other -ed forms, there is no Overridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000E)]
        public extern virtual void RaiseMovedCode([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus);
        
        /// <summary>
        /// Move before-step for the model side; Overridden comes back along with Modifiers and
        /// SyncStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000F)]
        public extern virtual void RaiseMovingModel([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// The last Raise method; it closes the move pair for the model side at 0x60030010.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030010)]
        public extern virtual void RaiseMovedModel([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] [Out] ref int Modifiers, [In] [Out] ref rteSyncStatus SyncStatus);
            /// <summary>
            /// The accessor pairs run in exact reverse of the Raise order, from MovedModel first to
            /// GettingStructor last. Each pair takes its own event-specific delegate type, and the
            /// runtime implements all of them.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MovedModel(__StructorEvents_MovedModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MovedModel(__StructorEvents_MovedModelEventHandler d);
        /// <summary>
        /// Attaches or detaches the handler for the model-side move before-step, the event behind
        /// RaiseMovingModel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MovingModel(__StructorEvents_MovingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MovingModel(__StructorEvents_MovingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MovedCode(__StructorEvents_MovedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MovedCode(__StructorEvents_MovedCodeEventHandler d);
        /// <summary>
        /// Subscribes to the code-side move before-step. Its delegate type differs from the
        /// MovingModel one, so one delegate cannot serve both sides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MovingCode(__StructorEvents_MovingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MovingCode(__StructorEvents_MovingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_RekindedModel(__StructorEvents_RekindedModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_RekindedModel(__StructorEvents_RekindedModelEventHandler d);
        /// <summary>
        /// Attaches or detaches the handler for the model-side rekind before-step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_RekindingModel(__StructorEvents_RekindingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_RekindingModel(__StructorEvents_RekindingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_RekindedCode(__StructorEvents_RekindedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_RekindedCode(__StructorEvents_RekindedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_RekindingCode(__StructorEvents_RekindingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_RekindingCode(__StructorEvents_RekindingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DeletedModel(__StructorEvents_DeletedModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeletedModel(__StructorEvents_DeletedModelEventHandler d);
        /// <summary>
        /// Attaches or detaches the handler for the model-side delete before-step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DeletingModel(__StructorEvents_DeletingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeletingModel(__StructorEvents_DeletingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DeletedCode(__StructorEvents_DeletedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeletedCode(__StructorEvents_DeletedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DeletingCode(__StructorEvents_DeletingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeletingCode(__StructorEvents_DeletingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_CreatedModel(__StructorEvents_CreatedModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreatedModel(__StructorEvents_CreatedModelEventHandler d);
        /// <summary>
        /// Attaches or detaches the handler for the model-side create before-step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_CreatingModel(__StructorEvents_CreatingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreatingModel(__StructorEvents_CreatingModelEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_CreatedCode(__StructorEvents_CreatedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreatedCode(__StructorEvents_CreatedCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_CreatingCode(__StructorEvents_CreatingCodeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreatingCode(__StructorEvents_CreatingCodeEventHandler d);
        /// <summary>
        /// The last accessor pair, matching the first Raise method, RaiseGettingStructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingStructor(__StructorEvents_GettingStructorEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingStructor(__StructorEvents_GettingStructorEventHandler d);
    }
    
    /// <summary>
    /// Follows the same interop pattern for the sync tree. Its ten Raise methods use DispIds
    /// 0x60030000 through 0x60030009. Every one except RaiseProhibitPairing passes the owning
    /// ISyncTree as its first argument.
    /// </summary>
    [ComImport()]
    [Guid("9BFA5EE1-2D24-42A8-9DD9-B4E1F2FE8644")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RTE.__SyncTreeEvents\0\0")]
    public class SyncTreeEventsClass : _SyncTreeEvents, SyncTreeEvents, __SyncTreeEvents_Event {
        
        /// <summary>
        /// Both the tree and the new pair go in only, so nothing is handed back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        public extern virtual void RaiseCreatedSyncPair([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair);
        
        /// <summary>
        /// Has the same In-only shape as RaiseCreatedSyncPair, with no value returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        public extern virtual void RaiseChangedSyncPair([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair);
        
        /// <summary>
        /// Only Parent is passed, so the call identifies the parent whose children were deleted
        /// rather than the children themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        public extern virtual void RaiseDeletedChildren([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent);
        
        /// <summary>
        /// Item, Modifiers and Parent go in only, while Children, SyncPair and Overridden come
        /// back. After the call the caller reads the resulting SyncPair and a possibly replaced
        /// Children collection from its own variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030003)]
        public extern virtual void RaiseFindingSyncPair([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] Item Item, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs Children, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISyncPair SyncPair, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Before-step of matching: Children and Overridden come back, while Modifiers and Parent
        /// do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030004)]
        public extern virtual void RaiseMatchingSingles([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs Children, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// After-step with the same inputs but no Overridden. Children is still returned, so the
        /// collection the caller holds may be replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030005)]
        public extern virtual void RaiseMatchedSingles([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs Children);
        
        /// <summary>
        /// Passes only the tree, and nothing comes back from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030006)]
        public extern virtual void RaiseReleasingTree([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree);
        
        /// <summary>
        /// Pair-level delete notification with both arguments In only, so, unlike
        /// RaiseFindingSyncPair, nothing comes back from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        public extern virtual void RaiseDeletingSyncPair([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair);
        
        /// <summary>
        /// Selection is passed In only as a collection interface, so the caller's own reference is
        /// never replaced by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030008)]
        public extern virtual void RaiseSelectionChanged([In] [MarshalAs(UnmanagedType.Interface)] ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] ISyncPairs Selection);
        
        /// <summary>
        /// The only method here without the tree argument. ModelItem, CodeItem and DoNotPair all
        /// travel in and out, so after the call the caller must read DoNotPair and both items back,
        /// since any of them may have been replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030009)]
        public extern virtual void RaiseProhibitPairing([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Item ModelItem, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Item CodeItem, [In] [Out] ref bool DoNotPair);
            /// <summary>
            /// One add and remove pair per event, ten pairs in all. Each takes its own delegate
            /// type and is implemented by the runtime.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ProhibitPairing(__SyncTreeEvents_ProhibitPairingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ProhibitPairing(__SyncTreeEvents_ProhibitPairingEventHandler d);
        /// <summary>
        /// Attaches or detaches the handler for the event behind RaiseSelectionChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_SelectionChanged(__SyncTreeEvents_SelectionChangedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelectionChanged(__SyncTreeEvents_SelectionChangedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ReleasingTree(__SyncTreeEvents_ReleasingTreeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ReleasingTree(__SyncTreeEvents_ReleasingTreeEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MatchedSingles(__SyncTreeEvents_MatchedSinglesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MatchedSingles(__SyncTreeEvents_MatchedSinglesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MatchingSingles(__SyncTreeEvents_MatchingSinglesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MatchingSingles(__SyncTreeEvents_MatchingSinglesEventHandler d);
        /// <summary>
        /// Attaches or detaches the handler for the event behind RaiseFindingSyncPair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_FindingSyncPair(__SyncTreeEvents_FindingSyncPairEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_FindingSyncPair(__SyncTreeEvents_FindingSyncPairEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DeletedChildren(__SyncTreeEvents_DeletedChildrenEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeletedChildren(__SyncTreeEvents_DeletedChildrenEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DeletingSyncPair(__SyncTreeEvents_DeletingSyncPairEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeletingSyncPair(__SyncTreeEvents_DeletingSyncPairEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ChangedSyncPair(__SyncTreeEvents_ChangedSyncPairEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ChangedSyncPair(__SyncTreeEvents_ChangedSyncPairEventHandler d);
        /// <summary>
        /// The last accessor pair, for the event behind RaiseCreatedSyncPair, the first Raise
        /// method in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_CreatedSyncPair(__SyncTreeEvents_CreatedSyncPairEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreatedSyncPair(__SyncTreeEvents_CreatedSyncPairEventHandler d);
    }
}
