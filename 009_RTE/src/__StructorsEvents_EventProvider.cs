/*
 * Connects a COM connection point to managed delegates for three events: each handler added gets
 * its own sink helper, advised with its own cookie. The connection point is looked up on the first
 * add and kept, together with the sink list, until the last sink is removed or Dispose runs; after
 * that, the next add looks it up again. Adds, removes and teardown all lock on the provider
 * instance, so the list, the cookies and the connection point change together.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class __StructorsEvents_EventProvider : __StructorsEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can run again after teardown.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per added handler, in add order. It is null before Init and after the
        /// last removal or teardown, and set whenever m_ConnectionPoint is.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;

            // These sixteen bytes form the IID that FindConnectionPoint uses to choose the
            // connection point.
            Guid referencedIID = new Guid(new byte[] { 0xc3, 14, 0xe8, 0xa1, 0xb2, 0x37, 0xb2, 0x4d, 0x9b, 0xab, 0xe4, 0xd8, 1, 0xbd, 0xe8, 0xc1 });

            // If this lookup throws, neither field is assigned, so the provider stays unconnected
            // and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref referencedIID, out pCP);
            this.m_ConnectionPoint = (UCOMIConnectionPoint) pCP;

            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Removed(__StructorsEvents_RemovedEventHandler handler)
        {
            // The monitor on this serializes adds, removes and teardown, so Init never runs twice
            // at once and no call walks the list while another changes it.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // A new sink is created for every call, so adding the same delegate twice advises
                // twice and needs two removes.
                __StructorsEvents_SinkHelper eventSinkHelper = new __StructorsEvents_SinkHelper();

                int dwCookie;
                // Advise returns the cookie that Unadvise later needs. If Advise throws, the sink
                // never reaches the list and the finally still releases the lock.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;

                eventSinkHelper.m_RemovedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_Removed(__StructorsEvents_RemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list gives a count of zero, so removing before any add or after teardown
                // does nothing; a handler that is not found also changes nothing.
                int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

                for (int i = 0; i < nCount; i++)
                {
                    __StructorsEvents_SinkHelper eventSinkHelper = (__StructorsEvents_SinkHelper) m_aEventSinkHelpers[i];

                    // Delegate Equals compares target and method, so a separately created but
                    // equal delegate still matches. Only the first match in add order is removed.
                    if ((eventSinkHelper.m_RemovedDelegate != null) && eventSinkHelper.m_RemovedDelegate.Equals(handler))
                    {
                        // The entry leaves the list before Unadvise, so if Unadvise throws, the
                        // sink is already out of the list.
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // nCount is the size before RemoveAt, so 1 means the list is now empty.
                        // For example, with two handlers, the first removal sees nCount 2 and
                        // keeps both fields; the second sees 1 and clears them, so the next add
                        // runs Init.
                        if (nCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Needed because the list has shrunk, and going on with the old nCount
                        // would index past its end.
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_Added(__StructorsEvents_AddedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                __StructorsEvents_SinkHelper eventSinkHelper = new __StructorsEvents_SinkHelper();

                int dwCookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;

                eventSinkHelper.m_AddedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_Added(__StructorsEvents_AddedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

                for (int i = 0; i < nCount; i++)
                {
                    __StructorsEvents_SinkHelper eventSinkHelper = (__StructorsEvents_SinkHelper) m_aEventSinkHelpers[i];

                    if ((eventSinkHelper.m_AddedDelegate != null) && eventSinkHelper.m_AddedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (nCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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

        public void add_GettingStructor(__StructorsEvents_GettingStructorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                __StructorsEvents_SinkHelper eventSinkHelper = new __StructorsEvents_SinkHelper();

                int dwCookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;

                eventSinkHelper.m_GettingStructorDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_GettingStructor(__StructorsEvents_GettingStructorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

                for (int i = 0; i < nCount; i++)
                {
                    __StructorsEvents_SinkHelper eventSinkHelper = (__StructorsEvents_SinkHelper) m_aEventSinkHelpers[i];

                    if ((eventSinkHelper.m_GettingStructorDelegate != null) && eventSinkHelper.m_GettingStructorDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);

                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (nCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// The cast throws if container lacks UCOMIConnectionPointContainer, and no connection is
        /// made until the first add.
        /// </summary>
        public __StructorsEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        public void Dispose()
        {
            // A second Dispose is harmless, because the teardown returns early once
            // m_ConnectionPoint is null.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
namespace RTE
{
	internal sealed partial class __StructorsEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// Uses the same monitor as the add_ and remove_ methods, so teardown cannot interleave
			// with them.
			lock(this)
			{
				if(m_ConnectionPoint==null) return;
				// Cookies are unadvised in add order; if one Unadvise throws, the later sinks stay
				// advised and both fields keep their values.
				foreach(__StructorsEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				// Once both fields are cleared, a later add reruns Init and connects afresh.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
