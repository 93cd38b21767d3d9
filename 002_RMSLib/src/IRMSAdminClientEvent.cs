/*
 * Declares an event interface extending IRMSBaseEvent with read-only EventSequence and EventData
 * properties, and redeclares GetAutomationObject under the base's dispatch id 5, returning an
 * IDispatch object looked up by interface name.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
namespace RMSLib
{
	[Guid("801CEB57-7A3C-4DD1-B16A-B24C56A23EDD")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSAdminClientEvent : IRMSBaseEvent
	{
		RMSClientEventSequence EventSequence { get; }
		object EventData { get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetAutomationObject([In][MarshalAs(UnmanagedType.BStr)]string theInterfaceName);
	}
}
