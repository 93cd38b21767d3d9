/*
 * Declares a COM event interface about selection providers, each event with a handler delegate.
 * One call lets sinks supply or replace an ISelectionProvider and report Overridden. The other two
 * are notifications for providers being added and removed. Every Provider parameter here is ref
 * In/Out, so in all three events a handler's assignment to it is returned to the source.
 */
namespace RTE
{
	using System.Runtime.InteropServices;

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("9800ED79-0239-4AC2-A724-9A03435AA4B2")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
	public interface __SelectionProvidersEvents
	{
		
		/// <summary>
		/// Both parameters travel both ways. Unlike the Getting events of the other interfaces in
		/// this namespace, there is no Modifiers value and no input object, only the provider slot
		/// and the Overridden flag.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GettingSelectionProvider(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ref ISelectionProvider Provider, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Provider is ref In/Out even in this notification and in Removed. A handler that assigns
		/// a different provider changes the value the source holds once the call returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Added(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ref ISelectionProvider Provider);
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Removed(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ref ISelectionProvider Provider);
	}
	
	/// <summary>
	/// Delegate for GettingSelectionProvider; both ref parameters keep the In/Out markings of the
	/// interface method.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __SelectionProvidersEvents_GettingSelectionProviderEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ISelectionProvider Provider, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Overridden);
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __SelectionProvidersEvents_AddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ISelectionProvider Provider);
	
	/// <summary>
	/// Like the Added delegate, it takes the provider by ref, so handler assignments flow back.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __SelectionProvidersEvents_RemovedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ISelectionProvider Provider);
}
