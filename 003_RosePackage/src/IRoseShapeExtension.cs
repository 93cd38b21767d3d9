/*
 * Declares one COM callback through which a shape receives an event hint plus a VARIANT argument
 * and answers with a VARIANT.
 */
using System;
using System.Runtime.InteropServices;
using RosePackage;

namespace RosePackage
{
	// IRoseShapeExtension : IUnknown
	[ComImport]
	[Guid("E0D95971-4B5D-11D3-8970-0050048687B5")]
	[InterfaceType((System.Int16)1)]
	public interface IRoseShapeExtension 
	{ 
	
		[return: MarshalAs(UnmanagedType.Struct)]
		object OnShapeEvent([In] RosePackage.RoseShapeEvent lHint, [In, MarshalAs(UnmanagedType.Struct)]  object vReservedIn);

	} 
}
