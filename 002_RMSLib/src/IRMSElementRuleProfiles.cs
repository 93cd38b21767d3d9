/*
 * Gives managed code read-only access to a COM collection of element rule profiles. Items are
 * reached through the default Item member, and GetEnumerator lets foreach walk them.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	/// <summary>
	///   Programming interface for ElementRuleProfile collection.</summary>
	[Guid("CE607EA5-B0F0-411D-934B-07DC60618695")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSElementRuleProfiles : IEnumerable
	{
		/// <summary>
		/// DispId 0 is DISPID_VALUE, so late-bound clients can index the collection directly; the
		/// index is a short.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSElementRuleProfile Item([In] short Index);

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the native IEnumVARIANT as a
		/// managed IEnumerator, which is what foreach uses.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
