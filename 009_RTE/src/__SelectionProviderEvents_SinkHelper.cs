using System.Runtime.InteropServices;

namespace RTE
{

	///////////////////////////////////////////////////////////////////////////////////////
	// Define a helper class that actually sinks the events. When this object is bound
	// to the connection point, it implements the sink interface.

	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class __SelectionProviderEvents_SinkHelper : __SelectionProviderEvents
	{
		/// <summary>
		/// The only event on this interface; it stays null until the provider sets it after Advise.
		/// </summary>
		public __SelectionProviderEvents_GettingItemsEventHandler m_GettingItemsDelegate;

		/// <summary>
		/// The cookie from Advise, which the provider passes to Unadvise.
		/// </summary>
		public int m_dwCookie;

		#region __SelectionProviderEvents Members
		public void GettingItems(ref RTE.Items aItems)
		{
			// ref lets the handler supply or replace the items that go back to the caller.
			if (m_GettingItemsDelegate != null) m_GettingItemsDelegate(ref aItems);
		}
		#endregion

		// Constructor
		internal __SelectionProviderEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_GettingItemsDelegate = null;
		}
	}
}
