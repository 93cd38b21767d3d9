/*
 * Declares a dual COM collection of RMSElement objects that can also be changed. Besides Count,
 * indexed Item and enumeration, it adds elements and removes them by index. Unlike the
 * short-indexed collections beside it, both count and index here are 32-bit ints.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	[Guid("0C31EF1C-0587-4EC9-8F43-E6BD5CE5279D")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSElements : IEnumerable
	{
		int Count { get; }
		/// <summary>
		/// DISPID_VALUE makes Item the default member; its int index is the same type RemoveAt
		/// takes.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElement Item([In] int Index);

		/// <summary>
		/// The custom marshaler exposes the native IEnumVARIANT as a managed IEnumerator for
		/// foreach.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// The element is passed as an interface pointer; a failing HRESULT surfaces as a
		/// COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		void RemoveAt([In] int Index);
	}
}
