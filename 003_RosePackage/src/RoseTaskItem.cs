/*
 * Declares a COM task item with settable text and a collection of such items. The collection can
 * be indexed, enumerated and added to, and cleared either whole or by model.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using UML70INTERFACELib;


namespace RosePackage
{
	//==========================================================================
	// IRoseTaskItem Interface
	//

[ComImport]
	[Guid("961BE380-FC19-11D2-92BA-0050041C90A4")]
	[TypeLibType(((short) 0x1040))] 
	public interface IRoseTaskItem
	{
		
		/// <summary>
		/// The text is passed by reference as a BStr, so the COM side may change the string the
		/// caller holds.
		/// </summary>
		[DispId(3)]
		void TaskText([In, MarshalAs(UnmanagedType.BStr)] ref  string bstrTaskText);
	
	}

	//==========================================================================
	// IRoseTaskItems Interface
	//
[ComImport]
	[Guid("4E5FFD80-F9A9-11D2-92BA-0050041C90A4")]
	[TypeLibType(((short) 0x1040))] 
	[DefaultMember("Item")]


	public interface IRoseTaskItems : System.Collections.IEnumerable
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		RoseTaskItem Item([In] int Index);

		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		new System.Collections.IEnumerator GetEnumerator(); 

	
		[DispId(2)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] RosePackage.RoseTaskItem pVal);

		[DispId(3)]
		void RemoveAt([In] int Index);

		[DispId(4)]
		void RemoveAll();

		/// <summary>
		/// Removes items by a model identifier given as a string.
		/// </summary>
		[DispId(5)]
		void RemoveModelItems([In, MarshalAs(UnmanagedType.BStr)] string bstrModelGUID);
	}
}
