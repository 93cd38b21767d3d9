/*
 * Declares an imported dual COM interface, hidden from type library browsers. It creates an
 * element for a target element under a given language kind and element kind, with or without an
 * action, and checks whether a target element is valid for that pair.
 */
using System;
using System.Runtime.InteropServices;

namespace RTE
{
	[ComImport,
	Guid("6C8ACC9E-A20B-46B3-ABCF-E41B6E93A239"),
	TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
	InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPresentationService
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateElement([In, MarshalAs(UnmanagedType.IDispatch)] object pTargetElement, [In] RTE_LANGUAGE_KIND lang_kind, [In] RTE_ELEMENT_KIND element_kind);
	
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateElementWithAction([In, MarshalAs(UnmanagedType.IDispatch)] object pTargetElement, [In] RTE_LANGUAGE_KIND lang_kind, [In] RTE_ELEMENT_KIND element_kind);
	
		/// <summary>
		/// Takes the same three arguments as both create methods, so a target can be checked with
		/// exactly the values later passed to create.
		/// </summary>
		[DispId(3)]
		bool IsValidTargetElement([In, MarshalAs(UnmanagedType.IDispatch)] object pTargetElement, [In] RTE_LANGUAGE_KIND lang_kind, [In] RTE_ELEMENT_KIND element_kind);
	}
}
