/*
 * Declares the COM contract for passing selections between sites. CreateSelectionContainer makes a
 * container, and Connect links a site, a container and a provider and returns an int. Disconnect
 * and SetCurrentSelection take an int named ConnectionCookie, which is the same type that Connect
 * returns.
 */
using System;
using System.Runtime.InteropServices;
using RosePackage;


namespace RosePackage
{
	[Guid("DEA16042-CF2C-4D12-87ED-DD1EB465A3F0")]
	[ComImport]
	[TypeLibType(((short) 0x1040))] 
	public interface IRoseSelectionManager
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1)]
		IRoseSelectionContainer CreateSelectionContainer();

		[DispId(2)]
		int Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pSelSite, 
			[In, MarshalAs(UnmanagedType.Interface)] RosePackage.IRoseSelectionContainer pSelContainer,
			[In, MarshalAs(UnmanagedType.Interface)] RosePackage.RoseSelectionProvider  pProvider);

		[DispId(3)]
		void Disconnect([In] int ConnectionCookie);

		[DispId(4)]
		void SetCurrentSelection([In] int ConnectionCookie);

		[DispId(5)]
		int GetCurrentSelection();
	}
}
