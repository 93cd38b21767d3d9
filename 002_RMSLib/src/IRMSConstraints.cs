/*
 * Declares a dual COM collection of RMSConstraint items that can be walked with foreach or read by
 * a 16-bit index through Item, its default member.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using System.Reflection;
namespace RMSLib
{
	[Guid("FE0448A7-4C16-4AC2-B94C-6E1AB4495AB1")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	[DefaultMember("Item")]
	public interface IRMSConstraints : IEnumerable
	{
		/// <summary>
		/// Dispatch id -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the
		/// IEnumVARIANT the COM object returns as a .NET IEnumerator, and Item's dispatch id 0 is
		/// DISPID_VALUE.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSConstraint Item([In]Int16 Index);
	}
}
