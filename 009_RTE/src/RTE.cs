/*
 * Connects .NET delegates to COM connection-point event sources. Each provider holds a
 * connection-point container and finds the matching connection point the first time a handler is
 * added. For every added handler it creates a fresh sink helper, advises that sink to the
 * connection point, and keeps it with its cookie in a list. When the COM source raises an event it
 * calls the sink's method, which forwards the arguments, including ref parameters, to the delegate
 * stored in that sink. Removing the last handler, or calling Dispose, drops the connection point
 * so the next add looks it up again, and every add, remove and dispose call locks the provider
 * instance itself.
 */
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Threading;

    /// <summary>
    /// Receives calls on the __CommandEvents interface and relays each one to the delegate in its
    /// matching field. ClassInterfaceType.None keeps COM from generating a class interface, so
    /// callers reach the object only through the interfaces it implements. Each add method of the
    /// provider below sets just one of these delegates on a new sink, so on such a sink only one of
    /// the three methods does anything.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed class __CommandEvents_SinkHelper : __CommandEvents
    {
        // Remember the delegate to invoke for this sink.
        public __CommandEvents_ExecutedEventHandler m_ExecutedDelegate;

        // Remember the delegate to invoke for this sink.
        public __CommandEvents_StoppedEventHandler m_StoppedDelegate;

        // Remember the delegate to invoke for this sink.
        public __CommandEvents_ExecutingEventHandler m_ExecutingDelegate;

        // Cookie value for this sink when it was advised to the connection point.
        public int m_dwCookie;

        /// <summary>
        /// Cmd is passed by reference, so any change the handler makes to the string is what the
        /// COM caller sees on return. With no delegate set, the call does nothing and Cmd is
        /// unchanged.
        /// </summary>
        public void Executed(ref string Cmd)
        {
            if (m_ExecutedDelegate != null)
            {
                m_ExecutedDelegate(ref Cmd);
                return;
            }
        }

        /// <summary>
        /// Same forwarding as Executed, for the Stopped notification. The ref string reaches the
        /// handler as given, and any edits the handler makes flow back to the caller.
        /// </summary>
        public void Stopped(ref string Cmd)
        {
            if (m_StoppedDelegate != null)
            {
                m_StoppedDelegate(ref Cmd);
                return;
            }
        }

        /// <summary>
        /// Same forwarding for Executing. If no handler is attached to this sink, it returns at
        /// once.
        /// </summary>
        public void Executing(ref string Cmd)
        {
            if (m_ExecutingDelegate != null)
            {
                m_ExecutingDelegate(ref Cmd);
                return;
            }
        }

        /// <summary>
        /// The sink starts unadvised, with cookie 0 and no delegate, until a provider's add method
        /// advises it and fills in the cookie and one handler.
        /// </summary>
        internal __CommandEvents_SinkHelper()
        {
            m_dwCookie = 0;

            m_ExecutedDelegate = null;

            m_StoppedDelegate = null;

            m_ExecutingDelegate = null;
        }
    }

    /// <summary>
    /// Implements the add and remove methods for the three command events behind
    /// __CommandEvents_Event. Its state is the container passed to the constructor, the connection
    /// point found by Init, and the list of advised sinks. The add methods call Init whenever the
    /// connection point is null.
    /// </summary>
    internal sealed class __CommandEvents_EventProvider : __CommandEvents_Event, System.IDisposable
    {
        // Connection point container object for this connection.
        UCOMIConnectionPointContainer m_ConnectionPointContainer;

        // ArrayList to store cookie value for each advise so that any listeners
        // can clean up when unadvised.
        ArrayList m_aEventSinkHelpers;

        // Connection point for the command event connections.
        UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the outgoing interface identified by the GUID below
        /// and starts an empty sink list. It runs under the lock from an add method, and runs again
        /// after the last handler is removed or after Dispose, because both reset the connection
        /// point to null.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tempConnectionPoint = null;
            // Builds the interface ID from its 16-byte form, as the Guid(byte[]) constructor
            // expects.
            Guid tempGuid = new Guid(new byte[] {0x98, 0x87, 0xA8, 0x68, 0x62, 0xCC, 0xC7, 0x4A, 0x95, 0xB9, 0x66, 0x82, 0x8A, 0x76, 0xAB, 0x21});
            // Asks the container for the connection point of that interface; the result comes back
            // through the out parameter.
            m_ConnectionPointContainer.FindConnectionPoint( ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (UCOMIConnectionPoint)tempConnectionPoint;
            // Each time a connection point is found, a fresh, empty list of sinks starts alongside
            // it.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Attaches handler by advising a new sink of its own instead of sharing one sink. Adding
        /// the same handler twice therefore yields two sinks, two cookies, and two calls per event.
        /// </summary>
        public void add_Executed(__CommandEvents_ExecutedEventHandler handler)
        {
            // Locks on the provider instance so that concurrent add, remove and Dispose calls see
            // the connection point and sink list in a consistent state.
            Monitor.Enter(this);
            try
            {
                // Advise the listener if necessary.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                __CommandEvents_SinkHelper newSink = new __CommandEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // identifies this connection. If Advise throws, the sink is never added to the
                // list, and finally still releases the lock.
                m_ConnectionPoint.Advise(newSink, out cookie);
                // The cookie is kept on the sink because remove_Executed and Dispose need it for
                // Unadvise.
                newSink.m_dwCookie = cookie;
                newSink.m_ExecutedDelegate = handler;
                // The list is the provider's only record of advised sinks; remove and Dispose walk
                // it to find the cookies.
                m_aEventSinkHelpers.Add(newSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first sink whose Executed delegate equals handler. Delegate equality
        /// compares target and method, so a newly created delegate for the same instance method
        /// still matches. A handler that was never added, or a call when there are no sinks, does
        /// nothing.
        /// </summary>
        public void remove_Executed(__CommandEvents_ExecutedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means no connection is active, as before the first add or after the
                // last remove. Counting it as zero skips the loop.
                int eventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    __CommandEvents_SinkHelper eventSink;
                    eventSink = (__CommandEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // All three event kinds share one list, so sinks created for Stopped or
                    // Executing have a null Executed delegate and are skipped here.
                    if (eventSink.m_ExecutedDelegate != null && eventSink.m_ExecutedDelegate.Equals(handler) )
                    {
                        // The list entry is removed first, and then the COM connection is cut
                        // using the cookie saved at add time.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        // eventSinkCount was read before RemoveAt, so 1 means the list has just
                        // become empty. With two sinks, the first removal sees 2 and keeps the
                        // connection point. The second sees 1 and resets both fields, so the next
                        // add runs Init again.
                        if (eventSinkCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Returning here removes at most one sink per call and stops the loop
                        // before it indexes into the shortened list.
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Executed, but the new sink carries the handler in its Stopped field.
        /// </summary>
        public void add_Stopped(__CommandEvents_StoppedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Advise the listener if necessary.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                __CommandEvents_SinkHelper newSink = new __CommandEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_StoppedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_Executed for Stopped handlers. The first sink whose Stopped delegate
        /// equals handler is unadvised, and if it was the only sink of any kind, the connection
        /// point is dropped.
        /// </summary>
        public void remove_Stopped(__CommandEvents_StoppedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    __CommandEvents_SinkHelper eventSink;
                    eventSink = (__CommandEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSink.m_StoppedDelegate != null && eventSink.m_StoppedDelegate.Equals(handler) )
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as add_Executed, storing the handler as the new sink's Executing delegate.
        /// </summary>
        public void add_Executing(__CommandEvents_ExecutingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Advise the listener if necessary.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                __CommandEvents_SinkHelper newSink = new __CommandEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ExecutingDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_Executed for Executing handlers, matching on the sink's Executing
        /// delegate only.
        /// </summary>
        public void remove_Executing(__CommandEvents_ExecutingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    __CommandEvents_SinkHelper eventSink;
                    eventSink = (__CommandEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSink.m_ExecutingDelegate != null && eventSink.m_ExecutingDelegate.Equals(handler) )
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container and makes no COM connection until the first add. The cast throws
        /// InvalidCastException if the object does not implement UCOMIConnectionPointContainer.
        /// </summary>
        public __CommandEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every remaining sink and resets the provider. A second call, or a call on a
        /// provider that never had a handler, does nothing because the connection point is null. A
        /// later add would run Init and connect again.
        /// </summary>
        public void Dispose()
        {
            // Unadvise all event sinks and clear all internal lists managing the connections.
            Monitor.Enter(this);
            try
            {
                // The connection point becomes non-null only in Init, which also creates the sink
                // list, so the list exists inside this branch.
                if (m_ConnectionPoint != null)
                {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < eventSinkCount; index++)
                    {
                        __CommandEvents_SinkHelper eventSink = (__CommandEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Each sink is disconnected with its own cookie; the list is then dropped
                        // together with the connection point instead of being emptied item by
                        // item.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Runs after the lock is released and tells the runtime not to call a finalizer for
            // this object.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Relays __NavAccMapEvents calls to a delegate. It follows the same one-handler-per-sink use
    /// and has no class interface, like the command sink above.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed class __NavAccMapEvents_SinkHelper : __NavAccMapEvents
    {
        // Remember the delegate to invoke for this sink.
        public __NavAccMapEvents_RemovedEventHandler m_RemovedDelegate;

        // Remember the delegate to invoke for this sink.
        public __NavAccMapEvents_AddedEventHandler m_AddedDelegate;

        // Cookie value for this sink when it was advised to the connection point.
        public int m_dwCookie;

        /// <summary>
        /// Passes the INavAcc argument straight through and returns nothing to the caller. Without
        /// a Removed delegate, the call is ignored.
        /// </summary>
        public void Removed(INavAcc primaryModel)
        {
            if (m_RemovedDelegate != null)
            {
                m_RemovedDelegate(primaryModel);
                return;
            }
        }

        /// <summary>
        /// Same forwarding for the Added notification, handing secondaryModel to the delegate if
        /// one is set.
        /// </summary>
        public void Added(INavAcc secondaryModel)
        {
            if (m_AddedDelegate != null)
            {
                m_AddedDelegate(secondaryModel);
                return;
            }
        }

        /// <summary>
        /// The sink starts unattached with cookie 0 until __NavAccMapEvents_EventProvider advises
        /// it and stores one handler.
        /// </summary>
        internal __NavAccMapEvents_SinkHelper()
        {
            m_dwCookie = 0;

            m_RemovedDelegate = null;

            m_AddedDelegate = null;
        }
    }

    /// <summary>
    /// Provides add and remove for the Removed and Added events behind __NavAccMapEvents_Event. It
    /// follows the command provider's rules: lazy lookup, one sink per handler, a cookie list, and
    /// a reset when the last sink is removed.
    /// </summary>
    internal sealed class __NavAccMapEvents_EventProvider : __NavAccMapEvents_Event, System.IDisposable
    {
        // Connection point container object for this connection.
        UCOMIConnectionPointContainer m_ConnectionPointContainer;

        // ArrayList to store cookie value for each advise so that any listeners
        // can clean up when unadvised.
        ArrayList m_aEventSinkHelpers;

        // Connection point for the navigation map event connections.
        UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the command provider's Init, but for the interface ID built below, again
        /// with a fresh empty sink list. An add method runs it under the lock whenever the
        /// connection point is null.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tempConnectionPoint = null;
            // Interface ID in byte-array form for the navigation map event connection point.
            Guid tempGuid = new Guid(new byte[] {0xEC, 0x2B, 0xDC, 0x1F, 0x75, 0x73, 0xE1, 0x4C, 0x85, 0x81, 0xD9, 0x54, 0xAC, 0x7A, 0x92, 0xD9});
            m_ConnectionPointContainer.FindConnectionPoint( ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (UCOMIConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates and advises a separate sink that holds handler as its Removed delegate, saving
        /// the cookie on the sink for a later Unadvise.
        /// </summary>
        public void add_Removed(__NavAccMapEvents_RemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Advise the listener if necessary.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                __NavAccMapEvents_SinkHelper newSink = new __NavAccMapEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_RemovedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose Removed delegate equals handler, removes it from the list and
        /// unadvises its cookie. When the count read before removal is 1, the connection point and
        /// list become null, so the next add looks up the connection point again.
        /// </summary>
        public void remove_Removed(__NavAccMapEvents_RemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    __NavAccMapEvents_SinkHelper eventSink;
                    eventSink = (__NavAccMapEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSink.m_RemovedDelegate != null && eventSink.m_RemovedDelegate.Equals(handler) )
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as add_Removed, but stores handler as the new sink's Added delegate.
        /// </summary>
        public void add_Added(__NavAccMapEvents_AddedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Advise the listener if necessary.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                __NavAccMapEvents_SinkHelper newSink = new __NavAccMapEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_AddedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as remove_Removed, but matches on the Added delegate; sinks made for Removed have a
        /// null Added delegate and never match.
        /// </summary>
        public void remove_Added(__NavAccMapEvents_AddedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    __NavAccMapEvents_SinkHelper eventSink;
                    eventSink = (__NavAccMapEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSink.m_AddedDelegate != null && eventSink.m_AddedDelegate.Equals(handler) )
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container only and waits for the first add to look up the connection point.
        /// The cast throws InvalidCastException for an object without
        /// UCOMIConnectionPointContainer.
        /// </summary>
        public __NavAccMapEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises each sink still in the list by its cookie, then nulls the connection point and
        /// list. A second call finds a null connection point and does nothing.
        /// </summary>
        public void Dispose()
        {
            // Unadvise all event sinks and clear all internal lists managing the connections.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < eventSinkCount; index++)
                    {
                        __NavAccMapEvents_SinkHelper eventSink = (__NavAccMapEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Relays calls on the __EngineEvents interface to nine delegate fields, one per event, and
    /// invokes only the one that is set. Every ref argument is passed through, so the values the
    /// handler leaves in them return to the COM caller.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed class __EngineEvents_SinkHelper : __EngineEvents
    {
        // Remember the delegate to invoke for this sink.
        public __EngineEvents_SortingEventHandler m_SortingDelegate;

        // Remember the delegate to invoke for this sink.
        public __EngineEvents_SynchronizedEventHandler m_SynchronizedDelegate;

        // Remember the delegate to invoke for this sink.
        public __EngineEvents_SynchronizedChildrenEventHandler m_SynchronizedChildrenDelegate;

        // Remember the delegate to invoke for this sink.
        public __EngineEvents_SynchronizingChildrenEventHandler m_SynchronizingChildrenDelegate;

        // Remember the delegate to invoke for this sink.
        public __EngineEvents_SynchronizedReferencesEventHandler m_SynchronizedReferencesDelegate;

        // Remember the delegate to invoke for this sink.
        public __EngineEvents_SynchronizingReferencesEventHandler m_SynchronizingReferencesDelegate;

        // Remember the delegate to invoke for this sink.
        public __EngineEvents_SynchronizingEventHandler m_SynchronizingDelegate;

        // Remember the delegate to invoke for this sink.
        public __EngineEvents_RefiningModeEventHandler m_RefiningModeDelegate;

        // Remember the delegate to invoke for this sink.
        public __EngineEvents_GettingEngineEventHandler m_GettingEngineDelegate;

        // Cookie value for this sink when it was advised to the connection point.
        public int m_dwCookie;

        /// <summary>
        /// Both arguments are passed by reference, so the handler may replace the pairsNotSynced
        /// collection or change eventValue, and the caller receives those values.
        /// </summary>
        public void Sorting(ref ISyncPairs pairsNotSynced, ref int eventValue)
        {
            if (m_SortingDelegate != null)
            {
                m_SortingDelegate(ref pairsNotSynced, ref eventValue);
                return;
            }
        }

        /// <summary>
        /// syncPair and isComplete are passed by value, while eventValue and status are by
        /// reference and carry the handler's changes back.
        /// </summary>
        public void Synchronized(ISyncPair syncPair, bool isComplete, ref int eventValue, ref rteSyncStatus status)
        {
            if (m_SynchronizedDelegate != null)
            {
                m_SynchronizedDelegate(syncPair, isComplete, ref eventValue, ref status);
                return;
            }
        }

        /// <summary>
        /// Only eventValue is passed by reference here, so it is the one value the handler can
        /// return to the caller.
        /// </summary>
        public void SynchronizedChildren(ISyncPair syncPair, ref int eventValue)
        {
            if (m_SynchronizedChildrenDelegate != null)
            {
                m_SynchronizedChildrenDelegate(syncPair, ref eventValue);
                return;
            }
        }

        /// <summary>
        /// eventValue and status are both by reference, so the handler can set them before children
        /// are processed.
        /// </summary>
        public void SynchronizingChildren(ISyncPair syncPair, ref int eventValue, ref rteSyncStatus status)
        {
            if (m_SynchronizingChildrenDelegate != null)
            {
                m_SynchronizingChildrenDelegate(syncPair, ref eventValue, ref status);
                return;
            }
        }

        /// <summary>
        /// Forwards syncPair by value and eventValue by reference; nothing happens without a
        /// delegate.
        /// </summary>
        public void SynchronizedReferences(ISyncPair syncPair, ref int eventValue)
        {
            if (m_SynchronizedReferencesDelegate != null)
            {
                m_SynchronizedReferencesDelegate(syncPair, ref eventValue);
                return;
            }
        }

        /// <summary>
        /// Same shape as SynchronizingChildren, forwarding to the references delegate with
        /// eventValue and status by reference.
        /// </summary>
        public void SynchronizingReferences(ISyncPair syncPair, ref int eventValue, ref rteSyncStatus status)
        {
            if (m_SynchronizingReferencesDelegate != null)
            {
                m_SynchronizingReferencesDelegate(syncPair, ref eventValue, ref status);
                return;
            }
        }

        /// <summary>
        /// Passes syncPair and isComplete by value and eventValue by reference to the Synchronizing
        /// delegate.
        /// </summary>
        public void Synchronizing(ISyncPair syncPair, bool isComplete, ref int eventValue)
        {
            if (m_SynchronizingDelegate != null)
            {
                m_SynchronizingDelegate(syncPair, isComplete, ref eventValue);
                return;
            }
        }

        /// <summary>
        /// refine is passed by reference, so the handler's choice reaches the caller along with
        /// eventValue. With no delegate set, both keep the values the caller supplied.
        /// </summary>
        public void RefiningMode(ISyncPair syncPair, ref int eventValue, ref bool refine)
        {
            if (m_RefiningModeDelegate != null)
            {
                m_RefiningModeDelegate(syncPair, ref eventValue, ref refine);
                return;
            }
        }

        /// <summary>
        /// The handler can supply or replace the IEngine through the ref Engine parameter.
        /// eventValue and reserved are also by reference and come back unchanged when no delegate
        /// is attached.
        /// </summary>
        public void GettingEngine(ISyncPair syncPair, ref IEngine Engine, ref int eventValue, ref bool reserved)
        {
            if (m_GettingEngineDelegate != null)
            {
                m_GettingEngineDelegate(syncPair, ref Engine, ref eventValue, ref reserved);
                return;
            }
        }

        /// <summary>
        /// Starts with cookie 0 and all nine delegates null, so every method returns without effect
        /// until a handler is stored in its field.
        /// </summary>
        internal __EngineEvents_SinkHelper()
        {
            m_dwCookie = 0;

            m_SortingDelegate = null;

            m_SynchronizedDelegate = null;

            m_SynchronizedChildrenDelegate = null;

            m_SynchronizingChildrenDelegate = null;

            m_SynchronizedReferencesDelegate = null;

            m_SynchronizingReferencesDelegate = null;

            m_SynchronizingDelegate = null;

            m_RefiningModeDelegate = null;

            m_GettingEngineDelegate = null;
        }
    }
}
