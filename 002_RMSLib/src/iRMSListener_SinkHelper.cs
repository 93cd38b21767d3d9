/*
 * Sink object advised on the listener connection point: it implements IRMSListener and forwards
 * each incoming call to its delegate when one is set, ignoring the call otherwise.
 */
using System;
using System.Runtime.InteropServices;
namespace RMSLib
{
	/// <summary>
	/// None stops COM from generating a class interface, so the object is reached only through the
	/// interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class IRMSListener_SinkHelper : IRMSListener
	{
		#region Methods
			public void OnHeartbeat(int a)
			{
				if(m_OnHeartbeatDelegate!=null)
				m_OnHeartbeatDelegate(a);
			}
			public void OnEvent(RMSEvents a, int b, RMSLib.IRMSBaseEvent c, object d)
			{
				if(m_OnEventDelegate!=null)
				m_OnEventDelegate(a,b,c,d);
			}
		#endregion

		#region Constructors
			internal IRMSListener_SinkHelper()
			{
				m_dwCookie = 0;
				m_OnHeartbeatDelegate = null;
				m_OnEventDelegate = null;
			}
		#endregion

		/// <summary>
		/// Cookie from Advise, kept so the provider can Unadvise this exact sink.
		/// </summary>
		public Int32 m_dwCookie;
		public IRMSListener_OnHeartbeatEventHandler m_OnHeartbeatDelegate;
		public IRMSListener_OnEventEventHandler m_OnEventDelegate;
	}
}
