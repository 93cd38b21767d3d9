/*
 * Declares an IUnknown-only COM interface, called through its vtable rather than IDispatch, with a
 * single CompleteDiagnostics call.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
namespace RMSLib
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("7F647BE4-4BBA-4460-8071-3176E7D04D28")]
	[ComImport]
	public interface IRMSDiagnostic
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CompleteDiagnostics();
	}
}
