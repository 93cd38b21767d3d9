/*
 * Declares the COM dual interface for a stored query statement that runs against an element set
 * and can be persisted. Apply returns elements and ApplyForRefs returns references. Both start
 * from an initial RMSElements set plus a VARIANT argument block whose size argCount gives. The
 * Copy and Initialize methods write the statement to, or load it from, a COM IStream or a BSTR.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    [ComImport]
    [Guid("CE9E212D-3890-473F-8945-9D40325279E0")]
    [DefaultMember("Image")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRMSQueryStatement
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements Apply([In][MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet, [In] short argCount, [In][MarshalAs(UnmanagedType.Struct)] ref object theArguments);
        /// <summary>
        /// This has the same inputs as Apply, but the result is an RMSReferences collection rather
        /// than elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSReferences ApplyForRefs([In][MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet, [In] short argCount, [In][MarshalAs(UnmanagedType.Struct)] ref object theArguments);
        /// <summary>
        /// The IStream is the COM stream interface, passed as an interface pointer that the caller
        /// supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void CopyToStream([In][MarshalAs(UnmanagedType.Interface)] IStream theStream);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeFromStream([In][MarshalAs(UnmanagedType.Interface)] IStream theStream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CopyToString();
        /// <summary>
        /// The text arrives at the COM object as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void InitializeFromString([In][MarshalAs(UnmanagedType.BStr)] string theString);
    }

}
