/*
 * Bridges COM connection-point events to .NET delegates for four event interfaces, and also
 * declares three enums and a COM-created class. Each event provider takes a connection-point
 * container in its constructor and looks up one connection point lazily, on the first add. Every
 * add_ call builds a fresh sink helper, advises it, and keeps it in a list together with its
 * cookie. A sink helper forwards incoming COM calls to its delegate slots and skips any slot that
 * is null. Removing the last sink, or calling Dispose, clears the connection point and the list,
 * so the next add starts again with Init.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RMSLib;

namespace RosePackage
{
	/// <summary>
	/// Receives COM calls for the grid control events; with ClassInterfaceType.None no class
	/// interface is generated, so COM sees it only through the event interface it implements.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	internal sealed class _IRoseGridControlEvents_SinkHelper : _IRoseGridControlEvents
	{
		/// <summary>
		/// The provider fills only one delegate slot per sink, so a sink created for selection
		/// changes leaves this slot or the other null and silently drops that kind of call.
		/// </summary>
		public _IRoseGridControlEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
		public _IRoseGridControlEvents_OnDisplayContextMenuEventHandler m_OnDisplayContextMenuDelegate;
		/// <summary>
		/// Cookie returned by Advise for this sink; remove_ and Finalize pass it back to Unadvise
		/// to detach exactly this sink.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Invoked by the COM source; the null check makes a sink whose slot was never set, or was
		/// set after Advise, a no-op instead of a NullReferenceException.
		/// </summary>
		public void OnSelectionChanged()
		{
			if (m_OnSelectionChangedDelegate != null)
				m_OnSelectionChangedDelegate();
		}

		/// <summary>
		/// The four int arguments are passed through unchanged to the delegate.
		/// </summary>
		public void OnDisplayContextMenu(int arg1, int arg2, int arg3, int arg4)
		{
			if (m_OnDisplayContextMenuDelegate != null)
				m_OnDisplayContextMenuDelegate(arg1, arg2, arg3, arg4);
		}

		internal _IRoseGridControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnSelectionChangedDelegate = null;
			m_OnDisplayContextMenuDelegate = null;
		}
	}

	internal sealed partial class _IRoseGridControlEvents_EventProvider : _IRoseGridControlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept; only the connection point and sink list below are
		/// reset and rebuilt.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink per successful add; it is null exactly when m_ConnectionPoint is null,
		/// because Init sets both and every reset clears both.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the event interface and starts an empty sink list; called
		/// by add_ methods only while m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tempCP = null;
			// The byte array is the interface id passed to FindConnectionPoint; it selects which
			// connection point of the container this provider talks to.
			Guid g = new Guid(new byte[] { 0x7f, 0xfd, 0x47, 0xcf, 0x1a, 0xa8, 0x59, 0x4d, 0x90, 0x2d, 0x44, 0x29, 0x53, 0xbc, 0x33, 0x05 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)tempCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a new sink even for a delegate already added, so adding the same
		/// delegate twice gives two sinks and two calls per event.
		/// </summary>
		public void add_OnSelectionChanged(_IRoseGridControlEvents_OnSelectionChangedEventHandler NewDelegate)
		{
			// Locks on this, the same monitor that the lock statement in Finalize uses, so add,
			// remove and teardown never interleave.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The first add after construction or after a full reset rebuilds the connection
				// point and the list here.
				if (m_ConnectionPoint == null)
					Init();
				_IRoseGridControlEvents_SinkHelper EventSink = new _IRoseGridControlEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the delegate is stored, so an event raised in that gap
				// reaches a sink with a null slot and is dropped; if Advise throws, the sink is
				// never listed and the finally block still releases the lock.
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnSelectionChangedDelegate = NewDelegate;
				// Only advised sinks reach the list, which keeps every listed cookie valid for
				// Unadvise.
				m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only the first sink whose delegate equals the argument is removed; a delegate never
		/// added, or a null one, matches nothing and the call does nothing.
		/// </summary>
		public void remove_OnSelectionChanged(_IRoseGridControlEvents_OnSelectionChangedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means nothing is advised, so the count is 0 and the loop is skipped.
				int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nCount; i++)
				{
					_IRoseGridControlEvents_SinkHelper EventSink = (_IRoseGridControlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (EventSink.m_OnSelectionChangedDelegate != null && EventSink.m_OnSelectionChangedDelegate.Equals(NewDelegate))
					{
						// The entry leaves the list before Unadvise, so if Unadvise throws the
						// sink is no longer tracked and Finalize will not try it again.
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						// nCount is the count before removal. Example: with two sinks, removing
						// one sees nCount 2 and keeps the connection; removing the last sees
						// nCount 1 and clears both fields, so the next add calls Init again.
						if (nCount <= 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Leaving right after RemoveAt keeps the loop from reading indexes shifted
						// by the removal.
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_OnDisplayContextMenu(_IRoseGridControlEvents_OnDisplayContextMenuEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IRoseGridControlEvents_SinkHelper EventSink = new _IRoseGridControlEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnDisplayContextMenuDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnDisplayContextMenu(_IRoseGridControlEvents_OnDisplayContextMenuEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nCount; i++)
				{
					_IRoseGridControlEvents_SinkHelper EventSink = (_IRoseGridControlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (EventSink.m_OnDisplayContextMenuDelegate != null && EventSink.m_OnDisplayContextMenuDelegate.Equals(NewDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						if (nCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cast fails at construction if the object is not a connection-point container; no
		/// lookup happens until the first add.
		/// </summary>
		public _IRoseGridControlEvents_EventProvider(Object Container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)Container;
		}
		
		/// <summary>
		/// Runs the teardown in the partial part below, then tells the garbage collector not to
		/// finalize this instance.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Sink for the model handler events; each forwarding method passes the model file, and for
	/// updates the aspect, straight to its delegate.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	internal sealed class IRoseModelHandlerEvents_SinkHelper : IRoseModelHandlerEvents
	{
		/// <summary>
		/// Of these four slots, each add_ method fills only the one matching its event, leaving the
		/// other three null on that sink.
		/// </summary>
		public IRoseModelHandlerEvents_OnUpdateModelFileEventHandler m_OnUpdateModelFileDelegate;
		public IRoseModelHandlerEvents_OnActivateModelFileEventHandler m_OnActivateModelFileDelegate;
		public IRoseModelHandlerEvents_OnBeforeModelFileDeleteEventHandler m_OnBeforeModelFileDeleteDelegate;
		public IRoseModelHandlerEvents_OnAfterModelFileAddEventHandler m_OnAfterModelFileAddDelegate;
		public int m_dwCookie;

		/// <summary>
		/// Both arguments are forwarded unchanged; a null slot drops the call.
		/// </summary>
		public void OnUpdateModelFile(RoseModelFile modelFile, MHNDLR_ASPECT aspect)
		{
			if (m_OnUpdateModelFileDelegate != null)
				m_OnUpdateModelFileDelegate(modelFile, aspect);
		}

		public void OnActivateModelFile(RoseModelFile modelFile)
		{
			if (m_OnActivateModelFileDelegate != null)
				m_OnActivateModelFileDelegate(modelFile);
		}

		public void OnBeforeModelFileDelete(RoseModelFile modelFile)
		{
			if (m_OnBeforeModelFileDeleteDelegate != null)
				m_OnBeforeModelFileDeleteDelegate(modelFile);
		}

		public void OnAfterModelFileAdd(RoseModelFile modelFile)
		{
			if (m_OnAfterModelFileAddDelegate != null)
				m_OnAfterModelFileAddDelegate(modelFile);
		}

		internal IRoseModelHandlerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnUpdateModelFileDelegate = null;
			m_OnActivateModelFileDelegate = null;
			m_OnBeforeModelFileDeleteDelegate = null;
			m_OnAfterModelFileAddDelegate = null;
		}
	}

	internal sealed partial class IRoseModelHandlerEvents_EventProvider : IRoseModelHandlerEvents_Event, IDisposable
	{
		/// <summary>
		/// Same fields and the same reset rules as the grid provider: the container never changes,
		/// and the connection point and list are cleared together.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the model handler event connection point using the interface id in the byte
		/// array.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tempCP = null;
			Guid g = new Guid(new byte[] { 0xd4, 0xe4, 0xe3, 0xda, 0xb3, 0xfc, 0xd2, 0x11, 0x8d, 0x46, 0x00, 0x10, 0x5a, 0x13, 0x3b, 0xd7 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)tempCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Uses the same pattern as the other add_ methods: lazy Init, a new sink, Advise, cookie,
		/// delegate, then the list, all under this provider's monitor.
		/// </summary>
		public void add_OnUpdateModelFile(IRoseModelHandlerEvents_OnUpdateModelFileEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				IRoseModelHandlerEvents_SinkHelper EventSink = new IRoseModelHandlerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnUpdateModelFileDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Walks sinks of every event kind but matches only the update slot, so a delegate added
		/// for another event is never removed here.
		/// </summary>
		public void remove_OnUpdateModelFile(IRoseModelHandlerEvents_OnUpdateModelFileEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nCount; i++)
				{
					IRoseModelHandlerEvents_SinkHelper EventSink = (IRoseModelHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (EventSink.m_OnUpdateModelFileDelegate != null && EventSink.m_OnUpdateModelFileDelegate.Equals(NewDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						if (nCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A sink created here answers only activation calls; the other three calls still arrive on
		/// it but find null slots.
		/// </summary>
		public void add_OnActivateModelFile(IRoseModelHandlerEvents_OnActivateModelFileEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				IRoseModelHandlerEvents_SinkHelper EventSink = new IRoseModelHandlerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnActivateModelFileDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Clears the connection when the removed sink was the last one of any event kind, since
		/// nCount counts all sinks.
		/// </summary>
		public void remove_OnActivateModelFile(IRoseModelHandlerEvents_OnActivateModelFileEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nCount; i++)
				{
					IRoseModelHandlerEvents_SinkHelper EventSink = (IRoseModelHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (EventSink.m_OnActivateModelFileDelegate != null && EventSink.m_OnActivateModelFileDelegate.Equals(NewDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						if (nCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Delete notifications go only to sinks that were advised through this method.
		/// </summary>
		public void add_OnBeforeModelFileDelete(IRoseModelHandlerEvents_OnBeforeModelFileDeleteEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				IRoseModelHandlerEvents_SinkHelper EventSink = new IRoseModelHandlerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnBeforeModelFileDeleteDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first matching delete sink and unadvises it through its cookie.
		/// </summary>
		public void remove_OnBeforeModelFileDelete(IRoseModelHandlerEvents_OnBeforeModelFileDeleteEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nCount; i++)
				{
					IRoseModelHandlerEvents_SinkHelper EventSink = (IRoseModelHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (EventSink.m_OnBeforeModelFileDeleteDelegate != null && EventSink.m_OnBeforeModelFileDeleteDelegate.Equals(NewDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						if (nCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each add allocates a separate COM subscription, so n handlers mean n sinks advised on
		/// one connection point.
		/// </summary>
		public void add_OnAfterModelFileAdd(IRoseModelHandlerEvents_OnAfterModelFileAddEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				IRoseModelHandlerEvents_SinkHelper EventSink = new IRoseModelHandlerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnAfterModelFileAddDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Once this removal empties the list, the provider returns to the state it had right after
		/// construction.
		/// </summary>
		public void remove_OnAfterModelFileAdd(IRoseModelHandlerEvents_OnAfterModelFileAddEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nCount; i++)
				{
					IRoseModelHandlerEvents_SinkHelper EventSink = (IRoseModelHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (EventSink.m_OnAfterModelFileAddDelegate != null && EventSink.m_OnAfterModelFileAddDelegate.Equals(NewDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						if (nCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}

		public IRoseModelHandlerEvents_EventProvider(Object Container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)Container;
		}
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Holds only a cookie and no delegate slots, so calls that reach this sink are not forwarded
	/// anywhere.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	internal sealed class _IRoseCollectionPropertyControlEvents_SinkHelper : _IRoseCollectionPropertyControlEvents
	{
		public int m_dwCookie;

		internal _IRoseCollectionPropertyControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed partial class _IRoseCollectionPropertyControlEvents_EventProvider : _IRoseCollectionPropertyControlEvents_Event, IDisposable
	{
		/// <summary>
		/// Same three-field layout as the other providers; Finalize below reads the list and the
		/// connection point.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up this control's connection point through its own interface id bytes and starts
		/// an empty list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tempCP = null;
			Guid g = new Guid(new byte[] { 0xca, 0x54, 0x7a, 0x5e, 0x2a, 0x4f, 0x58, 0x44, 0xbc, 0x79, 0xa1, 0xfd, 0xbc, 0xc1, 0x4c, 0x38 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)tempCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Stores the container; the connection point stays null until Init runs.
		/// </summary>
		public _IRoseCollectionPropertyControlEvents_EventProvider(Object Container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)Container;
		}
		
		/// <summary>
		/// With no connection point set, the teardown returns at once and does nothing.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Sink for the model element selection control events, with one slot for checked-set changes
	/// and one for selection changes.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	internal sealed class _IRoseModelElementSelectionControlEvents_SinkHelper : _IRoseModelElementSelectionControlEvents
	{
		public _IRoseModelElementSelectionControlEvents_OnCheckedElementSetChangedEventHandler m_OnCheckedElementSetChangedDelegate;
		public _IRoseModelElementSelectionControlEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
		public int m_dwCookie;

		/// <summary>
		/// Passes the element and its new checked flag to the delegate unchanged.
		/// </summary>
		public void OnCheckedElementSetChanged(RMSElement element, bool isChecked)
		{
			if (m_OnCheckedElementSetChangedDelegate != null)
				m_OnCheckedElementSetChangedDelegate(element, isChecked);
		}

		public void OnSelectionChanged()
		{
			if (m_OnSelectionChangedDelegate != null)
				m_OnSelectionChangedDelegate();
		}

		internal _IRoseModelElementSelectionControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCheckedElementSetChangedDelegate = null;
			m_OnSelectionChangedDelegate = null;
		}
	}

	internal sealed partial class _IRoseModelElementSelectionControlEvents_EventProvider : _IRoseModelElementSelectionControlEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the selection control connection point; its interface id comes from this byte
		/// array.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tempCP = null;
			Guid g = new Guid(new byte[] { 0x88, 0xb4, 0x68, 0xaa, 0x35, 0xcb, 0xe2, 0x43, 0xad, 0x48, 0xb7, 0x01, 0x3a, 0x03, 0x60, 0x70 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)tempCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscriptions for checked-set changes get their own sink and cookie.
		/// </summary>
		public void add_OnCheckedElementSetChanged(_IRoseModelElementSelectionControlEvents_OnCheckedElementSetChangedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IRoseModelElementSelectionControlEvents_SinkHelper EventSink = new _IRoseModelElementSelectionControlEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnCheckedElementSetChangedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first sink whose checked-set delegate equals the argument; sinks for
		/// selection changes are never matched here.
		/// </summary>
		public void remove_OnCheckedElementSetChanged(_IRoseModelElementSelectionControlEvents_OnCheckedElementSetChangedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nCount; i++)
				{
					_IRoseModelElementSelectionControlEvents_SinkHelper EventSink = (_IRoseModelElementSelectionControlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (EventSink.m_OnCheckedElementSetChangedDelegate != null && EventSink.m_OnCheckedElementSetChangedDelegate.Equals(NewDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						if (nCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This provider has its own add_OnSelectionChanged, separate from the grid provider's,
		/// because it advises on a different connection point.
		/// </summary>
		public void add_OnSelectionChanged(_IRoseModelElementSelectionControlEvents_OnSelectionChangedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_IRoseModelElementSelectionControlEvents_SinkHelper EventSink = new _IRoseModelElementSelectionControlEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnSelectionChangedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// When this removes the final sink of either kind, both the connection point and the list
		/// are cleared.
		/// </summary>
		public void remove_OnSelectionChanged(_IRoseModelElementSelectionControlEvents_OnSelectionChangedEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int nCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nCount; i++)
				{
					_IRoseModelElementSelectionControlEvents_SinkHelper EventSink = (_IRoseModelElementSelectionControlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (EventSink.m_OnSelectionChangedDelegate != null && EventSink.m_OnSelectionChangedDelegate.Equals(NewDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						if (nCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}

		public _IRoseModelElementSelectionControlEvents_EventProvider(Object Container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)Container;
		}
		
		/// <summary>
		/// After this the provider can still be used: a later add finds m_ConnectionPoint null and
		/// calls Init again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	// Summary:
	//     Specifies the possible diagram rendering formats.
	public enum DiagramRenderFormat
	{
		/// <summary>
		/// Only value 0 carries a named format; values 1 to 6 are declared by number only.
		/// </summary>
		RF_ENHANCEDMETAFILE=0,
		RF_RESERVED01 = 1,
		RF_RESERVED02 = 2,
		RF_RESERVED03 = 3,
		RF_RESERVED04 = 4,
		RF_RESERVED05 = 5,
		RF_RESERVED06 = 6,
	}

	/// <summary>
	/// The values are fixed explicitly from 0 to 13, so reordering the members does not change the
	/// integer each name stands for.
	/// </summary>
	public enum CollectionElementKind 
	{
		COLLECTION_ELEMENT_KIND_ALL = 0,
		COLLECTION_ELEMENT_KIND_CLASSIFIER_RELATIONSHIPS = 1,
		COLLECTION_ELEMENT_KIND_CLASSIFIER_COMPONENTS = 2,
		COLLECTION_ELEMENT_KIND_USECASE_DIAGRAMS = 3,
		COLLECTION_ELEMENT_KIND_STATE_ACTIONS = 4,
		COLLECTION_ELEMENT_KIND_STATE_PARTITIONS = 5,
		COLLECTION_ELEMENT_KIND_ASSOCIATION_END1_QUALIFIERS = 6,
		COLLECTION_ELEMENT_KIND_ASSOCIATION_END2_QUALIFIERS = 7,
		COLLECTION_ELEMENT_KIND_COMPONENT_RESIDENTS = 8,
		COLLECTION_TEMPLATE_ARGUMENT_VALUES = 9,
		COLLECTION_ELEMENT_KIND_CLASSIFIER_ASSOCIATIONS = 10,
		COLLECTION_ELEMENT_KIND_RELATIONSHIPS = 11,
		COLLECTION_ELEMENT_KIND_NODE_SUPPORTS = 12,
		COLLECTION_ELEMENT_KIND_NODEINSTANCE_DEPLOYS = 13,
	}

	/// <summary>
	/// The numbers 0 to 4 are fixed explicitly, so each name keeps its integer value whatever the
	/// declaration order.
	/// </summary>
	public enum ExplorerSort
	{
		EXPLORER_SORT_ELEMENT_NAME = 0,
		EXPLORER_SORT_ELEMENT_TYPE = 1,
		EXPLORER_SORT_STEREOTYPE = 2,
		EXPLORER_SORT_VISIBILITY = 3,
		EXPLORER_SORT_STORAGE_ORDER = 4,
	}

	// AxViewCompanionClass
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EF3CCB20-6B9B-11d3-99B5-0010A4F43DE1")]
	[ComImport]
	[DefaultMemberAttribute("Control")]
	public class AxViewCompanionClass : IAxViewCompanion, AxViewCompanion
	{
		/// <summary>
		/// Because the class is ComImport with a Guid, new creates the COM object for that class
		/// id, and these extern members are dispatched into it; this method passes the interface
		/// name as a BSTR and returns the result as an IDispatch object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetCompanionAutomationObject([In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
		/// <summary>
		/// The second dispatch member takes no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void ReleaseControl();
	}
}
namespace RosePackage
{
	internal sealed partial class _IRoseGridControlEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// lock(this) uses the same monitor as the Monitor.Enter(this) calls in add_ and
			// remove_, so teardown cannot run partway through a subscription change.
			lock(this)
			{
				// A provider that was never subscribed, was fully removed, or was already disposed
				// stops here, so running Dispose twice does nothing the second time.
				if(m_ConnectionPoint==null) return;
				// Each remaining cookie is unadvised in list order; if one Unadvise throws, the
				// fields below are not cleared.
				foreach(_IRoseGridControlEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
namespace RosePackage
{
	internal sealed partial class IRoseModelHandlerEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// Under this provider's monitor, unadvises every model handler sink still listed, then
			// clears the connection point and the list.
			lock(this)
			{
				if(m_ConnectionPoint==null) return;
				foreach(IRoseModelHandlerEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
namespace RosePackage
{
	internal sealed partial class _IRoseCollectionPropertyControlEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// For this provider, teardown unadvises whatever sinks are in the list; when the
			// connection point was never set it returns at once.
			lock(this)
			{
				if(m_ConnectionPoint==null) return;
				foreach(_IRoseCollectionPropertyControlEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
namespace RosePackage
{
	internal sealed partial class _IRoseModelElementSelectionControlEvents_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			// Unadvises both checked-set and selection sinks together, since they share one list
			// and one connection point.
			lock(this)
			{
				if(m_ConnectionPoint==null) return;
				foreach(_IRoseModelElementSelectionControlEvents_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
