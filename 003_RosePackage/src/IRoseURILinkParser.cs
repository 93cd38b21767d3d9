/*
 * Declares a COM parser for URI links in notes. It parses element text, prints an element back to
 * text, adds filters, and counts, reads and writes the diagram links a note holds. Calls go
 * straight to the COM object, whose slot order follows the order of declaration here, so
 * reordering members changes which COM method each call reaches.
 */
using System;
using System.Runtime.InteropServices;
using RosePackage;
using RMSLib;
using UML70INTERFACELib;
 
namespace RosePackage
{

	// IRoseURILinkParser : IRoseParser
	// 
	[ComImport]
	[Guid("0911600D-9FB6-43C5-864D-8D6BA5A70DBE")]
	[TypeLibType(((short) 0x1000))]
	public interface IRoseURILinkParser : IRoseParser 
	{
		#region  //--- Method and Property member definition

		[DispId(-2147418112)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(100)]
		int Priority
		{ 
			get;
		}


		void ProvidesFor([In, MarshalAs(UnmanagedType.Interface)] RosePackage.RoseProviderHint pHint);

		/// <summary>
		/// numChars is an out value set by the COM side, and the method itself returns nothing.
		/// </summary>
		void Parse([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement element, [In] uint style, [In, MarshalAs(UnmanagedType.BStr)]string text, out int numChars);

		/// <summary>
		/// The printed text comes back through the out BStr rather than as a return value and is
		/// converted to a .NET string.
		/// </summary>
		void Print([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement element, [In] uint style, [Out, MarshalAs(UnmanagedType.BStr)] out string pText);
	
		[return: MarshalAs(UnmanagedType.Struct)]
		object AddFilters([In, MarshalAs(UnmanagedType.Interface)]RMSLib.RMSElement element, [In, MarshalAs(UnmanagedType.IUnknown)] object pListener, [In, MarshalAs(UnmanagedType.IUnknown)] object pHandler, [In] uint style);
		
		/// <summary>
		/// IndexerName gives this indexer the metadata name CountURILink instead of Item, so the
		/// per-note int is reached under that name.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("CountURILink")]
		[DispId(4)]
		int this[[In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.UMLNote theNote]
		{ get; }


		/// <summary>
		/// PutURILink and GetURILink both address a link by the same pair of note and Index.
		/// </summary>
		void PutURILink([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.UMLNote theNote, [In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram linkDiagram, [In] int Index);
		
		void GetURILink([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.UMLNote theNote, [MarshalAs(UnmanagedType.Interface)] out UML70INTERFACELib.UMLDiagram linkDiagram, [In] int Index);


		#endregion // Method and Property member definition
	}
}
