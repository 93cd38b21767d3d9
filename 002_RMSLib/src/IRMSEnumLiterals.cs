/*
 * Declares a dual COM collection of enum literals, read by a short index through Item or walked
 * with foreach. Like the other collections here, it is read-only from this interface: nothing adds
 * or removes entries.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	/// <summary>
	///   RMSEnumLiterals collection class.</summary>
	[Guid("80BDF91A-6867-4163-BD67-D9AA80640F62")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSEnumLiterals : IEnumerable
	{
		/// <summary>
		///   The item method (default symbol Item) returns one RMSEnumLiteral object from the RMSEnumLiterals collection.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSEnumLiteral Item([In] short Index);

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the native IEnumVARIANT so that
		/// foreach gets a managed IEnumerator.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
