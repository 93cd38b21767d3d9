/*
 * Exposes a single .NET event, GettingItems, over a COM connection point. Each add_GettingItems
 * call advises a fresh sink helper holding the handler and keeps it in m_aEventSinkHelpers. The
 * connection point is found lazily through the container given to the constructor.
 * remove_GettingItems unadvises one matching helper, and Dispose unadvises all that remain; both
 * clear the connection point and list once nothing is left. All changes happen under a lock on the
 * provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace RTE
{
	internal sealed partial class __SelectionProviderEvents_EventProvider : __SelectionProviderEvents_Event, System.IDisposable
	{
		/// <summary>
		/// One entry per GettingItems subscription. It is null before the first subscription and
		/// after the last one is removed.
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
                        // The outgoing-interface ID the container is asked for when looking up the
                        // connection point.
                        System.Guid g = new System.Guid(0x0D5E1D4Bu, 0x417E, 0x4CDF, (byte)0xA3, (byte)0x14, (byte)0x4D, (byte)0x5D, (byte)0xA4, (byte)0xF8, (byte)0x9A, (byte)0xB5);
                        m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempCP);
                        m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) tempCP;
                        m_aEventSinkHelpers = new System.Collections.ArrayList();
                }

                public void add_GettingItems(__SelectionProviderEvents_GettingItemsEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        // The first subscription, or the first one after everything was
	                        // removed, triggers the lookup.
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__SelectionProviderEvents_SinkHelper helper = new __SelectionProviderEvents_SinkHelper();
				int cookie;
				// The cookie returned here is stored on the helper, because Unadvise needs it to
				// detach exactly this sink.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GettingItemsDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_GettingItems(__SelectionProviderEvents_GettingItemsEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
				// len is read before any removal; a null list means there is nothing to remove.
				int len = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < len)
				{
					do
					{
						__SelectionProviderEvents_SinkHelper helper = (__SelectionProviderEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Stops at the first equal delegate, so a handler subscribed twice stays
						// subscribed once after one call.
						if (helper.m_GettingItemsDelegate != null && helper.m_GettingItemsDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// When len was 1, the list is now empty, so the connection point and
							// list are dropped and a later add looks them up again.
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
                public __SelectionProviderEvents_EventProvider(Object container)
                {
                 	m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
                }

		#region IDisposable Support
		public void Dispose()
		{
			// Finalize unadvises the remaining helpers; SuppressFinalize then skips finalization
			// for this object.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
namespace RTE
{
	internal sealed partial class __SelectionProviderEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			lock(this)
			{
				// There is nothing to unadvise once m_ConnectionPoint is null.
				if(m_ConnectionPoint==null) return;
				foreach(__SelectionProviderEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
