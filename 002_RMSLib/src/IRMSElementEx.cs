/*
 * Declares an IUnknown-only COM interface that creates child elements of an element. The child is
 * chosen by class GUID or by kind ordinal, placed in a numbered slot and, in the At variants, at a
 * position inside that slot, with an optional name. Every method returns a raw pointer for the
 * interface named by riid, so the caller holds a reference that it must wrap and release. Calls
 * bind by vtable order alone, so the methods must keep this order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	[Guid("7DF45011-A692-4652-BCD0-6884DDB0E177")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComConversionLoss]
	[ComImport]
	public interface IRMSElementEx
	{
		/// <summary>
		/// theElementClass and riid are by-ref only to match native GUID pointers; as [In]
		/// parameters neither is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr CreateElementByClass([In] ref Guid theElementClass, [In] [ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [In] ref Guid riid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr CreateElementWithNameByClass([In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] ref Guid theElementClass, [In] [ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [In] ref Guid riid);

		/// <summary>
		/// This method and the next lack FHidden, so type library browsers list them, but they
		/// still return raw pointers that the caller must release.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		IntPtr CreateElementByKind([In] [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [In] [ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [In] ref Guid riid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		IntPtr CreateElementWithNameByKind([In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [In] [ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [In] ref Guid riid);

		/// <summary>
		/// The argument order is class, slot, position, riid. Slot and position are both shorts, so
		/// swapping them still compiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr CreateElementByClassAt([In] ref Guid theElementClass, [In] [ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [In] ref Guid riid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr CreateElementWithNameByClassAt([In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] ref Guid theElementClass, [In] [ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [In] ref Guid riid);

		/// <summary>
		/// Same argument order as the class-based At variant, with the kind ordinal in place of the
		/// class GUID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr CreateElementByKindAt([In] [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [In] [ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [In] ref Guid riid);

		/// <summary>
		/// The name comes first as a BSTR; the remaining arguments match CreateElementByKindAt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr CreateElementWithNameByKindAt([In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [In] [ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [In] ref Guid riid);
	}
}
