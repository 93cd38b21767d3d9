/*
 * Turns subscriptions to three .NET events into COM connection-point advisories. Every subscriber
 * gets its own sink helper, advised separately and remembered in m_aEventSinkHelpers together with
 * its cookie. The constructor stores only the container. The connection point itself is found by
 * Init on the first add, so a container that cannot supply it fails at subscription time, not at
 * construction. Removing the final subscription, or calling Dispose, unadvises the helpers and
 * clears both the connection point and the list, all under a lock on this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace RTE
{
	internal sealed partial class __GeneratorsEvents_EventProvider : __GeneratorsEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Holds the advised helpers; its Count is what the remove methods scan. It is null
		/// whenever m_ConnectionPoint is null.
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
                        // The ID passed to FindConnectionPoint; it picks which of the container's
                        // connection points events come from.
                        System.Guid g = new System.Guid(0x182F8052u, 0xF6A1, 0x4E89, (byte)0xB0, (byte)0x6A, (byte)0x76, (byte)0xCD, (byte)0x14, (byte)0x81, (byte)0x2A, (byte)0x1A);
                        m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempCP);
                        m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) tempCP;
                        m_aEventSinkHelpers = new System.Collections.ArrayList();
                }

                public void add_Removed(__GeneratorsEvents_RemovedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        // Checking the connection point, not the list, decides whether setup
	                        // is needed, because Init sets both together and every teardown path
	                        // clears both.
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__GeneratorsEvents_SinkHelper helper = new __GeneratorsEvents_SinkHelper();
				int cookie;
				// The helper is advised before it is added to the list. If Advise throws, the
				// helper is never recorded, and the finally block still releases the monitor.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Each helper carries exactly one delegate; here that is the Removed delegate,
				// while its Added and GettingGenerator slots stay null.
				helper.m_RemovedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_Removed(__GeneratorsEvents_RemovedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
				// A null list gives len 0 and the call returns without touching m_ConnectionPoint,
				// so removing an unknown handler is harmless.
				int len = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < len)
				{
					do
					{
						__GeneratorsEvents_SinkHelper helper = (__GeneratorsEvents_SinkHelper)m_aEventSinkHelpers[index];
						// The match looks only at the Removed slot. Helpers made by add_Added or
						// add_GettingGenerator have null there and are skipped, even if they wrap
						// an equal delegate.
						if (helper.m_RemovedDelegate != null && helper.m_RemovedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// len was taken before removal. For example, with 3 helpers removing
							// one leaves 2 and just breaks; with exactly 1, the list is left empty
							// and both fields are cleared.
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

                public void add_Added(__GeneratorsEvents_AddedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__GeneratorsEvents_SinkHelper helper = new __GeneratorsEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// This helper forwards only Added callbacks, because its other two delegate fields
				// remain null.
				helper.m_AddedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_Added(__GeneratorsEvents_AddedEventHandler handler) 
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
						__GeneratorsEvents_SinkHelper helper = (__GeneratorsEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Delegate equality compares target and method, so a different delegate
						// instance built from the same method on the same object still matches.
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

                public void add_GettingGenerator(__GeneratorsEvents_GettingGeneratorEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__GeneratorsEvents_SinkHelper helper = new __GeneratorsEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Here the GettingGenerator slot is the only one set, so this helper forwards only
				// that callback.
				helper.m_GettingGeneratorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_GettingGenerator(__GeneratorsEvents_GettingGeneratorEventHandler handler) 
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
						__GeneratorsEvents_SinkHelper helper = (__GeneratorsEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Only the first helper with an equal GettingGenerator delegate is
						// unadvised, per call.
						if (helper.m_GettingGeneratorDelegate != null && helper.m_GettingGeneratorDelegate.Equals(handler))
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
                public __GeneratorsEvents_EventProvider(Object container)
                {
                 	m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
                }

		#region IDisposable Support
		public void Dispose()
		{
			// Teardown runs first; SuppressFinalize afterwards removes the object from the
			// finalization queue.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
namespace RTE
{
	internal sealed partial class __GeneratorsEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			lock(this)
			{
				// Returns early when nothing is advised, which also makes a second Dispose a
				// no-op.
				if(m_ConnectionPoint==null) return;
				foreach(__GeneratorsEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
