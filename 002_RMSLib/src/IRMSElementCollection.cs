/*
 * Declares a dual COM interface through which managed code works with an element collection
 * implemented outside the CLR. It can create elements by kind, with or without a name, at a given
 * position. It can also insert, move, detach or destroy elements, look them up by position, GUID
 * string or name, and reserve a count. Every method is a runtime-implemented stub forwarded to the
 * COM object by vtable slot or by DispId, so the declaration order must stay matched to the native
 * layout.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	/// <summary>
	/// The Guid is the IID used when the runtime casts a COM object to this interface; changing it
	/// makes those casts fail.
	/// </summary>
	[Guid("6AD92DFA-E377-4CD6-93B0-60CF9CCA7F34")]
	[DefaultMember("BaseSlot")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSElementCollection
	{
		/// <summary>
		/// Count is a short, so at most 32767 can be reported; all positions below are shorts as
		/// well.
		/// </summary>
		short Count { get; }
		/// <summary>
		/// For ComImport methods a failing HRESULT is turned into a COMException, so none of these
		/// calls return an error code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElement CreateElementByKindAt([In] [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

		/// <summary>
		/// A managed null name is marshaled as a null BSTR; the kind and position follow the name
		/// in the same order as in CreateElementByKindAt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElement CreateElementWithNameByKindAt([In] [MarshalAs(UnmanagedType.BStr)] string theName, [In] [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		void InsertElementAt([In] [MarshalAs(UnmanagedType.Interface)] RMSElement element, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short position);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		void RepositionElementAt([In] [ComAliasName("RMSLib.RMSCollectionPos")] short currentPosition, [In] [ComAliasName("RMSLib.RMSCollectionPos")] short newPosition);

		/// <summary>
		/// Detach returns the element as an interface, while DestroyElementAt returns nothing, so
		/// keep this reference if the element is still needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElement DetachElementAt([In] [ComAliasName("RMSLib.RMSCollectionPos")] short position);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		void DestroyElementAt([In] [ComAliasName("RMSLib.RMSCollectionPos")] short position);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElement GetElementAt([In] [ComAliasName("RMSLib.RMSCollectionPos")] short position);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElement GetElementByGuidStr([In] [MarshalAs(UnmanagedType.BStr)] string theGuidStr);

		/// <summary>
		/// Unlike the unique-name and case-insensitive lookups, this one returns an RMSElements
		/// collection, so one name can yield several elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElements GetElementByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElement GetElementByUniqueName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElement GetElementByCaseInsensitiveName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		void ReserveElements([In] [ComAliasName("RMSLib.RMSCollectionCount")] short theCount);
	}
}
