/*
 * Declares an imported COM interface for obtaining, adding and removing an IStructor.
 * RaiseGettingStructor has the same signature and DispId as its counterpart in _StructorEvents, so
 * the callee can replace both the operation and the structor and can set Overridden.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4304), Guid("D5E50B89-B628-4FBB-9A1A-11AD90911DE4"), ComImport]
    public interface _StructorsEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RaiseGettingStructor([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref RTE.rteStructorOperation Operation, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.IStructor Structor, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        /// <summary>
        /// Added and Removed pass the structor inbound only, so no value flows back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void RaiseAdded([In, MarshalAs(UnmanagedType.Interface)] RTE.IStructor Structor);
        [DispId(0x60020002), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RaiseRemoved([In, MarshalAs(UnmanagedType.Interface)] RTE.IStructor Structor);
    }
}
