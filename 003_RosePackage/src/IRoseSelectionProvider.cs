/*
 * Declares a selection provider reached through COM. It reports its selected elements as an
 * RMSElements collection and selects a given collection using a set kind and flags. Because the
 * interface is ComImport, each call is forwarded to the COM object instead of running in .NET.
 */
using System;
using System.Runtime.InteropServices;
using RosePackage;

namespace RosePackage
{   
	[TypeLibType(((short) 0x1040))] 
	[Guid("477278E2-1ACB-4E4D-B3AA-23E8157CDF00")]
	[ComImport]
	public interface IRoseSelectionProvider : IRoseProvider
	{ 
	
		[DispId(102)]
		void ProvidesFor([In, MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2)]
		RMSLib.RMSElements GetSelectedElements();

		[DispId(3)]
		void SelectElements([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements, [In] RosePackage.SELECTION_SET_KIND selKind, [In] uint dwFlags);

	}
}
