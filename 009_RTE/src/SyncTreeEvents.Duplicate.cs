// Left out of the build: these lines are a second copy of types that RTE.4.cs (the ComImport __SyncTreeEvents) declares more fully
// (see README, "Files left out of the build"). They were moved here from SyncTreeEvents.cs.
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch exposes this as a dispinterface. The event source calls each member
    /// through IDispatch.Invoke by the DispId above it, not by its place in the list, and finds the
    /// interface by the Guid. Changing a DispId or the Guid breaks the match with the source.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("A092A09C-42CB-41AA-8DB1-43E2E0A2041C")]
    public interface __SyncTreeEvents
    {
        /// <summary>
        /// A ref bool is handed back to the caller after the handler returns, so a handler answers
        /// by setting rtnValue; MatchingSingles and FindingSyncPair end the same way.
        /// </summary>
        [DispId(1)]
        void ProhibitPairing(Item A, Item B, ref bool rtnValue);
        [DispId(2)]
        void SelectionChanged([MarshalAs(UnmanagedType.Interface)] ISyncTree ChangedTree, [MarshalAs(UnmanagedType.Interface)] ISyncPairs NewSelections);
        [DispId(3)]
        void ReleasingTree([MarshalAs(UnmanagedType.Interface)] ISyncTree WhichTree);
        /// <summary>
        /// UnmanagedType.Interface passes each tree and pair as a COM interface pointer; the ref on
        /// MergedPairs lets the handler hand back a different collection.
        /// </summary>
        [DispId(4)]
        void MatchedSingles([MarshalAs(UnmanagedType.Interface)] ISyncTree Tree, int MergeMode, [MarshalAs(UnmanagedType.Interface)] ISyncPair NewPair, [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs MergedPairs);
        [DispId(5)]
        void MatchingSingles([MarshalAs(UnmanagedType.Interface)] ISyncTree Tree, int MergeMode, [MarshalAs(UnmanagedType.Interface)] ISyncPair PairMerging, [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs MergedPairs, ref bool rtnValue);
        /// <summary>
        /// Three values come back by reference here: NewPairs, OldPair and rtnValue.
        /// </summary>
        [DispId(6)]
        void FindingSyncPair([MarshalAs(UnmanagedType.Interface)] ISyncTree Tree, Item PairItem, int MergeMode, [MarshalAs(UnmanagedType.Interface)] ISyncPair ExistingPair, [MarshalAs(UnmanagedType.Interface)] ref ISyncPairs NewPairs, [MarshalAs(UnmanagedType.Interface)] ref ISyncPair OldPair, ref bool rtnValue);
        [DispId(7)]
        void DeletedChildren([MarshalAs(UnmanagedType.Interface)] ISyncTree Tree, [MarshalAs(UnmanagedType.Interface)] ISyncPair ParentPair);
        [DispId(8)]
        void DeletingSyncPair([MarshalAs(UnmanagedType.Interface)] ISyncTree Tree, [MarshalAs(UnmanagedType.Interface)] ISyncPair WhichPair);
        [DispId(9)]
        void ChangedSyncPair([MarshalAs(UnmanagedType.Interface)] ISyncTree ChangedTree, [MarshalAs(UnmanagedType.Interface)] ISyncPair WhichPair);
        [DispId(10)]
        void CreatedSyncPair([MarshalAs(UnmanagedType.Interface)] ISyncTree Tree, [MarshalAs(UnmanagedType.Interface)] ISyncPair WhichPair);
    }
}
