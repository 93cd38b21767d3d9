/*
 * Imports a creatable COM path object whose extern methods all run on the native side. Clear,
 * Prepend, Append and Make change the stored path from strings. Path, PathEx and BaseName read it
 * back as BSTRs, while DirName and Copy return separate ItemPath objects. DefaultMember names
 * Path, and together with Path's DispId of 0 this makes it the value late-bound callers get when
 * they read the object itself.
 */
namespace RTE {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F038562D-1B0B-47C7-B963-CDDDE86B63EC"), ClassInterface(ClassInterfaceType.None), DefaultMember("Path"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ItemPathClass : IItemPath, ItemPath
    {

        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clear();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Prepend([In, MarshalAs(UnmanagedType.BStr)]string pSubpath);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Append([In, MarshalAs(UnmanagedType.BStr)]string pSubpath);

        /// <summary>
        /// DispId 0 is the standard dispatch ID for an object's default value, matching the
        /// DefaultMember attribute on the class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string Path();

        /// <summary>
        /// Make receives both the source string and the delimiter to split it by, each marshalled
        /// as a BSTR.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Make([In, MarshalAs(UnmanagedType.BStr)]string pFromString, [In, MarshalAs(UnmanagedType.BStr)]string pDelimiter);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern ItemPath DirName();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string BaseName();

        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)]ItemPath pPath2);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern ItemPathElements Elements();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern ItemPath Copy();

        /// <summary>
        /// The last two parameters have defaults, so PathEx("/") sends exactly the same call as
        /// PathEx("/", 1, -1).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        public virtual extern string PathEx([In, MarshalAs(UnmanagedType.BStr)]string pDelimiter, [In]int pFirstElementIx = 1, [In]int pLastElementIx = -1);
    }

}
