/*
 * Declares a read-only dual COM collection of RMSEnumeration objects, indexed by a short through
 * the default Item member and enumerable with foreach.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	[Guid("0679A3FD-F81A-4F21-A292-CF9A9EF463C0")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSEnumerations : IEnumerable
	{
		/// <summary>
		/// DISPID_VALUE lets late-bound clients index the collection directly, as the DefaultMember
		/// attribute does for managed callers.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSEnumeration Item([In] short Index);

		/// <summary>
		/// DISPID_NEWENUM, with the custom marshaler turning the native IEnumVARIANT into a managed
		/// IEnumerator.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
