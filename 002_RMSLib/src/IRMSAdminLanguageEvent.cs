/*
 * Declares an event interface extending IRMSBaseEvent that adds nothing of its own, only
 * redeclaring GetAutomationObject with the base's dispatch id 5 and IDispatch return.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
namespace RMSLib
{
	[Guid("3AA09939-F996-4403-B303-AD2B84950EB3")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IRMSAdminLanguageEvent : IRMSBaseEvent
	{
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetAutomationObject([In][MarshalAs(UnmanagedType.BStr)]string theInterfaceName);
	}
}
