/*
 * COM collection of log analyzers. Analyzers can be added, counted, looked up by index or by
 * category string, removed by GUID string, registered under a category, and enumerated with
 * foreach.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace RTE
{
    [ComImport()]
    [Guid("C80BCE4C-6B82-4F60-B15A-050D7A49A39C")]
    [TypeLibType((short)4160)]
    public interface ILogAnalyzers : IEnumerable
    {
        [DispId(1)]
        void Add([MarshalAs(UnmanagedType.Interface), In()] ILogAnalyzer LogAnalyzer);
        [DispId(2)]
        int Count
        {
            [DispId(2)]
            get;
        }
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILogAnalyzer Item([In(), MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(-4)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(3)]
        void Remove([MarshalAs(UnmanagedType.BStr), In()] string GUIDString);
        /// <summary>
        /// IndexerName publishes this C# indexer as LogAnalyzer to other .NET languages; it is
        /// keyed by a category string and dispatched as DispId 11.
        /// </summary>
        [IndexerName("LogAnalyzer")]
        [DispId(11)]
        ILogAnalyzer this[[MarshalAs(UnmanagedType.BStr), In()] string Category]
        {
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(12)]
        void Register([MarshalAs(UnmanagedType.Interface), In()] ILogAnalyzer LogAnalyzer, [MarshalAs(UnmanagedType.BStr), In()] string Category);
    }
}
