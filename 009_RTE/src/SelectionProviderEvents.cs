/*
 * Declares a single-event COM interface in which the source asks sinks for Items, plus the
 * matching handler delegate.
 */
namespace RTE
{
	using System.Runtime.InteropServices;
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("0D5E1D4B-417E-4CDF-A314-4D5DA4F89AB5")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
	public interface __SelectionProviderEvents
	{
		
		/// <summary>
		/// Items is the only parameter and is ref In/Out. The handler sees whatever the source
		/// passed in and may replace it, and the replacement, null included, is copied back to the
		/// source.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GettingItems(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ref Items Items);
	}
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __SelectionProviderEvents_GettingItemsEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Items Items);
}
