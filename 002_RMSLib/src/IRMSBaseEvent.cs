/*
 * Declares the base interface the admin event interfaces extend: get_Ordinal returns an int and
 * takes a bool by reference, and GetAutomationObject returns an IDispatch object for a BSTR
 * interface name.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
namespace RMSLib
{
	[Guid("34FE6082-3152-43F1-9ED8-FC188881CA9E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IRMSBaseEvent
	{
		int get_Ordinal(ref bool theFlag);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetAutomationObject([In][MarshalAs(UnmanagedType.BStr)]string theInterfaceName);
	}
}
