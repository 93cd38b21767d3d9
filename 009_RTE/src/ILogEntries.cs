/*
 * COM collection of LogEntry objects, supporting Add, Remove by entry, Count, lookup by index and
 * foreach enumeration.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace RTE
{
    [ComImport()]
    [Guid("4C23F5A8-C6CF-4B51-B6BB-A1E5AA130D73")]
    [TypeLibType((short)4160)]
    [DefaultMember("Item")]
    public interface ILogEntries : IEnumerable
    {
        [DispId(1)]
        void Add([MarshalAs(UnmanagedType.Interface), In()] LogEntry LogEntry);
        [DispId(2)]
        void Remove([MarshalAs(UnmanagedType.Interface), In()] LogEntry LogEntry);
        [DispId(3)]
        int Count
        {
            [DispId(3)]
            get;
        }
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Item([In(), MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(-4)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
