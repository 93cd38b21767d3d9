/*
 * Declares an IUnknown-only COM interface that creates a collection element from a class GUID,
 * optionally named, at a position. Each method returns the new object as a raw pointer for the
 * interface given by riid. The caller therefore owns one reference, which it must wrap, for
 * example with Marshal.GetObjectForIUnknown, and then release.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	[Guid("5E8F31AF-D0CE-4921-9EB5-F13BC1904008")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComConversionLoss]
	[ComImport]
	public interface IRMSElementCollectionEx
	{
		/// <summary>
		/// Both GUIDs are passed by reference only to match native GUID pointers; as [In]
		/// parameters they are not copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr CreateElementByClassAt([In] ref Guid theElementClass, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [In] ref Guid riid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr CreateElementWithNameByClassAt([In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] ref Guid theElementClass, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [In] ref Guid riid);
	}
}
