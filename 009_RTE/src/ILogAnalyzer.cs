/*
 * Contract for a named log analyzer with a GUID string. It registers itself into an analyzer
 * collection and analyzes a single log event, given a reporter, a log kind, a category and a
 * context object.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
namespace RTE
{
    [ComImport()]
    [Guid("8BEE66AC-F31F-4554-BDFB-740AA750B5AF")]
    [TypeLibType((short)4160)]
    [DefaultMember("LogAnalyzerName")]
    public interface ILogAnalyzer
    {
        [DispId(0)]
        string LogAnalyzerName
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(3)]
        string LogAnalyzerGUID
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Analyze([MarshalAs(UnmanagedType.Interface), In()] IReporter Reporter, [In()] rteLogEntryKind LogKind, [MarshalAs(UnmanagedType.BStr), In()] string Category, [MarshalAs(UnmanagedType.IDispatch), In()] object Context, [Out, MarshalAs(UnmanagedType.BStr), In()] ref string Description, [Out, In()] ref bool FilteredOut);
        [DispId(12)]
        void Register([MarshalAs(UnmanagedType.Interface), In()] ILogAnalyzers LogAnalyzers);
    }
}
