/*
 * Receives the three callbacks of the COM event interface and passes each one to the delegate in
 * its matching field, doing nothing when that field is null. Its event provider creates one helper
 * per subscription, fills a single delegate field and stores the Advise cookie in m_dwCookie.
 */
using System.Runtime.InteropServices;

namespace RTE
{

	///////////////////////////////////////////////////////////////////////////////////////
	// Define a helper class that actually sinks the events. When this object is bound
	// to the connection point, it implements the sink interface.

	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class __SelectionProvidersEvents_SinkHelper : __SelectionProvidersEvents
	{
		public __SelectionProvidersEvents_RemovedEventHandler m_RemovedDelegate;
		public __SelectionProvidersEvents_AddedEventHandler m_AddedDelegate;
		public __SelectionProvidersEvents_GettingSelectionProviderEventHandler m_GettingSelectionProviderDelegate;

		/// <summary>
		/// Starts at 0. The event provider overwrites it with the cookie returned by Advise.
		/// </summary>
		public int m_dwCookie;

		#region __SelectionProvidersEvents Members
		public void Removed(ref RTE.ISelectionProvider aSelectionProvider)
		{
			// The argument is passed by reference, so a handler can replace the object, and the
			// new value reaches this method's caller.
			if (m_RemovedDelegate != null) m_RemovedDelegate(ref aSelectionProvider);
		}
		public void Added(ref RTE.ISelectionProvider aSelectionProvider)
		{
			if (m_AddedDelegate != null) m_AddedDelegate(ref aSelectionProvider);
		}
		public void GettingSelectionProvider(ref RTE.ISelectionProvider aSelectionProvider,ref bool aDefaultUsed)
		{
			// Both arguments are by reference, so a handler can set the provider and the
			// aDefaultUsed flag for the caller.
			if (m_GettingSelectionProviderDelegate != null) m_GettingSelectionProviderDelegate(ref aSelectionProvider,ref aDefaultUsed);
		}
		#endregion

		// Constructor
		internal __SelectionProvidersEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_RemovedDelegate = null;
			m_AddedDelegate = null;
			m_GettingSelectionProviderDelegate = null;
		}
	}
}
