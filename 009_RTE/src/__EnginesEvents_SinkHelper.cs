using System.Runtime.InteropServices;

namespace RTE
{

	///////////////////////////////////////////////////////////////////////////////////////
	// Define a helper class that actually sinks the events. When this object is bound
	// to the connection point, it implements the sink interface.

	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class __EnginesEvents_SinkHelper : __EnginesEvents
	{
		/// <summary>
		/// Only one delegate per helper is set, matching the single subscription it was advised
		/// for.
		/// </summary>
		public __EnginesEvents_RemovedEventHandler m_RemovedDelegate;
		public __EnginesEvents_AddedEventHandler m_AddedDelegate;
		public __EnginesEvents_GettingEngineEventHandler m_GettingEngineDelegate;

		/// <summary>
		/// The cookie from Advise, used for Unadvise.
		/// </summary>
		public int m_dwCookie;

		#region __EnginesEvents Members
		public void Removed(RTE.IEngine engine)
		{
			// A callback with no delegate set does nothing.
			if (m_RemovedDelegate != null) m_RemovedDelegate(engine);
		}
		public void Added(RTE.IEngine engine)
		{
			if (m_AddedDelegate != null) m_AddedDelegate(engine);
		}
		public void GettingEngine(RTE.ISyncPair syncPair,ref RTE.IEngine engine,ref int instanceCount,ref bool duplicate)
		{
			// Values the handler writes to the ref arguments return to the COM caller.
			if (m_GettingEngineDelegate != null) m_GettingEngineDelegate(syncPair,ref engine,ref instanceCount,ref duplicate);
		}
		#endregion

		// Constructor
		internal __EnginesEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_RemovedDelegate = null;
			m_AddedDelegate = null;
			m_GettingEngineDelegate = null;
		}
	}
}
