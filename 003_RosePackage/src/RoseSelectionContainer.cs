/*
 * Declares a COM selection container that holds elements and tracks which of them are selected,
 * plus an extended form that also accepts and returns whole RMSElements collections. The base
 * interface passes elements as a count plus one IUnknown by reference. The extended calls work on
 * collections, so they need no separate count. CountElements and GetElements take the same flags,
 * so a count from one can size the request made to the other.
 */
using System;
using System.Runtime.InteropServices;
namespace RosePackage
{

	[TypeLibType(((short) 0x1040))] 
	[Guid("D4A2DC55-FB10-4177-BBCC-D4A9FDD947E0")]
	[ComImport]
	public interface IRoseSelectionContainer
	{
		/// <summary>
		/// cObjects tells the COM side how many elements ppElements covers, and selected marks
		/// whether they are inserted as selected.
		/// </summary>
		[DispId(1)]
		void InsertElements([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements, [In] bool selected);
		[DispId(2)]
		void DeleteElements([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);
		[DispId(3)]
		void SelectElements([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);
		[DispId(4)]
		void AddToSelection([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);
		[DispId(5)]
		void RemoveFromSelection([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);
		[DispId(6)]
		int CountElements([In] tag_SELECTION_FLAGS Flags);
		[DispId(7)]
		void GetElements([In] tag_SELECTION_FLAGS Flags, [In] int cObjects, [MarshalAs(UnmanagedType.IUnknown)] out object ppElements);
		[DispId(8)]
		void ClearSelection();
		[DispId(9)]
		void SelectAll();
		[DispId(10)]
		void Empty();
	}

	/// <summary>
	/// In .NET a ComImport interface does not inherit vtable slots from its base, so every base
	/// member is declared again first, in the same order. Moving or dropping one shifts the slots
	/// of the Ex members.
	/// </summary>
	[TypeLibType(((short) 0x1000))] 
	[Guid("19533B11-7AAA-4F0E-95DB-835F1C4A754F")]
	[ComImport]
	public interface IRoseSelectionContainerEx : IRoseSelectionContainer
	{ 
		void InsertElements([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements, [In] bool selected);

		//---- IRoseSelectionContainer - member declarations

		void DeleteElements([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);

		void SelectElements([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);

		void AddToSelection([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);

		void RemoveFromSelection([In] int cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);

		int CountElements([In] tag_SELECTION_FLAGS Flags);

		void GetElements([In] tag_SELECTION_FLAGS Flags, [In] int cObjects, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppElements);

		void ClearSelection();

		void SelectAll();

		void Empty();

		//---- IRoseSelectionContainerEx - member declarations

		void InsertElementsEx([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements, [In] bool selected);

		void DeleteElementsEx([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements);

		void SelectElementsEx([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements);

		void AddToSelectionEx([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements);

		void RemoveFromSelectionEx([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements);

		/// <summary>
		/// Returns the matching elements as one collection and, unlike GetElements, needs no count
		/// first.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSElements GetElementsEx([In] tag_SELECTION_FLAGS Flags);

	}
}
