// Left out of the build: a second copy of __SyncTreeEvents_SinkHelper, typed against object where the
// source interface in RTE.4.cs has typed parameters; SyncTreeEvents.cs holds the copy that matches it
// (see README, "Files left out of the build"). Moved here from RTESync.cs.
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees this object only
    /// through the interfaces it implements, here the __SyncTreeEvents event interface whose
    /// methods it answers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __SyncTreeEvents_SinkHelper : __SyncTreeEvents
    {
        /// <summary>
        /// There is one delegate field per event of __SyncTreeEvents, and each event method calls
        /// only its own field. A null field means no subscriber, and that event is then dropped.
        /// The fields are public on an internal class, so any code in the assembly can set or clear
        /// them. A multicast delegate combined with += calls each of its handlers in turn.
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
        /// An int slot of the kind IConnectionPoint.Advise returns as its cookie and Unadvise takes
        /// back; none of the event methods here read or write it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The methods are explicit implementations, so they are reached through a __SyncTreeEvents
        /// reference, as the event source holds it, and not as members of the class. Each passes
        /// its arguments on unchanged and in the same order; for example, ProhibitPairing(ctx, c)
        /// becomes m_ProhibitPairingDelegate(ctx, c).
        /// </summary>
        void __SyncTreeEvents.ProhibitPairing(object context, object compel)
        {
            // Without this check an event with no handler would throw NullReferenceException back
            // into the caller; with it the call does nothing.
            if (m_ProhibitPairingDelegate != null)
            {
                m_ProhibitPairingDelegate(context, compel);
                return;
            }
        }
		
        void __SyncTreeEvents.SelectionChanged(object context)
        {
            if (m_SelectionChangedDelegate != null)
            {
                m_SelectionChangedDelegate(context);
                return;
            }
        }

        void __SyncTreeEvents.ReleasingTree(object context)
        {
            if (m_ReleasingTreeDelegate != null)
            {
                m_ReleasingTreeDelegate(context);
                return;
            }
        }

        void __SyncTreeEvents.MatchedSingles(object context, object theElem1, object theElem2)
        {
            if (m_MatchedSinglesDelegate != null)
            {
                m_MatchedSinglesDelegate(context, theElem1, theElem2);
                return;
            }
        }

        void __SyncTreeEvents.MatchingSingles(object context, object theElem)
        {
            if (m_MatchingSinglesDelegate != null)
            {
                m_MatchingSinglesDelegate(context, theElem);
                return;
            }
        }

        void __SyncTreeEvents.FindingSyncPair(object context, object theElem)
        {
            if (m_FindingSyncPairDelegate != null)
            {
                m_FindingSyncPairDelegate(context, theElem);
                return;
            }
        }

        /// <summary>
        /// The component goes before its parent here, the same order in which the delegate receives
        /// them.
        /// </summary>
        void __SyncTreeEvents.DeletedChildren(object context, object theComponent, object theParent)
        {
            if (m_DeletedChildrenDelegate != null)
            {
                m_DeletedChildrenDelegate(context, theComponent, theParent);
                return;
            }
        }

        void __SyncTreeEvents.DeletingSyncPair(object context, object theElem1, object theElem2)
        {
            if (m_DeletingSyncPairDelegate != null)
            {
                m_DeletingSyncPairDelegate(context, theElem1, theElem2);
                return;
            }
        }

        void __SyncTreeEvents.ChangedSyncPair(object context, object theElem1, object theElem2)
        {
            if (m_ChangedSyncPairDelegate != null)
            {
                m_ChangedSyncPairDelegate(context, theElem1, theElem2);
                return;
            }
        }

        void __SyncTreeEvents.CreatedSyncPair(object context, object theElem1, object theElem2)
        {
            if (m_CreatedSyncPairDelegate != null)
            {
                m_CreatedSyncPairDelegate(context, theElem1, theElem2);
                return;
            }
        }

    }
}
