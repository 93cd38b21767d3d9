/*
 * Declares a dual COM collection of events with an int index. It supports indexed access and
 * enumeration, plus a search that finds the next event of a given kind starting from an index and
 * reports where it was found.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	[Guid("4D9513C1-BAF8-486A-8BAA-1F2DA1E48C04")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSEvents : IEnumerable
	{
		/// <summary>
		/// Items are typed as IRMSBaseEvent. Reaching members of a derived interface such as
		/// IRMSElementEvent needs a cast, which COM resolves through QueryInterface and which
		/// throws InvalidCastException when the object lacks that interface.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRMSBaseEvent Item([In] int theIndex);

		/// <summary>
		/// The custom marshaler turns the native IEnumVARIANT behind DISPID_NEWENUM into a managed
		/// IEnumerator.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Returns the event found and writes its index to theEventIndex, so a caller scanning for
		/// several events of one kind has the position to resume from.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRMSBaseEvent GetNextEventByKind([In] int theStartIndex, [In] [ComAliasName("RMSLib.RMSLanguageEventOrdinal")] short theEventKind, out int theEventIndex);
	}
}
