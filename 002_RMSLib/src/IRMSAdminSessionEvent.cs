/*
 * Declares an event interface extending IRMSBaseEvent with a read-only EventData object, and
 * redeclares GetAutomationObject with dispatch id 5 to return an IDispatch object named by
 * interface.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
namespace RMSLib
{
	[Guid("51F513A1-E9B6-4279-B98B-567FD08C5B34")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSAdminSessionEvent : IRMSBaseEvent
	{
		object EventData { get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetAutomationObject([In][MarshalAs(UnmanagedType.BStr)]string theInterfaceName);
	}
}
