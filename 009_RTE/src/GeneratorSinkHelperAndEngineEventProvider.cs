/*
 * Connects .NET delegates to an event source that reports through connection points. The generator
 * sink receives each notification and passes its arguments to the delegate field for that
 * notification, if one is set. The engine provider casts its constructor argument to a
 * connection-point container and finds the connection point on the first add. Each added handler
 * gets a fresh engine sink, which is advised; its cookie and the handler are stored in the sink,
 * and the sink is kept in a list. Removing a handler unadvises the first sink holding an equal
 * delegate, and removing the last sink resets the provider so the next add initializes again.
 */
namespace RTE {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using Microsoft.Win32;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being exposed to COM, so the source can
    /// reach this sink only through the __GeneratorEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class __GeneratorEvents_SinkHelper : RTE.__GeneratorEvents {
        
        /// <summary>
        /// Each delegate field is public and is filled in from outside. A field left null turns its
        /// notification into a no-op, and in that case every ref argument goes back to the source
        /// with the value it came in with.
        /// </summary>
        public RTE.__GeneratorEvents_FoundConflictEventHandler m_FoundConflictDelegate;
        
        /// <summary>
        /// Handlers for the past-tense notifications (UpdatedModel, UpdatedCode, Merged, DidCustom)
        /// all take the pair plus ref aPairToChange and ref aNewSyncStatus.
        /// </summary>
        public RTE.__GeneratorEvents_UpdatedModelEventHandler m_UpdatedModelDelegate;
        
        public RTE.__GeneratorEvents_UpdatedCodeEventHandler m_UpdatedCodeDelegate;
        
        public RTE.__GeneratorEvents_MergedEventHandler m_MergedDelegate;
        
        public RTE.__GeneratorEvents_DidCustomEventHandler m_DidCustomDelegate;
        
        /// <summary>
        /// Handlers for the in-progress notifications (UpdatingModel, UpdatingCode, Merging,
        /// DoingCustom) also take a ref aContinue flag, which the handler can overwrite before it
        /// returns to the source.
        /// </summary>
        public RTE.__GeneratorEvents_UpdatingModelEventHandler m_UpdatingModelDelegate;
        
        public RTE.__GeneratorEvents_UpdatingCodeEventHandler m_UpdatingCodeDelegate;
        
        public RTE.__GeneratorEvents_MergingEventHandler m_MergingDelegate;
        
        public RTE.__GeneratorEvents_DoingCustomEventHandler m_DoingCustomDelegate;
        
        /// <summary>
        /// This handler can put an IGenerator into the ref result argument. That value reaches the
        /// source only because the argument is passed on by reference.
        /// </summary>
        public RTE.__GeneratorEvents_GettingGeneratorEventHandler m_GettingGeneratorDelegate;
        
        /// <summary>
        /// Holds the registration cookie for this sink. It stays 0 here until some code assigns it,
        /// and a connection point needs the cookie to unadvise the sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Five of the eight arguments are passed by reference, so anything the handler assigns to
        /// aResults, aFileHierarchy, aPairToChange, aNewSyncStatus or aMergeOver goes back to the
        /// source. aMergedHierarchy and aRawHierarchy are passed by value. The handler cannot
        /// replace them but can still change the contents of the dictionaries they refer to.
        /// </summary>
        public void FoundConflict(RTE.ISyncPair aPair, ref RTE.IMergeResult aResults, Scripting.Dictionary aMergedHierarchy, ref Scripting.Dictionary aFileHierarchy, Scripting.Dictionary aRawHierarchy, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus, ref bool aMergeOver) {
            // Reading the field and invoking it are two separate steps. If another thread clears
            // the field between them, the call can still fail.
            if ((this.m_FoundConflictDelegate != null)) {
                this.m_FoundConflictDelegate(aPair, ref aResults, aMergedHierarchy, ref aFileHierarchy, aRawHierarchy, ref aPairToChange, ref aNewSyncStatus, ref aMergeOver);
            }
        }
        
        /// <summary>
        /// The pair goes in by value; aPairToChange and aNewSyncStatus go in by ref, so edits made
        /// by the handler reach the source unchanged. UpdatedCode, Merged and DidCustom below
        /// follow the same forwarding rule.
        /// </summary>
        public void UpdatedModel(RTE.ISyncPair aPair, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus) {
            if ((this.m_UpdatedModelDelegate != null)) {
                this.m_UpdatedModelDelegate(aPair, ref aPairToChange, ref aNewSyncStatus);
            }
        }
        
        public void UpdatedCode(RTE.ISyncPair aPair, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus) {
            if ((this.m_UpdatedCodeDelegate != null)) {
                this.m_UpdatedCodeDelegate(aPair, ref aPairToChange, ref aNewSyncStatus);
            }
        }
        
        public void Merged(RTE.ISyncPair aPair, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus) {
            if ((this.m_MergedDelegate != null)) {
                this.m_MergedDelegate(aPair, ref aPairToChange, ref aNewSyncStatus);
            }
        }
        
        public void DidCustom(RTE.ISyncPair aPair, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus) {
            if ((this.m_DidCustomDelegate != null)) {
                this.m_DidCustomDelegate(aPair, ref aPairToChange, ref aNewSyncStatus);
            }
        }
        
        /// <summary>
        /// The source sees aContinue exactly as the handler left it. With no handler set, the flag
        /// goes back as it arrived.
        /// </summary>
        public void UpdatingModel(RTE.ISyncPair aPair, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus, ref bool aContinue) {
            if ((this.m_UpdatingModelDelegate != null)) {
                this.m_UpdatingModelDelegate(aPair, ref aPairToChange, ref aNewSyncStatus, ref aContinue);
            }
        }
        
        public void UpdatingCode(RTE.ISyncPair aPair, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus, ref bool aContinue) {
            if ((this.m_UpdatingCodeDelegate != null)) {
                this.m_UpdatingCodeDelegate(aPair, ref aPairToChange, ref aNewSyncStatus, ref aContinue);
            }
        }
        
        public void Merging(RTE.ISyncPair aPair, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus, ref bool aContinue) {
            if ((this.m_MergingDelegate != null)) {
                this.m_MergingDelegate(aPair, ref aPairToChange, ref aNewSyncStatus, ref aContinue);
            }
        }
        
        public void DoingCustom(RTE.ISyncPair aPair, ref int aPairToChange, ref RTE.rteSyncStatus aNewSyncStatus, ref bool aContinue) {
            if ((this.m_DoingCustomDelegate != null)) {
                this.m_DoingCustomDelegate(aPair, ref aPairToChange, ref aNewSyncStatus, ref aContinue);
            }
        }
        
        /// <summary>
        /// Unlike the other forwarders, this one has no status argument. It carries a ref result
        /// that the handler can fill, alongside aPairToChange and aContinue.
        /// </summary>
        public void GettingGenerator(RTE.ISyncPair aPair, ref RTE.IGenerator result, ref int aPairToChange, ref bool aContinue) {
            if ((this.m_GettingGeneratorDelegate != null)) {
                this.m_GettingGeneratorDelegate(aPair, ref result, ref aPairToChange, ref aContinue);
            }
        }
        
        /// <summary>
        /// These assignments match the runtime defaults. The constructor is internal, so only code
        /// in this assembly can create a sink.
        /// </summary>
        internal __GeneratorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_FoundConflictDelegate = null;
            this.m_UpdatedModelDelegate = null;
            this.m_UpdatedCodeDelegate = null;
            this.m_MergedDelegate = null;
            this.m_DidCustomDelegate = null;
            this.m_UpdatingModelDelegate = null;
            this.m_UpdatingCodeDelegate = null;
            this.m_MergingDelegate = null;
            this.m_DoingCustomDelegate = null;
            this.m_GettingGeneratorDelegate = null;
        }
    }
    
    internal sealed partial class __EngineEvents_EventProvider : RTE.__EngineEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set only by the constructor and read only by Init. It is the object asked for the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per successful add, in the order of adding. It is null before the first add
        /// and again after the last sink is removed, so the remove methods test it before doing
        /// anything.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means "not initialized". Every add method checks this field, and the remove
        /// methods null it together with the sink list.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only while m_ConnectionPoint is null and the caller already holds the lock on this
        /// provider. That keeps two threads from initializing at once.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes. The resulting identifier names
            // the interface whose connection point is requested from the container.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        138,
                        139,
                        144,
                        43,
                        42,
                        11,
                        67,
                        76,
                        140,
                        148,
                        88,
                        74,
                        251,
                        15,
                        230,
                        196});
            // If the container fails this lookup, the exception leaves Init before any field
            // changes. m_ConnectionPoint stays null and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tmp);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(tmp));
            // A fresh list replaces any earlier one. This is harmless because Init only runs after
            // the remove methods have nulled both fields or before anything was added.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add method registers one handler for one engine event in the same way: lock,
        /// initialize if needed, create and advise a new sink, then record it.
        /// </summary>
        public void add_Sorting(RTE.__EngineEvents_SortingEventHandler aHandler) {
            // Locks on the provider instance itself, so all add and remove calls on this provider
            // run one at a time.
            System.Threading.Monitor.Enter(this);
            try {
                // Sets up the connection point lazily on the first subscription, and again after
                // everything was unsubscribed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink is made for every call, even for a handler already added. Adding the
                // same handler twice gives two sinks with two cookies, and that handler is then
                // called twice per event.
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                // Advise registers the sink with the source and returns a cookie. If Advise
                // throws, the sink is never added to the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                // The cookie is kept on the sink because Unadvise in the remove methods needs it
                // to identify this registration.
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_SortingDelegate = aHandler;
                // Recording the sink only after a successful Advise keeps the list limited to
                // sinks that the connection point actually knows.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                // Releases the lock even when Init or Advise throws, so a failed subscription does
                // not block later calls.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one registration per call: the first sink, in list order, whose Sorting
        /// delegate equals aHandler. A handler that was never added, or was already removed, causes
        /// no change.
        /// </summary>
        public void remove_Sorting(RTE.__EngineEvents_SortingEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing has been added since construction or the last removal
                // emptied the provider. There is nothing to unadvise.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // The count is taken once. This is safe because every path that calls RemoveAt
                // breaks out right away, so the index never runs past the shrunken list.
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test skips sinks that carry no Sorting handler. Equals compares
                        // delegate target and method, so an equivalent delegate matches, not only
                        // the same instance.
                        if (((tmpSinkHelper.m_SortingDelegate != null) 
                                    && tmpSinkHelper.m_SortingDelegate.Equals(aHandler))) {
                            // The sink leaves the list before Unadvise is called. If Unadvise
                            // throws, the sink is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise with the stored cookie stops the source from calling this
                            // sink.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount is the size before removal. For example, with 3 sinks and a
                            // match at index 1, two sinks remain, so the connection point and list
                            // are kept.
                            if ((tmpCount > 1)) {
                                break;
                            }
                            // Reached only when tmpCount was 1, meaning the list is now empty.
                            // Nulling both fields makes the next add call Init again and makes
                            // later removes return early.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // If the loop ends without a match, aHandler was not registered for this
                        // event and the method returns silently.
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Sorting, but the handler goes into m_SynchronizedDelegate. Sinks for
        /// all engine events share one connection point and one list.
        /// </summary>
        public void add_Synchronized(RTE.__EngineEvents_SynchronizedEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                // Only the Synchronized field is set on this sink, so the matching remove method
                // is the only one that can find it.
                tmpSinkHelper.m_SynchronizedDelegate = aHandler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only sinks whose m_SynchronizedDelegate equals aHandler are candidates. A delegate of
        /// another event's handler type never compares equal, so other subscriptions stay.
        /// </summary>
        public void remove_Synchronized(RTE.__EngineEvents_SynchronizedEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_SynchronizedDelegate != null) 
                                    && tmpSinkHelper.m_SynchronizedDelegate.Equals(aHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: with one Sorting sink and one Synchronized sink, tmpCount
                            // is 2, so removing the Synchronized handler keeps the connection.
                            // Removing Sorting afterwards sees a count of 1 and resets both
                            // fields.
                            if ((tmpCount > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a SynchronizedChildren handler. If Init ran here, this becomes the first sink
        /// in a new list.
        /// </summary>
        public void add_SynchronizedChildren(RTE.__EngineEvents_SynchronizedChildrenEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                // The handler is assigned after Advise, and the sink is listed last, once the
                // cookie is known.
                tmpSinkHelper.m_SynchronizedChildrenDelegate = aHandler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches from index 0, so when the same handler was added twice, the earlier
        /// registration is removed first and the later one keeps receiving events.
        /// </summary>
        public void remove_SynchronizedChildren(RTE.__EngineEvents_SynchronizedChildrenEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_SynchronizedChildrenDelegate != null) 
                                    && tmpSinkHelper.m_SynchronizedChildrenDelegate.Equals(aHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise is called on the shared connection point. This works
                            // because every sink in the list was advised on that same point.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a SynchronizingChildren handler with the same lazy setup. A failure in Init or
        /// Advise adds nothing to the list.
        /// </summary>
        public void add_SynchronizingChildren(RTE.__EngineEvents_SynchronizingChildrenEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_SynchronizingChildrenDelegate = aHandler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Returns without effect when the provider was never subscribed to or was fully emptied,
        /// because the list is then null.
        /// </summary>
        public void remove_SynchronizingChildren(RTE.__EngineEvents_SynchronizingChildrenEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_SynchronizingChildrenDelegate != null) 
                                    && tmpSinkHelper.m_SynchronizingChildrenDelegate.Equals(aHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: two SynchronizingChildren registrations of one handler give
                            // tmpCount 2. The first remove drops index 0 and breaks here, and the
                            // second remove sees 1 and resets the provider.
                            if ((tmpCount > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a SynchronizedReferences handler. The lock is held across Advise, so the list
        /// order matches the order of successful registration.
        /// </summary>
        public void add_SynchronizedReferences(RTE.__EngineEvents_SynchronizedReferencesEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_SynchronizedReferencesDelegate = aHandler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the m_SynchronizedReferencesDelegate field is compared, so sinks made by
        /// add_SynchronizingReferences are passed over even for an equal handler.
        /// </summary>
        public void remove_SynchronizedReferences(RTE.__EngineEvents_SynchronizedReferencesEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_SynchronizedReferencesDelegate != null) 
                                    && tmpSinkHelper.m_SynchronizedReferencesDelegate.Equals(aHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a SynchronizingReferences handler with the same sequence: lazy Init, new sink,
        /// Advise, store cookie and handler, append.
        /// </summary>
        public void add_SynchronizingReferences(RTE.__EngineEvents_SynchronizingReferencesEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_SynchronizingReferencesDelegate = aHandler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one SynchronizingReferences registration at most. Call it once for each time the
        /// handler was added.
        /// </summary>
        public void remove_SynchronizingReferences(RTE.__EngineEvents_SynchronizingReferencesEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_SynchronizingReferencesDelegate != null) 
                                    && tmpSinkHelper.m_SynchronizingReferencesDelegate.Equals(aHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a Synchronizing handler. Every such call costs one Advise on the connection
        /// point.
        /// </summary>
        public void add_Synchronizing(RTE.__EngineEvents_SynchronizingEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_SynchronizingDelegate = aHandler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matching is by delegate equality on m_SynchronizingDelegate. A null aHandler matches
        /// nothing, because sinks with a null field are skipped and a set field does not equal
        /// null.
        /// </summary>
        public void remove_Synchronizing(RTE.__EngineEvents_SynchronizingEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_SynchronizingDelegate != null) 
                                    && tmpSinkHelper.m_SynchronizingDelegate.Equals(aHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a RefiningMode handler in its own new sink, next to any sinks already present
        /// for other events.
        /// </summary>
        public void add_RefiningMode(RTE.__EngineEvents_RefiningModeEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_RefiningModeDelegate = aHandler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first RefiningMode sink whose delegate equals aHandler and unadvises its
        /// cookie.
        /// </summary>
        public void remove_RefiningMode(RTE.__EngineEvents_RefiningModeEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_RefiningModeDelegate != null) 
                                    && tmpSinkHelper.m_RefiningModeDelegate.Equals(aHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1)) {
                                break;
                            }
                            // Clearing both fields here means a later add_* call re-runs the
                            // container lookup instead of reusing the old connection point.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a GettingEngine handler. Like the other add methods, it returns only after the
        /// sink has been advised and recorded.
        /// </summary>
        public void add_GettingEngine(RTE.__EngineEvents_GettingEngineEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RTE.__EngineEvents_SinkHelper tmpSinkHelper = new RTE.__EngineEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_GettingEngineDelegate = aHandler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one GettingEngine registration and resets the provider when that was the last
        /// sink of any event.
        /// </summary>
        public void remove_GettingEngine(RTE.__EngineEvents_GettingEngineEventHandler aHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int tmpCount = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < tmpCount)) {
                    do  {
                        RTE.__EngineEvents_SinkHelper tmpSinkHelper = ((RTE.__EngineEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_GettingEngineDelegate != null) 
                                    && tmpSinkHelper.m_GettingEngineDelegate.Equals(aHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < tmpCount));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException at once for an object that is not a
        /// connection-point container. A null argument passes the cast and fails later, when Init
        /// calls FindConnectionPoint.
        /// </summary>
        public __EngineEvents_EventProvider(object aContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(aContainer));
        }
        
        /// <summary>
        /// Finds the instance's non-public Finalize method by reflection and invokes it directly.
        /// It then calls SuppressFinalize so the garbage collector does not run finalization a
        /// second time.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
