// Left out of the build (see README): the COM declaration of RMSRuleActivationRecordsClass, which
// 001 creates with new; stubs/RMSLib holds the stand-in built in its place.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RMSLib
{
	/// <summary>
	/// Calling new on this ComImport class creates the COM object registered under this CLSID. No
	/// class interface is generated, so callers reach it through IRMSRuleActivationRecords,
	/// RMSRuleActivationRecords or IEnumerable.
	/// </summary>
	[ComImport, GuidAttribute("6C16E269-E501-434F-BD0A-DBD9053998C9"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class RMSRuleActivationRecordsClass : IRMSRuleActivationRecords, RMSRuleActivationRecords, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId 0 is the COM default-value id and matches DefaultMember("Item"), so late-bound
		/// callers can index the collection directly.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRuleActivationRecord Item([In] int Index);
		/// <summary>
		/// DispId -4 is the standard new-enum id. The custom marshaler wraps the COM enumerator as
		/// an IEnumerator, which is what lets foreach walk the records.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] RMSRuleActivationRecord theRecord);
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAt([In] int Index);
	}
}
