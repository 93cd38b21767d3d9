/*
 * Declares a second dual COM interface over the same kind of IDispatch model object. It gives
 * access to a sync-mode policy, named VARIANT values and two yes/no checks, and the runtime
 * forwards each call to the unmanaged implementation.
 */
namespace RTE
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("07F8555E-B4F1-4738-8C27-8BB299CF26E2")]
    public interface ITVSPolicy
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Connect([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        /// <summary>
        /// Reading or assigning policy[model] calls DispId 11, and IndexerName publishes the
        /// property as SyncModePolicy rather than Item.
        /// </summary>
        [IndexerName("SyncModePolicy"), DispId(11)]
        rteSyncModePolicy this[[In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject] { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
        /// <summary>
        /// Like the mapping interface, this uses DispId 0x65 (101) for named values, so TVName
        /// selects the entry and the VARIANT result needs a type check.
        /// </summary>
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string TVName);
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Value([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string TVName, [In, MarshalAs(UnmanagedType.Struct)] object LHS);
        /// <summary>
        /// 0xc9 is 201 and 0xca is 202; both results arrive as VARIANT_BOOL and are converted to
        /// bool.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsCodeUpdateOK([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        bool IsModelUpdateOK([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
    }
}
