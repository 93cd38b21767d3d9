/*
 * Exposes a COM collection of path-element strings. Callers can read an element by index, insert
 * one at an optional position, fill the collection by splitting a string on a delimiter, and walk
 * it with foreach.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace RTE
{
    [ComImport()]
    [Guid("2422D1F1-8AA7-11D3-8D4B-0004AC25BF23")]
    [TypeLibType((short)4160)]
    [DefaultMember("Item")]
    public interface IItemPathElements : IEnumerable
    {
        [DispId(0)]
        string Item([In(), MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(3)]
        void Add([MarshalAs(UnmanagedType.BStr), In()] string pVal, [In(), Optional(), DefaultParameterValue(0)] int BeforeIx, [In(), Optional(), DefaultParameterValue(0)] int AfterIx);
        [DispId(4)]
        void Split([MarshalAs(UnmanagedType.BStr), In()] string pFromString, [MarshalAs(UnmanagedType.BStr), In()] string pDelimiter);
        /// <summary>
        /// DispId -4 is the standard COM enumerator member; the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, and new hides IEnumerable's method so foreach uses
        /// this one.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
