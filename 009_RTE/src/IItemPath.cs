/*
 * Describes a COM path made of string elements. Callers can clear it, extend it at either end,
 * build it from a string and a delimiter, split it into a directory and a base name, compare or
 * copy it, and enumerate its elements.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
namespace RTE
{
    [ComImport()]
    [Guid("9E0FE4D1-887B-11D3-8D4B-0004AC25BF23")]
    [TypeLibType((short)4160)]
    [DefaultMember("Path")]
    public interface IItemPath
    {
        [DispId(1)]
        void Clear();
        [DispId(2)]
        void Prepend([MarshalAs(UnmanagedType.BStr), In()] string pSubpath);
        [DispId(3)]
        void Append([MarshalAs(UnmanagedType.BStr), In()] string pSubpath);
        [DispId(0)]
        string Path();
        [DispId(5)]
        void Make([MarshalAs(UnmanagedType.BStr), In()] string pFromString, [MarshalAs(UnmanagedType.BStr), In()] string pDelimiter);
        [DispId(6)]
        ItemPath DirName();
        [DispId(7)]
        string BaseName();
        [DispId(8)]
        bool IsEqual([MarshalAs(UnmanagedType.Interface), In()] ItemPath pPath2);
        [DispId(9)]
        ItemPathElements Elements();
        [DispId(10)]
        ItemPath Copy();
        [DispId(11)]
        string PathEx([MarshalAs(UnmanagedType.BStr), In()] string pDelimiter, [In(), Optional(), DefaultParameterValue(1)] int pFirstElementIx, [In(), Optional(), DefaultParameterValue(-1)] int pLastElementIx);
    }
}
