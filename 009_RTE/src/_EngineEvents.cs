/*
 * Declares a hidden dual dispatch interface of synchronization events raised for ISyncPair
 * objects. Modifiers is in/out on every method, so each handler can adjust it. Status values come
 * back through ref rteSyncStatus parameters, and only RaiseGettingEngine and RaiseRefiningMode
 * also return an Overridden flag.
 */
using System.Runtime.InteropServices;

namespace RTE
{
    
    [ComImport]
    [Guid("63C6017C-9539-4BFF-B497-A530FD587EAB")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _EngineEvents
    {
        
        /// <summary>
        /// A handler may supply the IEngine through the ref argument.
        /// </summary>
        [DispId(1610809344)]
        void RaiseGettingEngine([In][MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IEngine Engine, [In][Out] ref int Modifiers, [In][Out] ref bool Overridden);

        
        [DispId(1610809345)]
        void RaiseRefiningMode([In][MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In][Out] ref int Modifiers, [In][Out] ref bool Overridden);

        
        /// <summary>
        /// FirstTime is passed in only and cannot be changed by the handler.
        /// </summary>
        [DispId(1610809346)]
        void RaiseSynchronizing([In][MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] bool FirstTime, [In][Out] ref int Modifiers);

        /// <summary>
        /// The References and Children pairs take a Dependent or Parent sync pair; only the
        /// Synchronizing side returns a status.
        /// </summary>
        [DispId(1610809347)]
        void RaiseSynchronizingReferences([In][MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, [In][Out] ref int Modifiers, [In][Out] ref rteSyncStatus Status);

        [DispId(1610809348)]
        void RaiseSynchronizedReferences([In][MarshalAs(UnmanagedType.Interface)] ISyncPair Dependent, [In][Out] ref int Modifiers);

        [DispId(1610809349)]
        void RaiseSynchronizingChildren([In][MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In][Out] ref int Modifiers, [In][Out] ref rteSyncStatus Status);

        [DispId(1610809350)]
        void RaiseSynchronizedChildren([In][MarshalAs(UnmanagedType.Interface)] ISyncPair Parent, [In][Out] ref int Modifiers);

        [DispId(1610809351)]
        void RaiseSynchronized([In][MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] bool FirstTime, [In][Out] ref int Modifiers, [In][Out] ref rteSyncStatus SyncStatus);

        /// <summary>
        /// SyncPairs is passed by ref, so a handler can substitute a different collection.
        /// </summary>
        [DispId(1610809352)]
        void RaiseSorting([In][Out][MarshalAs(UnmanagedType.Interface)] ref ISyncPairs SyncPairs, [In][Out] ref int Modifiers);
    }
}
