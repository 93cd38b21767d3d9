/*
 * Connects managed heartbeat and event handlers to a COM object's connection point. The first add
 * runs Init; each add advises a new sink helper holding one delegate and its cookie, and each
 * remove unadvises the first matching helper, dropping the connection point once none remain so a
 * later add reruns Init. All changes happen under lock(this).
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace RMSLib
{
	internal sealed partial class IRMSListener_EventProvider : IRMSListener_Event, IDisposable
	{
		#region Methods
			private void Init()
			{
				UCOMIConnectionPoint tmp = null;
				// Interface id of the outgoing interface the connection point is looked up by,
				// given as its 16 raw bytes.
				Guid tmpRefInterface = new Guid(new byte[] {0xB6,0x39,0x84,0xB6,0x40,0xEA,0xF2,0x48,0x88,0x87,0xC4,0x68,0x5A,0x67,0x5E,0x35});
				m_ConnectionPointContainer.FindConnectionPoint(ref tmpRefInterface,out tmp);
				m_ConnectionPoint = tmp;
				m_aEventSinkHelpers = new ArrayList();
			}
			/// <summary>
			/// Every call advises its own sink, so adding the same delegate twice gives two sinks
			/// and two invocations per callback.
			/// </summary>
			public void add_OnHeartbeat(IRMSListener_OnHeartbeatEventHandler d)
			{
				lock(this)
				{
					if(m_ConnectionPoint==null) Init();
					IRMSListener_SinkHelper tmp = new IRMSListener_SinkHelper();
					Int32 dwCookie = 0;
					// Advise runs before the delegate is stored; a callback arriving in between
					// finds a null delegate, which the sink helper skips.
					m_ConnectionPoint.Advise(tmp,out dwCookie);
					tmp.m_dwCookie = dwCookie;
					tmp.m_OnHeartbeatDelegate = (IRMSListener_OnHeartbeatEventHandler)d;
					m_aEventSinkHelpers.Add(tmp);
				}
			}
			public void remove_OnHeartbeat(IRMSListener_OnHeartbeatEventHandler d)
			{
				lock(this)
				{
					if(m_aEventSinkHelpers==null) return;
					int cnt = m_aEventSinkHelpers.Count;
					for(int index=0; index<cnt; index++)
					{
						IRMSListener_SinkHelper tmp = (IRMSListener_SinkHelper)m_aEventSinkHelpers[index];
						if((tmp.m_OnHeartbeatDelegate!=null)&&tmp.m_OnHeartbeatDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// cnt is the count before RemoveAt, so 1 means the list just became
							// empty: with one handler, removing it nulls both fields and the next
							// add reruns Init; with two, cnt is 2 and the state stays.
							if(cnt==1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			public void add_OnEvent(IRMSListener_OnEventEventHandler d)
			{
				lock(this)
				{
					if(m_ConnectionPoint==null) Init();
					IRMSListener_SinkHelper tmp = new IRMSListener_SinkHelper();
					Int32 dwCookie = 0;
					m_ConnectionPoint.Advise(tmp,out dwCookie);
					tmp.m_dwCookie = dwCookie;
					tmp.m_OnEventDelegate = (IRMSListener_OnEventEventHandler)d;
					m_aEventSinkHelpers.Add(tmp);
				}
			}
			public void remove_OnEvent(IRMSListener_OnEventEventHandler d)
			{
				lock(this)
				{
					if(m_aEventSinkHelpers==null) return;
					int cnt = m_aEventSinkHelpers.Count;
					for(int index=0; index<cnt; index++)
					{
						IRMSListener_SinkHelper tmp = (IRMSListener_SinkHelper)m_aEventSinkHelpers[index];
						// Helpers added by add_OnHeartbeat have a null event delegate, so this
						// check skips them and only event sinks can match.
						if((tmp.m_OnEventDelegate!=null)&&tmp.m_OnEventDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if(cnt==1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		#endregion

		#region Constructors
			public IRMSListener_EventProvider(Object host)
			{
				m_ConnectionPointContainer = (UCOMIConnectionPointContainer)host;
			}
		#endregion

		#region Destructors
			public void Dispose()
			{
				Finalize();
				GC.SuppressFinalize(this);
			}
		#endregion

		/// <summary>
		/// Set once from the host; the two fields below are null together until the first add, and
		/// again after the last remove or Dispose.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private UCOMIConnectionPoint m_ConnectionPoint;
		private ArrayList m_aEventSinkHelpers;
	}
}
namespace RMSLib
{
	internal sealed partial class IRMSListener_EventProvider
	{
		// The teardown that Dispose runs: every sink still advised is unadvised and the
		// connection point dropped.
		private void Finalize()
		{
			lock(this)
			{
				if(m_ConnectionPoint==null) return;
				foreach(IRMSListener_SinkHelper tmp in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
