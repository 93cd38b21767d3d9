/*
 * Declares a COM collection of uniform references that supports index access, a count and foreach
 * enumeration.
 */
using System.Reflection;
using System;
using System.Runtime.InteropServices;
using RMSLib;
namespace RosePackage
{
	[ComImport]
    [Guid("EAEBC11C-9B36-4FEE-B87E-45B2F5B1842D")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IRoseUniformReferences : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId 0 together with DefaultMember makes Item the default member, so late-bound
		/// callers can index the collection directly.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		IRCLUniformReference Item([In] int Index);
		
		/// <summary>
		/// Hides IEnumerable.GetEnumerator so that foreach uses this version, whose custom
		/// marshaler wraps the COM enumerator as a .NET IEnumerator.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		new System.Collections.IEnumerator GetEnumerator();

		[DispId(1)]
		int Count
		{
			[DispId(1)]
			get;
		}
	}
}
