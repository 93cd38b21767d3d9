/*
 * Forwards the three structor callbacks of the COM sink interface to whichever delegate field is
 * set, and does nothing for a callback whose field is null. m_dwCookie holds the cookie for the
 * advisory that binds this helper.
 */
using System.Runtime.InteropServices;

namespace RTE
{

	///////////////////////////////////////////////////////////////////////////////////////
	// Define a helper class that actually sinks the events. When this object is bound
	// to the connection point, it implements the sink interface.

	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class __StructorsEvents_SinkHelper : __StructorsEvents
	{
		public __StructorsEvents_RemovedEventHandler m_RemovedDelegate;
		public __StructorsEvents_AddedEventHandler m_AddedDelegate;
		public __StructorsEvents_GettingStructorEventHandler m_GettingStructorDelegate;

		/// <summary>
		/// Starts at 0; no member of this class changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		#region __StructorsEvents Members
		public void Removed(RTE.IStructor structor)
		{
			if (m_RemovedDelegate != null) m_RemovedDelegate(structor);
		}
		public void Added(RTE.IStructor structor)
		{
			if (m_AddedDelegate != null) m_AddedDelegate(structor);
		}
		public void GettingStructor(RTE.ISyncPair syncPair,ref RTE.rteStructorOperation op,ref RTE.IStructor structor,ref int instanceCount,ref bool duplicate)
		{
			// op, structor, instanceCount and duplicate are passed by reference, so values the
			// handler writes are seen by the caller after the delegate returns. With no handler,
			// they stay as passed in.
			if (m_GettingStructorDelegate != null) m_GettingStructorDelegate(syncPair,ref op,ref structor,ref instanceCount,ref duplicate);
		}
		#endregion

		// Constructor
		internal __StructorsEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_RemovedDelegate = null;
			m_AddedDelegate = null;
			m_GettingStructorDelegate = null;
		}
	}
}
