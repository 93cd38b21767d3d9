/*
 * Declares a COM-imported interface for a structor, which exposes a name, a GUID string and an
 * events object, and offers each sync operation in a Code form and a Model form. Each of the eight
 * sync methods takes an ISyncPair and an int Modifiers and returns an rteSyncStatus produced by
 * the COM implementation.
 */
namespace RTE
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("C2DE0A07-3266-4EA8-9F2B-D88F4266C363"), TypeLibType((short) (0x1040 | 0x1000)), DefaultMember("StructorName")]
    public interface IStructor
    {
        [DispId(1)]
        object Events { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// DispId 0 with DefaultMember makes StructorName the default value for late-bound callers.
        /// </summary>
        [DispId(0)]
        string StructorName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string StructorGUID { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Without PreserveSig, a failing HRESULT surfaces as a COMException, so rteSyncStatus is
        /// only the success result. Only CreateCode adds pPosition, which is marked optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        RTE.rteSyncStatus CreateCode([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In] int Modifiers, [Optional, In] int pPosition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        RTE.rteSyncStatus CreateModel([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In] int Modifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        RTE.rteSyncStatus DeleteCode([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In] int Modifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        RTE.rteSyncStatus DeleteModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In] int Modifiers);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        RTE.rteSyncStatus RekindCode([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In] int Modifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        RTE.rteSyncStatus RekindModel([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In] int Modifiers);
        /// <summary>
        /// Member order sets each method's vtable slot in a ComImport interface, so inserting or
        /// reordering members here would route calls to the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        RTE.rteSyncStatus MoveCode([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In] int Modifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        RTE.rteSyncStatus MoveModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In] int Modifiers);
    }
}
