/*
 * Gives managed code read-only access to a COM collection of element rules: a short-indexed
 * default Item member plus enumeration.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	/// <summary>
	///   Programming interface for ElementRule collection.</summary>
	[Guid("BE47A615-9D19-4647-8CE9-A712AB013EED")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSElementRules : IEnumerable
	{
		/// <summary>
		/// DISPID_VALUE makes Item the default member for late-bound clients, matching the
		/// DefaultMember attribute on the interface.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElementRule Item([In] short Index);

		/// <summary>
		/// The custom marshaler turns the native IEnumVARIANT behind DISPID_NEWENUM into the
		/// IEnumerator that foreach consumes.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
