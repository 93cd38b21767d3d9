/*
 * Declares the sync-tree event subscription interface and the sink object that receives those
 * events from the COM source. __SyncTreeEvents_Event pairs an add_ and a remove_ method per event,
 * each pair sharing one DispId. __SyncTreeEvents_SinkHelper implements RTE.__SyncTreeEvents with
 * one delegate field per event plus a cookie; each incoming call is forwarded to its delegate when
 * one is set and otherwise ignored, and ref arguments pass back whatever the delegate leaves in
 * them.
 */
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;
    
    

    #region '__SyncTreeEvents class'

    /// <summary>
    /// Exposed to COM as a dispatch interface; each add_/remove_ pair carries the same DispId,
    /// numbered 1 to 10 in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(0x2)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("A092A09D-42CB-41AA-8DB1-43E2E0A2041C")]
    public interface __SyncTreeEvents_Event
    {
        [DispId(1)]
        void add_ProhibitPairing(__SyncTreeEvents_ProhibitPairingEventHandler handler);
        [DispId(1)]
        void remove_ProhibitPairing(__SyncTreeEvents_ProhibitPairingEventHandler handler);
        [DispId(2)]
        void add_SelectionChanged(__SyncTreeEvents_SelectionChangedEventHandler handler);
        [DispId(2)]
        void remove_SelectionChanged(__SyncTreeEvents_SelectionChangedEventHandler handler);
        [DispId(3)]
        void add_ReleasingTree(__SyncTreeEvents_ReleasingTreeEventHandler handler);
        [DispId(3)]
        void remove_ReleasingTree(__SyncTreeEvents_ReleasingTreeEventHandler handler);
        [DispId(4)]
        void add_MatchedSingles(__SyncTreeEvents_MatchedSinglesEventHandler handler);
        [DispId(4)]
        void remove_MatchedSingles(__SyncTreeEvents_MatchedSinglesEventHandler handler);
        [DispId(5)]
        void add_MatchingSingles(__SyncTreeEvents_MatchingSinglesEventHandler handler);
        [DispId(5)]
        void remove_MatchingSingles(__SyncTreeEvents_MatchingSinglesEventHandler handler);
        [DispId(6)]
        void add_FindingSyncPair(__SyncTreeEvents_FindingSyncPairEventHandler handler);
        [DispId(6)]
        void remove_FindingSyncPair(__SyncTreeEvents_FindingSyncPairEventHandler handler);
        [DispId(7)]
        void add_DeletedChildren(__SyncTreeEvents_DeletedChildrenEventHandler handler);
        [DispId(7)]
        void remove_DeletedChildren(__SyncTreeEvents_DeletedChildrenEventHandler handler);
        [DispId(8)]
        void add_DeletingSyncPair(__SyncTreeEvents_DeletingSyncPairEventHandler handler);
        [DispId(8)]
        void remove_DeletingSyncPair(__SyncTreeEvents_DeletingSyncPairEventHandler handler);
        [DispId(9)]
        void add_ChangedSyncPair(__SyncTreeEvents_ChangedSyncPairEventHandler handler);
        [DispId(9)]
        void remove_ChangedSyncPair(__SyncTreeEvents_ChangedSyncPairEventHandler handler);
        [DispId(10)]
        void add_CreatedSyncPair(__SyncTreeEvents_CreatedSyncPairEventHandler handler);
        [DispId(10)]
        void remove_CreatedSyncPair(__SyncTreeEvents_CreatedSyncPairEventHandler handler);
    }

    #endregion

    #region '__SyncTreeEvents_SinkHelper class'

    /// <summary>
    /// With no class interface generated, COM clients see this object only through the interfaces
    /// it implements, here the event interface it is advised on.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class __SyncTreeEvents_SinkHelper : RTE.__SyncTreeEvents
    {
        /// <summary>
        /// One delegate per event; a null field turns the matching method into a no-op, so a helper
        /// responds only to the events whose fields have been set.
        /// </summary>
        public __SyncTreeEvents_ProhibitPairingEventHandler m_ProhibitPairingDelegate;
        public __SyncTreeEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
        public __SyncTreeEvents_ReleasingTreeEventHandler m_ReleasingTreeDelegate;
        public __SyncTreeEvents_MatchedSinglesEventHandler m_MatchedSinglesDelegate;
        public __SyncTreeEvents_MatchingSinglesEventHandler m_MatchingSinglesDelegate;
        public __SyncTreeEvents_FindingSyncPairEventHandler m_FindingSyncPairDelegate;
        public __SyncTreeEvents_DeletedChildrenEventHandler m_DeletedChildrenDelegate;
        public __SyncTreeEvents_DeletingSyncPairEventHandler m_DeletingSyncPairDelegate;
        public __SyncTreeEvents_ChangedSyncPairEventHandler m_ChangedSyncPairDelegate;
        public __SyncTreeEvents_CreatedSyncPairEventHandler m_CreatedSyncPairDelegate;
        /// <summary>
        /// Stays 0 until the code that advises this helper stores the cookie returned by Advise;
        /// that value is what must later be passed to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// rtnValue is passed by reference to the delegate, so whatever the handler assigns flows
        /// back to the caller; with no handler it returns unchanged.
        /// </summary>
        public void ProhibitPairing(RTE.Item A, RTE.Item B, ref bool rtnValue)
        {
            if ((this.m_ProhibitPairingDelegate != null))
            {
                this.m_ProhibitPairingDelegate(A, B, ref rtnValue);
            }
        }
        
        public void SelectionChanged(ISyncTree ChangedTree, ISyncPairs NewSelections)
        {
            if ((this.m_SelectionChangedDelegate != null))
            {
                this.m_SelectionChangedDelegate(ChangedTree, NewSelections);
            }
        }
        
        public void ReleasingTree(ISyncTree WhichTree)
        {
            if ((this.m_ReleasingTreeDelegate != null))
            {
                this.m_ReleasingTreeDelegate(WhichTree);
            }
        }
        
        /// <summary>
        /// MergedPairs is by reference, so the handler may replace the collection the caller
        /// continues with.
        /// </summary>
        public void MatchedSingles(ISyncTree Tree, int MergeMode, ISyncPair NewPair, ref ISyncPairs MergedPairs)
        {
            if ((this.m_MatchedSinglesDelegate != null))
            {
                this.m_MatchedSinglesDelegate(Tree, MergeMode, NewPair, ref MergedPairs);
            }
        }
        
        /// <summary>
        /// Both MergedPairs and rtnValue flow back to the caller after the handler runs; without a
        /// handler both keep the values the caller passed in.
        /// </summary>
        public void MatchingSingles(ISyncTree Tree, int MergeMode, ISyncPair PairMerging, ref ISyncPairs MergedPairs, ref bool rtnValue)
        {
            if ((this.m_MatchingSinglesDelegate != null))
            {
                this.m_MatchingSinglesDelegate(Tree, MergeMode, PairMerging, ref MergedPairs, ref rtnValue);
            }
        }
        
        /// <summary>
        /// NewPairs, OldPair and rtnValue are all passed by reference; the handler can set any of
        /// them, and with no handler all three return exactly as they came in.
        /// </summary>
        public void FindingSyncPair(ISyncTree Tree, RTE.Item PairItem, int MergeMode, ISyncPair ExistingPair, ref ISyncPairs NewPairs, ref ISyncPair OldPair, ref bool rtnValue)
        {
            if ((this.m_FindingSyncPairDelegate != null))
            {
                this.m_FindingSyncPairDelegate(Tree, PairItem, MergeMode, ExistingPair, ref NewPairs, ref OldPair, ref rtnValue);
            }
        }
        
        public void DeletedChildren(ISyncTree Tree, ISyncPair ParentPair)
        {
            if ((this.m_DeletedChildrenDelegate != null))
            {
                this.m_DeletedChildrenDelegate(Tree, ParentPair);
            }
        }
        
        public void DeletingSyncPair(ISyncTree Tree, ISyncPair WhichPair)
        {
            if ((this.m_DeletingSyncPairDelegate != null))
            {
                this.m_DeletingSyncPairDelegate(Tree, WhichPair);
            }
        }
        
        public void ChangedSyncPair(ISyncTree ChangedTree, ISyncPair WhichPair)
        {
            if ((this.m_ChangedSyncPairDelegate != null))
            {
                this.m_ChangedSyncPairDelegate(ChangedTree, WhichPair);
            }
        }
        
        public void CreatedSyncPair(ISyncTree Tree, ISyncPair WhichPair)
        {
            if ((this.m_CreatedSyncPairDelegate != null))
            {
                this.m_CreatedSyncPairDelegate(Tree, WhichPair);
            }
        }

        /// <summary>
        /// Explicitly sets the defaults fields already have, so a new helper forwards nothing and
        /// has cookie 0 until its fields are assigned.
        /// </summary>
        internal __SyncTreeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ProhibitPairingDelegate = null;
            m_SelectionChangedDelegate = null;
            m_ReleasingTreeDelegate = null;
            m_MatchedSinglesDelegate = null;
            m_MatchingSinglesDelegate = null;
            m_FindingSyncPairDelegate = null;
            m_DeletedChildrenDelegate = null;
            m_DeletingSyncPairDelegate = null;
            m_ChangedSyncPairDelegate = null;
            m_CreatedSyncPairDelegate = null;
        }
    }

    #endregion
}
