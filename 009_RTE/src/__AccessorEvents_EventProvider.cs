/*
 * Lets .NET code subscribe handlers to a COM object's accessor events through the connection-point
 * protocol, with one sink object per handler. The constructor only stores the connection-point
 * container. The first add_ call runs Init, which finds the connection point and starts the sink
 * list. Each add_ then creates a __AccessorEvents_SinkHelper, advises it, keeps the returned
 * cookie and stores the handler in that event's field. Each remove_ unadvises the first sink whose
 * field for that event equals the handler, and resets the connection when the last sink goes.
 * Dispose unadvises whatever remains, and add, remove and teardown all lock this instance.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Threading;

    internal sealed partial class __AccessorEvents_EventProvider : __AccessorEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look the connection point up
        /// again after a teardown has nulled it.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks in subscription order, one per add_ call. It is null until the first add_ and
        /// again after the last remove_ or Dispose, which is why every remove_ checks it for null
        /// before reading Count.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no live subscription. The add_ methods test it to decide whether Init must
        /// run first, and Finalize tests it to skip teardown.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface named by the 16-byte interface ID
        /// below and starts a new, empty sink list. It runs under the caller's lock and only while
        /// m_ConnectionPoint is null, so it never replaces a list that still holds advised sinks.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 
            0x4c, 0xa3, 0x8a, 0x2b, 10, 0x48, 0x88, 0x42, 0xb7, 0xa8, 110, 0xc7, 0x44, 20, 0xf8, 0x15
         });
            // If this call throws, Init exits before the list is created and m_ConnectionPoint
            // stays null, so the next add_ call tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            // Every Advise and Unadvise in this class goes through the connection point stored
            // here.
            this.m_ConnectionPoint = (UCOMIConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes Handler to WroteProperties. Each call advises a separate sink, so adding the
        /// same handler twice gives two sinks, and the handler runs twice per event until both are
        /// removed.
        /// </summary>
        public void add_WroteProperties(__AccessorEvents_WrotePropertiesEventHandler Handler)
        {
            // Takes the monitor on this instance, the same one that lock(this) in Finalize uses,
            // so adds, removes and teardown never interleave on the shared list and connection
            // point.
            Monitor.Enter(this);
            try
            {
                // The first subscription needs the connection point found, and so does the first
                // one after the list was emptied by a remove_ or by Dispose.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Only this event's delegate field is set below and the other nine stay null, so
                // this sink ignores every other event the source sends it.
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the sink to the COM source and returns a cookie that identifies
                // this one subscription. If it throws, the sink is never added to the list and the
                // finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // Kept on the sink because remove_WroteProperties and Finalize need it to Unadvise
                // exactly this subscription.
                helper.m_dwCookie = pdwCookie;
                // Set after Advise, so a call that reaches the sink before this line finds the
                // field null and does nothing.
                helper.m_WrotePropertiesDelegate = Handler;
                // Appended last, so list order is subscription order and a remove_ scan finds the
                // earliest matching sink first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one WroteProperties handler by unadvising and dropping the first sink whose
        /// WroteProperties delegate equals Handler. A handler that was never added, or a null
        /// Handler, matches nothing, and the call returns without effect.
        /// </summary>
        public void remove_WroteProperties(__AccessorEvents_WrotePropertiesEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Count is read once before the loop. A null list, meaning nothing is subscribed
                // or teardown already ran, gives 0 and skips the loop.
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same method on the same object still matches. Sinks made for other events
                    // have this field null and are skipped.
                    if ((helper.m_WrotePropertiesDelegate != null) && helper.m_WrotePropertiesDelegate.Equals(Handler))
                    {
                        // The sink leaves the list before Unadvise, and the loop breaks right
                        // after, so the stale index and count are never used again.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before RemoveAt, so count <= 1 means the list is now
                        // empty. Example: with two handlers added, removing one sees count 2 and
                        // keeps the connection, while removing the other sees count 1 and clears
                        // both fields, so the next add_ runs Init again.
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to ReadProperties with the same steps as add_WroteProperties: lazy
        /// Init, one new sink advised, cookie kept, sink appended.
        /// </summary>
        public void add_ReadProperties(__AccessorEvents_ReadPropertiesEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The sink forwards ReadProperties calls to this delegate, passing
                // ReturnCode_RESERVED and SyncMode by ref so the handler can change them.
                helper.m_ReadPropertiesDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose ReadProperties delegate equals Handler, so a handler
        /// added twice needs two calls.
        /// </summary>
        public void remove_ReadProperties(__AccessorEvents_ReadPropertiesEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Only this event's field is compared, so a sink subscribed to another event
                    // is never taken out here.
                    if ((helper.m_ReadPropertiesDelegate != null) && helper.m_ReadPropertiesDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The last sink is gone, so the connection point and list are cleared and
                        // the next add_ of any event runs Init.
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to WritingProperties and gives it a sink of its own, advised with the
        /// source under the lock.
        /// </summary>
        public void add_WritingProperties(__AccessorEvents_WritingPropertiesEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The sink passes OKToContinue to this delegate by ref, so the handler can change
                // that flag for the caller.
                helper.m_WritingPropertiesDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one WritingProperties handler, matched by delegate equality against each
        /// sink's WritingProperties field in subscription order.
        /// </summary>
        public void remove_WritingProperties(__AccessorEvents_WritingPropertiesEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_WritingPropertiesDelegate != null) && helper.m_WritingPropertiesDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count was taken before RemoveAt, so 1 here means the list just became
                        // empty.
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to ReadingProperties. If the connection was reset by an earlier
        /// removal or by Dispose, Init runs again first.
        /// </summary>
        public void add_ReadingProperties(__AccessorEvents_ReadingPropertiesEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Stored after Advise, as in every add_, so the sink forwards ReadingProperties
                // only once this field is set.
                helper.m_ReadingPropertiesDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one ReadingProperties handler. With nothing subscribed, the null list gives
        /// a count of 0 and nothing happens.
        /// </summary>
        public void remove_ReadingProperties(__AccessorEvents_ReadingPropertiesEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_ReadingPropertiesDelegate != null) && helper.m_ReadingPropertiesDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to PuttingCodeGUID, which the sink forwards with the code GUID string
        /// passed by value.
        /// </summary>
        public void add_PuttingCodeGUID(__AccessorEvents_PuttingCodeGUIDEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Each sink gets its own cookie from Advise, so removing this handler later ends
                // only this subscription.
                helper.m_PuttingCodeGUIDDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest PuttingCodeGUID sink whose delegate equals Handler, and leaves
        /// other sinks for the same handler in place.
        /// </summary>
        public void remove_PuttingCodeGUID(__AccessorEvents_PuttingCodeGUIDEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_PuttingCodeGUIDDelegate != null) && helper.m_PuttingCodeGUIDDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to GettingCodeGUID, whose handler gets the CodeGUID string by ref and
        /// can replace it.
        /// </summary>
        public void add_GettingCodeGUID(__AccessorEvents_GettingCodeGUIDEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The sink forwards GettingCodeGUID only through this field; the other nine fields
                // stay null.
                helper.m_GettingCodeGUIDDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one GettingCodeGUID handler, following the same match, RemoveAt, Unadvise
        /// and reset steps as the other remove_ methods.
        /// </summary>
        public void remove_GettingCodeGUID(__AccessorEvents_GettingCodeGUIDEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GettingCodeGUIDDelegate != null) && helper.m_GettingCodeGUIDDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to GettingKind with its own advised sink.
        /// </summary>
        public void add_GettingKind(__AccessorEvents_GettingKindEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GettingKindDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first GettingKind sink whose delegate equals Handler.
        /// </summary>
        public void remove_GettingKind(__AccessorEvents_GettingKindEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GettingKindDelegate != null) && helper.m_GettingKindDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Clearing both fields here is what lets Finalize return at once when
                        // nothing is subscribed.
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to GettingSignature. The handler can set the Signature string and
        /// OKToContinue through the sink's ref parameters.
        /// </summary>
        public void add_GettingSignature(__AccessorEvents_GettingSignatureEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GettingSignatureDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one GettingSignature handler. A match ends the scan after a single removal.
        /// </summary>
        public void remove_GettingSignature(__AccessorEvents_GettingSignatureEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GettingSignatureDelegate != null) && helper.m_GettingSignatureDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to GettingRawImage with its own sink and cookie.
        /// </summary>
        public void add_GettingRawImage(__AccessorEvents_GettingRawImageEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GettingRawImageDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first GettingRawImage sink whose delegate equals Handler.
        /// </summary>
        public void remove_GettingRawImage(__AccessorEvents_GettingRawImageEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GettingRawImageDelegate != null) && helper.m_GettingRawImageDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes Handler to GettingName, the last of the ten events this provider manages.
        /// </summary>
        public void add_GettingName(__AccessorEvents_GettingNameEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AccessorEvents_SinkHelper helper = new __AccessorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GettingNameDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one GettingName handler in the same way as the other nine remove_ methods.
        /// </summary>
        public void remove_GettingName(__AccessorEvents_GettingNameEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AccessorEvents_SinkHelper helper = (__AccessorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GettingNameDelegate != null) && helper.m_GettingNameDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            // A later add_ of any event starts over from Init with the stored
                            // container.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the source as a connection-point container; the connection point is looked
        /// up when the first handler is added. An object that does not implement
        /// UCOMIConnectionPointContainer makes this cast throw, while a null one is accepted and
        /// fails only when Init calls FindConnectionPoint.
        /// </summary>
        public __AccessorEvents_EventProvider(object RhsConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) RhsConnectionPointContainer;
        }

        /// <summary>
        /// Unadvises every remaining sink through Finalize, then tells the garbage collector not to
        /// finalize this object. A second call does nothing because Finalize returns once the
        /// connection point is null, and a later add_ would start a new subscription from the
        /// stored container.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
namespace RTE
{
	internal sealed partial class __AccessorEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// Same monitor as the Monitor.Enter(this) calls in the add_ and remove_ methods.
			lock(this)
			{
				// Reached when nothing is advised: no handler was ever added, the last one was
				// removed, or Dispose already ran.
				if(m_ConnectionPoint==null) return;
				// Each sink's saved cookie ends its subscription, and the list is only read, not
				// changed, while it is walked.
				foreach(__AccessorEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				// With both fields cleared, the next add_ runs Init again against the stored
				// container.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
