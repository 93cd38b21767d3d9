/*
 * Declares a COM event interface with two notifications, Added and Removed, each passing one
 * INavAcc into the sink. A matching delegate type for each lets .NET handlers subscribe with the
 * same signature and marshaling.
 */
namespace RTE
{
	using System.Runtime.InteropServices;

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("1FDC2BEC-7375-4CE1-8581-D954AC7A92D9")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
	public interface __NavAccMapEvents
	{
		
		/// <summary>
		/// NavAcc is marshaled as an interface pointer and is In only, so nothing a handler assigns
		/// to the parameter travels back. Added and Removed differ only in DispId, 1 versus 2.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Added(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						INavAcc NavAcc);
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Removed(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						INavAcc NavAcc);
	}
	
	/// <summary>
	/// Parameter attributes repeat those of Added so this delegate's signature lines up with the
	/// interface method it stands for.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __NavAccMapEvents_AddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INavAcc NavAcc);
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __NavAccMapEvents_RemovedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INavAcc NavAcc);
}
