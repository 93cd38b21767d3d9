/*
 * Connects .NET handlers for the Finding, GettingPath and GettingAdaptor events to a COM source
 * through its connection point. It works like the accessor event provider: Init runs lazily, each
 * add_ call advises one __AdaptorEvents_SinkHelper and keeps its cookie, and each remove_ drops
 * the first matching sink. The connection resets when the list empties, and every method,
 * including the teardown Dispose runs, locks this instance.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Threading;

    internal sealed partial class __AdaptorEvents_EventProvider : __AdaptorEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor and kept, so the connection point can be found again after a
        /// reset.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per add_ call in subscription order, or null while nothing is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the adaptor event interface named by the 16-byte ID and
        /// starts an empty sink list. It is called only under the lock, while m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 
            0x86, 0xd4, 0xd6, 0x8d, 0x70, 15, 0x56, 0x4b, 0x98, 0x88, 0x54, 130, 0x48, 0x63, 0x16, 0x40
         });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (UCOMIConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes Handler to Finding. Each call advises a separate sink, so a handler added
        /// twice runs twice per event.
        /// </summary>
        public void add_Finding(__AdaptorEvents_FindingEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AdaptorEvents_SinkHelper helper = new __AdaptorEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie returned here is the only way to end this subscription later.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_FindingDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises and drops the first sink whose Finding delegate equals Handler. It does
        /// nothing if there is no match or nothing is subscribed.
        /// </summary>
        public void remove_Finding(__AdaptorEvents_FindingEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AdaptorEvents_SinkHelper helper = (__AdaptorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_FindingDelegate != null) && helper.m_FindingDelegate.Equals(Handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before RemoveAt, so 1 means the list is now empty and
                        // the next add_ runs Init again.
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
        /// Subscribes Handler to GettingPath, which can return an ItemPath through the sink's ref
        /// parameter.
        /// </summary>
        public void add_GettingPath(__AdaptorEvents_GettingPathEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AdaptorEvents_SinkHelper helper = new __AdaptorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GettingPathDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one GettingPath sink; sinks made for the other two events have this field null
        /// and never match.
        /// </summary>
        public void remove_GettingPath(__AdaptorEvents_GettingPathEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AdaptorEvents_SinkHelper helper = (__AdaptorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GettingPathDelegate != null) && helper.m_GettingPathDelegate.Equals(Handler))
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
        /// Subscribes Handler to GettingAdaptor with its own advised sink.
        /// </summary>
        public void add_GettingAdaptor(__AdaptorEvents_GettingAdaptorEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __AdaptorEvents_SinkHelper helper = new __AdaptorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GettingAdaptorDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first GettingAdaptor sink whose delegate equals Handler.
        /// </summary>
        public void remove_GettingAdaptor(__AdaptorEvents_GettingAdaptorEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __AdaptorEvents_SinkHelper helper = (__AdaptorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GettingAdaptorDelegate != null) && helper.m_GettingAdaptorDelegate.Equals(Handler))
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
        /// Stores the source as a connection-point container and defers the lookup to the first
        /// add_ call; an object that does not implement the interface makes the cast throw.
        /// </summary>
        public __AdaptorEvents_EventProvider(object RhsConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) RhsConnectionPointContainer;
        }

        /// <summary>
        /// Unadvises all remaining sinks, then suppresses finalization; repeating the call does
        /// nothing.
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
	internal sealed partial class __AdaptorEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// Same monitor as Monitor.Enter(this) in the add_ and remove_ methods.
			lock(this)
			{
				if(m_ConnectionPoint==null) return;
				// Each remaining sink is unadvised by its own cookie.
				foreach(__AdaptorEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
