/*
 * Holds Item objects through COM, with lookup by index, Add, Remove and foreach enumeration
 * through the COM enumerator.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace RTE
{
    [ComImport()]
    [Guid("4D6952EC-8541-11D3-A996-00A0C97930A2")]
    [TypeLibType((short)4160)]
    [DefaultMember("Item")]
    public interface IItems : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Item Item([In(), MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(3)]
        void Add([MarshalAs(UnmanagedType.Interface), In()] Item pVal);
        [DispId(-4)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Interface), In()] Item pVal);
    }
}
