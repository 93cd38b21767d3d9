/*
 * Declares the data source a uniform-references dialog reads from: UI properties looked up by id,
 * the list of references, and a way to replace one reference with an edited one.
 */
using System;
using System.Runtime.InteropServices;
using RosePackage;

namespace RosePackage
{	
	[ComImport]
	[Guid("93A64416-A168-4DC4-BD34-D2432E9BA178")]
	[TypeLibType(((short) 0x10C0))] 
	
	
	public interface IRoseUniformReferencesCtrlData
	{
		[System.Runtime.CompilerServices.IndexerName("Property")]
		[DispId(1)]
		object this[[In] RosePackage.UniformReferencesUIProperty propertyId]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1)]
			get;
		}

		/// <summary>
		/// dwUnresolved is an out value set by the COM side alongside the returned collection.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2)]
		RosePackage.IRoseUniformReferences GetReferences([In] bool onlyUnresolved, out uint dwUnresolved);

		[DispId(3)]
		void UpdateReference([In, MarshalAs(UnmanagedType.Interface)] RMSLib.IRCLUniformReference originalReference, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.IRCLUniformReference updatedReference);
	}
}
