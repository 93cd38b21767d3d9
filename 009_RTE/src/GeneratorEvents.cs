/*
 * Exposes a COM source object's connection-point events as .NET add/remove pairs:
 * __GeneratorEvents_Event declares one pair per event, and __GeneratorEvents_EventProvider
 * implements them over the connection-point container given to its constructor. Each add_ call
 * looks up the connection point on first use, advises a new __GeneratorEvents_SinkHelper carrying
 * the handler, and keeps that helper, with its cookie, in a list shared by all events. Each
 * remove_ call unadvises the first helper holding an equal delegate for its event, and releases
 * the connection point and the list when that helper was the last one. Dispose unadvises whatever
 * helpers remain, and every add, remove and Dispose step runs under a lock on the provider
 * instance.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    

    #region '__GeneratorEvents class'

    /// <summary>
    /// Interface exposed to COM as a dispatch interface; each event appears as an add_/remove_ pair
    /// taking the same handler type, so a subscriber must pass the identical delegate to remove_
    /// that it passed to add_.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(0x2)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("A0929E81-42CB-41AA-8DB1-43E2E0A2041C")]
    public interface __GeneratorEvents_Event
    {
        /// <summary>
        /// The provider below implements every pair with the same pattern, differing only in which
        /// delegate field of the sink helper is set or compared.
        /// </summary>
        void add_FoundConflict(__GeneratorEvents_FoundConflictEventHandler handler);
        void remove_FoundConflict(__GeneratorEvents_FoundConflictEventHandler handler);
        void add_UpdatedModel(__GeneratorEvents_UpdatedModelEventHandler handler);
        void remove_UpdatedModel(__GeneratorEvents_UpdatedModelEventHandler handler);
        void add_UpdatedCode(__GeneratorEvents_UpdatedCodeEventHandler handler);
        void remove_UpdatedCode(__GeneratorEvents_UpdatedCodeEventHandler handler);
        void add_Merged(__GeneratorEvents_MergedEventHandler handler);
        void remove_Merged(__GeneratorEvents_MergedEventHandler handler);
        void add_DidCustom(__GeneratorEvents_DidCustomEventHandler handler);
        void remove_DidCustom(__GeneratorEvents_DidCustomEventHandler handler);
        void add_UpdatingModel(__GeneratorEvents_UpdatingModelEventHandler handler);
        void remove_UpdatingModel(__GeneratorEvents_UpdatingModelEventHandler handler);
        void add_UpdatingCode(__GeneratorEvents_UpdatingCodeEventHandler handler);
        void remove_UpdatingCode(__GeneratorEvents_UpdatingCodeEventHandler handler);
        void add_Merging(__GeneratorEvents_MergingEventHandler handler);
        void remove_Merging(__GeneratorEvents_MergingEventHandler handler);
        void add_DoingCustom(__GeneratorEvents_DoingCustomEventHandler handler);
        void remove_DoingCustom(__GeneratorEvents_DoingCustomEventHandler handler);
        void add_GettingGenerator(__GeneratorEvents_GettingGeneratorEventHandler handler);
        void remove_GettingGenerator(__GeneratorEvents_GettingGeneratorEventHandler handler);
    }

    #endregion

    #region '__GeneratorEvents_EventProvider class'

    // EventProvider implementation for sink COM event interface
    internal sealed class __GeneratorEvents_EventProvider : __GeneratorEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container cast from the constructor argument; it is used only by Init to find the
        /// connection point, so it is needed again every time the connection has been released and
        /// a new add_ arrives.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add_ call, across all events together; null before the
        /// first add_, after the last helper is removed and after Dispose, and its Count decides
        /// when the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection exists yet or it has been released; add_ methods test it to
        /// decide whether Init must run, and Dispose tests it to decide whether anything needs
        /// unadvising.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface id and starts an empty helper
        /// list. Only add_ methods call it, under the lock and only while m_ConnectionPoint is
        /// null. If FindConnectionPoint throws, neither field is assigned, so m_ConnectionPoint
        /// stays null and the next add_ call simply tries again.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp = null;
            // The sixteen bytes form the interface id handed to FindConnectionPoint; it has to
            // match the id under which the source object offers its outgoing event interface,
            // otherwise no connection point is returned.
            Guid tmp2 = new System.Guid(new byte[] { 201, 234, 70, 79, 204, 34, 201, 76, 172, 204, 95, 40, 58, 8, 132, 26 });

            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = ((UCOMIConnectionPoint)(tmp));
            // Replacing the list here never discards live helpers, because the list is only nulled
            // together with the connection point, and Init only runs when the connection point is
            // null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler: takes the lock, connects if needed, advises a fresh helper and
        /// records it. Every call makes its own Advise, so adding the same handler twice yields two
        /// helpers with two cookies, and the handler runs twice per event until it has been removed
        /// twice.
        /// </summary>
        public void add_FoundConflict(__GeneratorEvents_FoundConflictEventHandler handler)
        {
            // Locking this instance serializes all add_, remove_ and Dispose calls, so the lazy
            // Init, the list and the connection point never change under another thread's loop.
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                // Advise registers the helper with the source object and returns the cookie that
                // identifies this registration; if Advise throws, the helper is never added to the
                // list, so no cookie is kept that was not issued.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is stored on the helper because remove_ and Dispose need it to
                // Unadvise exactly this registration.
                helper.m_dwCookie = cookie;
                helper.m_FoundConflictDelegate = handler;
                // Only helpers in this list can be found again; the list is the sole record of
                // which registrations this provider owns.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one handler: scans the list from the start and unadvises the first helper
        /// whose FoundConflict delegate equals the argument. Helpers added through other events
        /// have a null delegate in this field and are skipped, so a handler of the same type
        /// registered for another event is never removed by mistake.
        /// </summary>
        public void remove_FoundConflict(__GeneratorEvents_FoundConflictEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                // With no list (nothing added yet, or everything already removed or disposed)
                // count is 0, and the call does nothing.
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equality is the delegate's Equals, so a separately created delegate for
                        // the same method and target matches too; a null handler matches nothing
                        // because only non-null fields are compared.
                        if (((helper.m_FoundConflictDelegate != null) 
                                    && helper.m_FoundConflictDelegate.Equals(handler)))
                        {
                            // Each matching branch breaks right after RemoveAt, so the shifted
                            // indexes and the now-stale count are never used again.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the list size before removal and includes helpers of every
                            // event; above 1 means other helpers remain, so the connection stays.
                            // Example: one FoundConflict and two Merged helpers give count 3, and
                            // two helpers remain connected.
                            if ((count > 1))
                            {
                                break;
                            }
                            // count was 1, so the list is now empty; both fields are cleared
                            // together so that the next add_ of any event runs Init and gets a
                            // fresh connection point and list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // No match at this index; if the loop ends without a match, the handler
                        // was not registered for this event and the call returns with nothing
                        // changed.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps, storing the handler in the UpdatedModel field. Trace for a first
        /// call: m_ConnectionPoint is null, Init finds the connection point and makes an empty
        /// list, Advise returns a cookie, and the list ends with one helper.
        /// </summary>
        public void add_UpdatedModel(__GeneratorEvents_UpdatedModelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdatedModelDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same unsubscribe scan over UpdatedModel delegates. Trace with a single registered
        /// helper: count is 1, index 0 matches, RemoveAt empties the list, Unadvise releases the
        /// cookie, and since count is not above 1, the connection point and list are set to null.
        /// </summary>
        public void remove_UpdatedModel(__GeneratorEvents_UpdatedModelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_UpdatedModelDelegate != null) 
                                    && helper.m_UpdatedModelDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps for UpdatedCode; only the UpdatedCode field is set on the new
        /// helper here.
        /// </summary>
        public void add_UpdatedCode(__GeneratorEvents_UpdatedCodeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdatedCodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan for UpdatedCode. If a handler was added twice, the first call removes only the
        /// earlier helper (count 2, so it breaks and keeps the connection), and a second call
        /// removes the other one and, if nothing else is registered, releases the connection.
        /// </summary>
        public void remove_UpdatedCode(__GeneratorEvents_UpdatedCodeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_UpdatedCodeDelegate != null) 
                                    && helper.m_UpdatedCodeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps for Merged; a call after Dispose or after the last removal runs
        /// Init again because m_ConnectionPoint is null at that point.
        /// </summary>
        public void add_Merged(__GeneratorEvents_MergedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MergedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan for Merged; only the first equal delegate is removed per call, in the order
        /// the handlers were added.
        /// </summary>
        public void remove_Merged(__GeneratorEvents_MergedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MergedDelegate != null) 
                                    && helper.m_MergedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps for DidCustom, with one separate Advise per call.
        /// </summary>
        public void add_DidCustom(__GeneratorEvents_DidCustomEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DidCustomDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan for DidCustom; a DidCustom helper is not released while helpers for any other
        /// event remain, since count covers the whole list.
        /// </summary>
        public void remove_DidCustom(__GeneratorEvents_DidCustomEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_DidCustomDelegate != null) 
                                    && helper.m_DidCustomDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps for UpdatingModel.
        /// </summary>
        public void add_UpdatingModel(__GeneratorEvents_UpdatingModelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdatingModelDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan for UpdatingModel; with an empty or null list the do-while body is skipped by
        /// the count check, so no index is read.
        /// </summary>
        public void remove_UpdatingModel(__GeneratorEvents_UpdatingModelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_UpdatingModelDelegate != null) 
                                    && helper.m_UpdatingModelDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps for UpdatingCode.
        /// </summary>
        public void add_UpdatingCode(__GeneratorEvents_UpdatingCodeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdatingCodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan for UpdatingCode; the connection point is cleared only in the branch where the
        /// matched helper was the last in the list.
        /// </summary>
        public void remove_UpdatingCode(__GeneratorEvents_UpdatingCodeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_UpdatingCodeDelegate != null) 
                                    && helper.m_UpdatingCodeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps for Merging.
        /// </summary>
        public void add_Merging(__GeneratorEvents_MergingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MergingDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan for Merging; removing a handler never touches helpers registered for other
        /// events, even when the same delegate was added to them.
        /// </summary>
        public void remove_Merging(__GeneratorEvents_MergingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MergingDelegate != null) 
                                    && helper.m_MergingDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps for DoingCustom.
        /// </summary>
        public void add_DoingCustom(__GeneratorEvents_DoingCustomEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DoingCustomDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan for DoingCustom, with the same last-helper release rule.
        /// </summary>
        public void remove_DoingCustom(__GeneratorEvents_DoingCustomEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_DoingCustomDelegate != null) 
                                    && helper.m_DoingCustomDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps for GettingGenerator; as with every add_, the lock is released in
        /// finally even when Init or Advise throws.
        /// </summary>
        public void add_GettingGenerator(__GeneratorEvents_GettingGeneratorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                RTE.__GeneratorEvents_SinkHelper helper = new RTE.__GeneratorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GettingGeneratorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan for GettingGenerator, with the same first-match and last-helper rules as the
        /// other remove_ methods.
        /// </summary>
        public void remove_GettingGenerator(__GeneratorEvents_GettingGeneratorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count))
                {
                    do
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_GettingGeneratorDelegate != null) 
                                    && helper.m_GettingGeneratorDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add_ call.
        /// An argument that does not implement the container interface fails here with a cast
        /// exception.
        /// </summary>
        public __GeneratorEvents_EventProvider(object cpc) : 
                base()
        {
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(cpc));
        }
        
        /// <summary>
        /// Unadvises every helper still in the list, drops the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            // Takes the same lock as add_ and remove_, so disposal cannot interleave with a
            // subscription in progress.
            System.Threading.Monitor.Enter(this);

            try
            {
                // When the connection point is null there is nothing advised (never subscribed,
                // all handlers removed, or already disposed), so a repeated Dispose does nothing
                // inside the lock.
                if ((this.m_ConnectionPoint != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        RTE.__GeneratorEvents_SinkHelper helper = ((RTE.__GeneratorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Each helper is unadvised with its own cookie; the helpers themselves are
                        // not changed, only dropped with the list below.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Clearing both fields leaves the provider in its initial state, so a later
                    // add_ would connect again through Init.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Runs after the lock is released and on every call, whether or not anything was
            // unadvised.
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
}
