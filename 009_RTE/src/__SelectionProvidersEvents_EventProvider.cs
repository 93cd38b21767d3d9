/*
 * Connects three .NET events to a COM connection point by advising one sink helper per subscribed
 * handler. The helpers live in m_aEventSinkHelpers, each with the cookie Advise returned, so each
 * can later be unadvised on its own. The constructor only casts and stores the container; Init
 * finds the connection point on the first subscription. The list empties as handlers are removed,
 * and at zero the connection point is released. Dispose unadvises any leftovers. Every step that
 * changes this state is done under a lock on the provider instance, so subscriptions from
 * different threads do not interleave.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace RTE
{
	internal sealed partial class __SelectionProvidersEvents_EventProvider : __SelectionProvidersEvents_Event, System.IDisposable
	{
		/// <summary>
		/// The advised helpers, in the order they were added. It is non-null exactly while
		/// m_ConnectionPoint is non-null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

                // IConnectionPointContainer object that is given on construction.
                private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

                // IConnectionPoint object that manages our connections.
                private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

                // Initialization.
                private void Init()
                {
                        System.Runtime.InteropServices.UCOMIConnectionPoint tempCP = null;
                        // The ID passed to FindConnectionPoint to pick the container's matching
                        // connection point.
                        System.Guid g = new System.Guid(0x9800ED79u, 0x0239, 0x4AC2, (byte)0xA7, (byte)0x24, (byte)0x9A, (byte)0x3, (byte)0x43, (byte)0x5A, (byte)0xA4, (byte)0xB2);
                        m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempCP);
                        m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) tempCP;
                        m_aEventSinkHelpers = new System.Collections.ArrayList();
                }

                public void add_Removed(__SelectionProvidersEvents_RemovedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        // Lazy lookup: with no subscriptions, no connection point is held.
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__SelectionProvidersEvents_SinkHelper helper = new __SelectionProvidersEvents_SinkHelper();
				int cookie;
				// The connection point now calls this helper's methods when events fire; the
				// cookie identifies the registration for Unadvise.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// The Removed slot is the only one filled, so the helper's Added and
				// GettingSelectionProvider callbacks do nothing.
				helper.m_RemovedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_Removed(__SelectionProvidersEvents_RemovedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
				// Counting first lets the method tell afterwards whether the helper it removed was
				// the last one.
				int len = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < len)
				{
					do
					{
						__SelectionProvidersEvents_SinkHelper helper = (__SelectionProvidersEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Only the Removed slot is compared, and only the first match is taken;
						// one call undoes one subscription.
						if (helper.m_RemovedDelegate != null && helper.m_RemovedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// For example, with Removed and Added each subscribed once, len is 2,
							// so removing Removed keeps the connection point for Added. If only
							// one helper was left, len is 1, the list is now empty, and both
							// fields are set to null.
							if (len > 1) break;
                        				m_ConnectionPoint = null;
			                        	m_aEventSinkHelpers = null;
							break;
						}
						++index;
					}
					while (index < len);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void add_Added(__SelectionProvidersEvents_AddedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__SelectionProvidersEvents_SinkHelper helper = new __SelectionProvidersEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// This helper answers Added callbacks only.
				helper.m_AddedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_Added(__SelectionProvidersEvents_AddedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
				int len = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < len)
				{
					do
					{
						__SelectionProvidersEvents_SinkHelper helper = (__SelectionProvidersEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Helpers made for other events have a null Added slot and are passed
						// over.
						if (helper.m_AddedDelegate != null && helper.m_AddedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (len > 1) break;
                        				m_ConnectionPoint = null;
			                        	m_aEventSinkHelpers = null;
							break;
						}
						++index;
					}
					while (index < len);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void add_GettingSelectionProvider(__SelectionProvidersEvents_GettingSelectionProviderEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__SelectionProvidersEvents_SinkHelper helper = new __SelectionProvidersEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only GettingSelectionProvider is forwarded by this helper.
				helper.m_GettingSelectionProviderDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_GettingSelectionProvider(__SelectionProvidersEvents_GettingSelectionProviderEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
				int len = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < len)
				{
					do
					{
						__SelectionProvidersEvents_SinkHelper helper = (__SelectionProvidersEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Equality of delegates, not identity, decides the match, so an equivalent
						// delegate built again from the same method and target removes the
						// subscription.
						if (helper.m_GettingSelectionProviderDelegate != null && helper.m_GettingSelectionProviderDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (len > 1) break;
                        				m_ConnectionPoint = null;
			                        	m_aEventSinkHelpers = null;
							break;
						}
						++index;
					}
					while (index < len);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                // Constructor.
                public __SelectionProvidersEvents_EventProvider(Object container)
                {
                 	// An explicit cast of an object that lacks the interface throws
                 	// InvalidCastException here. A null container is stored as null and only fails
                 	// when Init first runs.
                 	m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
                }

		#region IDisposable Support
		public void Dispose()
		{
			// Teardown first, then SuppressFinalize so the runtime does not finalize the object
			// later.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
namespace RTE
{
	internal sealed partial class __SelectionProvidersEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			lock(this)
			{
				// This is a no-op if nothing is subscribed or the provider was already disposed.
				if(m_ConnectionPoint==null) return;
				// Each remaining helper is unadvised with the cookie it was given when advised.
				foreach(__SelectionProvidersEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
