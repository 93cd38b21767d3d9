/*
 * Declares a dual COM collection of RMSBaseSlot items that can be walked with foreach or read by a
 * 16-bit index through Item, its default member.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using System.Reflection;
namespace RMSLib
{
	[Guid("6AA2C8AF-8B94-45DA-9FE5-1411401ABC51")]
	[ComImport]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IRMSBaseSlots : IEnumerable
	{
		/// <summary>
		/// Dispatch id -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the
		/// IEnumVARIANT the COM object returns as a .NET IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// Dispatch id 0 is DISPID_VALUE, matching the Item default member.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSBaseSlot Item([In]Int16 Index);
	}
}
