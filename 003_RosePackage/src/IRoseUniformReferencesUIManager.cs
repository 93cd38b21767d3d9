/*
 * Declares one COM call that opens a uniform-references dialog in a given mode, with the dialog
 * drawing its data from the IRoseUniformReferencesCtrlData passed in.
 */
using System;
using System.Runtime.InteropServices;
using RosePackage;

namespace RosePackage
{ 
	[Guid("5C69F32A-20DA-4A3C-88A9-A9F9040E4EA1")]
	[ComImport]
	[TypeLibType(((short) 0x1040))] 
	
	public interface IRoseUniformReferencesUIManager
	{
		[DispId(1)]
		int OpenDialog([In] RosePackage.UniformReferencesUIMode mode, [In, MarshalAs(UnmanagedType.Interface)] RosePackage.IRoseUniformReferencesCtrlData pProvider);
	}

}
