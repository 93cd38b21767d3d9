/*
 * Bridges the three .NET events of the event interface to a COM connection point. Each add_ call
 * wraps its delegate in a new sink helper, advises that helper on the connection point and keeps
 * it, with its cookie, in m_aEventSinkHelpers. Each remove_ call unadvises one matching helper.
 * The connection point is looked up lazily by Init through the container given to the constructor,
 * and dropped again when the last helper is removed or Dispose runs. Every add, remove and
 * teardown step locks on the provider object itself, so they share one monitor.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace RTE
{
	internal sealed partial class __EnginesEvents_EventProvider : __EnginesEvents_Event, System.IDisposable
	{
		/// <summary>
		/// One sink helper per live subscription, kept in subscription order. It is null until the
		/// first add, and null again after the last helper is removed or after Dispose.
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
                        // The outgoing-interface ID handed to FindConnectionPoint, which selects
                        // the connection point matching it on the container.
                        System.Guid g = new System.Guid(0xE5E54849u, 0xEA39, 0x48A4, (byte)0x94, (byte)0x23, (byte)0xEC, (byte)0x57, (byte)0x4E, (byte)0x37, (byte)0x73, (byte)0xF6);
                        m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempCP);
                        m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) tempCP;
                        // A new, empty list is made each time Init runs. Init only runs while
                        // m_ConnectionPoint is null, and the list is cleared together with it, so
                        // no stale helpers are carried over.
                        m_aEventSinkHelpers = new System.Collections.ArrayList();
                }

                public void add_Removed(__EnginesEvents_RemovedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        // Lazy setup happens on the first subscription to any of the three
	                        // events, and again after the last subscription was removed.
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__EnginesEvents_SinkHelper helper = new __EnginesEvents_SinkHelper();
				int cookie;
				// Advise registers the helper as a sink and returns the cookie; Unadvise later
				// needs that exact cookie to detach this helper alone.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only the Removed slot is filled, so this helper forwards Removed and does
				// nothing for the other two callbacks. Adding the same handler twice creates two
				// helpers, and the handler is called twice.
				helper.m_RemovedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_Removed(__EnginesEvents_RemovedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
				// A null list covers never initialised, emptied and disposed; all three give len
				// 0, so the search is skipped and the call does nothing.
				int len = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < len)
				{
					do
					{
						__EnginesEvents_SinkHelper helper = (__EnginesEvents_SinkHelper)m_aEventSinkHelpers[index];
						// A helper matches only if its Removed slot holds a delegate equal to the
						// handler. The loop stops at the first match, so a handler added twice
						// needs two remove calls.
						if (helper.m_RemovedDelegate != null && helper.m_RemovedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// len is the count before RemoveAt. With helpers for cookies 5 and 9,
							// len is 2 and the method simply breaks, leaving one helper. With a
							// single helper, len is 1 and the list is now empty, so both fields
							// are cleared and the next add runs Init again.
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

                public void add_Added(__EnginesEvents_AddedEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__EnginesEvents_SinkHelper helper = new __EnginesEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_AddedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_Added(__EnginesEvents_AddedEventHandler handler) 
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
						__EnginesEvents_SinkHelper helper = (__EnginesEvents_SinkHelper)m_aEventSinkHelpers[index];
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

                public void add_GettingEngine(__EnginesEvents_GettingEngineEventHandler handler) 
		{
                        System.Threading.Monitor.Enter(this);
			try
			{
	                        if (m_ConnectionPoint == null)
        	                        Init();

				__EnginesEvents_SinkHelper helper = new __EnginesEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GettingEngineDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
                }

                public void remove_GettingEngine(__EnginesEvents_GettingEngineEventHandler handler) 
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
						__EnginesEvents_SinkHelper helper = (__EnginesEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (helper.m_GettingEngineDelegate != null && helper.m_GettingEngineDelegate.Equals(handler))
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
                public __EnginesEvents_EventProvider(Object container)
                {
                 	m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
                }

		#region IDisposable Support
		public void Dispose()
		{
			// Finalize unadvises every remaining helper. SuppressFinalize then keeps the runtime
			// from queuing this object for finalization.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
namespace RTE
{
	internal sealed partial class __EnginesEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// This is the same monitor that the add and remove methods enter, so teardown cannot
			// interleave with a subscription change.
			lock(this)
			{
				// A null connection point means nothing is advised, either because nothing was
				// ever subscribed or because teardown already ran; this makes a repeated Dispose
				// do nothing.
				if(m_ConnectionPoint==null) return;
				foreach(__EnginesEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
