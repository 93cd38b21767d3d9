/*
 * Lets .NET code subscribe to ten _SyncTreeEvents callbacks of a COM source over one shared COM
 * connection point. Each add_ method advises a new __SyncTreeEvents_SinkHelper, stores the given
 * handler and its Advise cookie in it, and appends it to a shared list. Each remove_ method
 * compares only its own delegate field and unadvises the first equal helper. It releases the
 * connection point when that helper was the last one of any kind. Dispose unadvises whatever is
 * left. The connection point is found lazily, and all state changes are serialized by a lock on
 * the provider.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    #region Event SinkHelper and Provider Classes for : _SyncTreeEvents


    /// <summary>
    /// State shared by all twenty add_/remove_ methods: the container from the constructor, the
    /// connection point found by Init, and the list of advised helpers. Outside the lock, the last
    /// two are either both set or both null.
    /// </summary>
    internal sealed class __SyncTreeEvents_EventProvider : __SyncTreeEvents_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds helpers of every event kind in the order they were added; remove_ methods search
        /// it front to back.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Entered only with m_ConnectionPoint null, from an add_ method under the lock. The GUID
        /// passed to FindConnectionPoint identifies the event interface. If the lookup throws,
        /// neither field changes and the add_ call fails before advising anything.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp;
            Guid g = new Guid(new byte[] {0x2E,0x15,0x10,0x82,0x74,0xDA,0x3E,0x4D,0xB4,0x48,0x73,0x95,0x55,0x19,0x06,0x49});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (UCOMIConnectionPoint)tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
		
        /// <summary>
        /// One helper serves one handler: adding handlers for three different events advises three
        /// helpers with three cookies on the same connection point.
        /// </summary>
        public void add_ProhibitPairing(__SyncTreeEvents_ProhibitPairingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                // Advise must return before the helper joins the list. If it throws, the list
                // keeps its previous contents and there is nothing to unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ProhibitPairingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
		
        /// <summary>
        /// Equality goes through Delegate.Equals, so the handler passed here must wrap the same
        /// method and target as the one added. Only m_ProhibitPairingDelegate is compared, so a
        /// helper added for another event never matches.
        /// </summary>
        public void remove_ProhibitPairing(__SyncTreeEvents_ProhibitPairingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_ProhibitPairingDelegate != null && curHelper.m_ProhibitPairingDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            // Worked case: with the list [ProhibitPairing P], removing P gives a
                            // snapshot of 1. After Unadvise, the connection point and list are
                            // cleared and the next add_ of any event calls Init.
                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }
		
        //
        // _SyncTreeEvents accessors
        //

        public void add_SelectionChanged(__SyncTreeEvents_SelectionChangedEventHandler handler)
        {
            // Same steps as add_ProhibitPairing: lazy Init, Advise, then cookie and handler
            // stored. Only the SelectionChanged field is filled, and only after Advise returns.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SelectionChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Searches by m_SelectionChangedDelegate only. A helper created for another event has this
        /// field null and is skipped by the null test before Equals is reached.
        /// </summary>
        public void remove_SelectionChanged(__SyncTreeEvents_SelectionChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_SelectionChangedDelegate != null && curHelper.m_SelectionChangedDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            // Snapshot example: with the list [SelectionChanged S, ReleasingTree
                            // R], removing S sees 2 and keeps the connection for R.
                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The lock keeps a concurrent remove_ or Dispose from clearing m_ConnectionPoint between
        /// the null check and Advise below.
        /// </summary>
        public void add_ReleasingTree(__SyncTreeEvents_ReleasingTreeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReleasingTreeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// A call made with no connection point, or with no equal ReleasingTree handler, returns
        /// without doing anything.
        /// </summary>
        public void remove_ReleasingTree(__SyncTreeEvents_ReleasingTreeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_ReleasingTreeDelegate != null && curHelper.m_ReleasingTreeDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adding the same MatchedSingles handler twice registers it twice, so the provider holds
        /// two helpers for it until it is removed twice.
        /// </summary>
        public void add_MatchedSingles(__SyncTreeEvents_MatchedSinglesEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MatchedSinglesDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest-added equal helper. With [M1, M1], the first remove detaches index
        /// 0 and keeps the connection; the second sees a count of 1 and releases it.
        /// </summary>
        public void remove_MatchedSingles(__SyncTreeEvents_MatchedSinglesEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_MatchedSinglesDelegate != null && curHelper.m_MatchedSinglesDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MatchingSingles and MatchedSingles use separate fields, so each remove_ method finds
        /// only helpers created by its own add_ method.
        /// </summary>
        public void add_MatchingSingles(__SyncTreeEvents_MatchingSinglesEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MatchingSinglesDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The snapshot count taken below includes helpers of every event kind, not only
        /// MatchingSingles helpers.
        /// </summary>
        public void remove_MatchingSingles(__SyncTreeEvents_MatchingSinglesEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_MatchingSinglesDelegate != null && curHelper.m_MatchingSinglesDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Leaving right after RemoveAt keeps the loop, whose bound is the old
                            // count, from indexing into the now shorter list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Init runs here only when no helper of any kind is advised: on first use, or after the
        /// last one was removed or disposed.
        /// </summary>
        public void add_FindingSyncPair(__SyncTreeEvents_FindingSyncPairEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FindingSyncPairDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// A null handler matches nothing. The loop skips helpers whose stored delegate is null,
        /// and Equals(null) on a non-null delegate is false.
        /// </summary>
        public void remove_FindingSyncPair(__SyncTreeEvents_FindingSyncPairEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_FindingSyncPairDelegate != null && curHelper.m_FindingSyncPairDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No check for duplicates or null is made; the handler is stored exactly as given once the
        /// helper is advised.
        /// </summary>
        public void add_DeletedChildren(__SyncTreeEvents_DeletedChildrenEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeletedChildrenDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_DeletedChildren(__SyncTreeEvents_DeletedChildrenEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_DeletedChildrenDelegate != null && curHelper.m_DeletedChildrenDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved at add time and runs after RemoveAt.
                            // If it throws, the helper is already gone from the list and the
                            // release step below is skipped.
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any of the ten add_ methods may be the one that runs Init; the connection point is
        /// shared, not kept per event.
        /// </summary>
        public void add_DeletingSyncPair(__SyncTreeEvents_DeletingSyncPairEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeletingSyncPairDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// DeletingSyncPair helpers can sit at any position among other kinds. The index found is
        /// wherever the first equal one is at the moment of the call.
        /// </summary>
        public void remove_DeletingSyncPair(__SyncTreeEvents_DeletingSyncPairEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_DeletingSyncPairDelegate != null && curHelper.m_DeletingSyncPairDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The list and connection point stay consistent only because every reader and writer locks
        /// on the same provider instance.
        /// </summary>
        public void add_ChangedSyncPair(__SyncTreeEvents_ChangedSyncPairEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangedSyncPairDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Example: with [ChangedSyncPair C, CreatedSyncPair D, ChangedSyncPair C], removing C
        /// detaches index 0 and leaves [D, C] with the connection still held.
        /// </summary>
        public void remove_ChangedSyncPair(__SyncTreeEvents_ChangedSyncPairEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_ChangedSyncPairDelegate != null && curHelper.m_ChangedSyncPairDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The helper keeps its cookie so that either remove_CreatedSyncPair or Dispose can detach
        /// it later.
        /// </summary>
        public void add_CreatedSyncPair(__SyncTreeEvents_CreatedSyncPairEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __SyncTreeEvents_SinkHelper helper = new __SyncTreeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CreatedSyncPairDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_CreatedSyncPair(__SyncTreeEvents_CreatedSyncPairEventHandler handler)
        {
            lock (this)
            {
                // This check also guards the list, which is null whenever the connection point is,
                // for example right after a release.
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_CreatedSyncPairDelegate != null && curHelper.m_CreatedSyncPairDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only keeps the container; nothing is advised until an add_ call. The cast throws when
        /// the object does not expose the connection-point container interface.
        /// </summary>
        public __SyncTreeEvents_EventProvider(Object connectionPointContainerObject)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainerObject;
        }

        /// <summary>
        /// Detaches every helper still in the list, whatever event it serves, then clears both
        /// fields so a later add_ goes through Init again. A second call finds no connection point
        /// and only suppresses finalization.
        /// </summary>
        public void Dispose()
        {        
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __SyncTreeEvents_SinkHelper curHelper = (__SyncTreeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);
                    }
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
	}
		
		#endregion
}
