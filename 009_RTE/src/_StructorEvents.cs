/*
 * Declares an imported COM interface with seventeen calls built around a sync pair and a structor.
 * RaiseGettingStructor comes first. The other sixteen form pairs for four operations (creating,
 * deleting, rekinding, moving), each applied once to code and once to model. In every pair the
 * present-tense call carries a ref bool Overridden and the past-tense call does not, and both pass
 * Modifiers and SyncStatus by reference so the callee can update them. DispIds rise by one in
 * declaration order, from 0x60020000 to 0x60020010.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual. The
    /// declaration order fixes the vtable slots and the DispIds fix the late-bound identity, so
    /// both must match the type library.
    /// </summary>
    [TypeLibType((short)4304), Guid("A40E686D-7E49-42C9-8389-586B7A6ACBBB"), ComImport]
    public interface _StructorEvents
    {
        /// <summary>
        /// Operation and Structor are both in/out. A callee may change which rteStructorOperation
        /// is performed as well as which IStructor handles it, and the caller sees both after
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RaiseGettingStructor([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref RTE.rteStructorOperation Operation, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.IStructor Structor, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        /// <summary>
        /// Creation is split into a code-side pair and a model-side pair, each with its own
        /// present-tense and past-tense call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void RaiseCreatingCode([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        /// <summary>
        /// As a past-tense call it lacks Overridden, but Modifiers and SyncStatus are still in/out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020002)]
        void RaiseCreatedCode([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void RaiseCreatingModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        /// <summary>
        /// RaiseCreatedModel follows RaiseCreatingModel at the next DispId, 0x60020004.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void RaiseCreatedModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        /// <summary>
        /// Deletion has the same shape: DeletingCode and DeletingModel take Overridden, and
        /// DeletedCode and DeletedModel do not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020005)]
        void RaiseDeletingCode([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void RaiseDeletedCode([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void RaiseDeletingModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RaiseDeletedModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        /// <summary>
        /// The rekinding pairs occupy DispIds 0x60020009 through 0x6002000c, code before model, in
        /// the same order used for creation and deletion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        void RaiseRekindingCode([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        /// <summary>
        /// The DispId here continues the hexadecimal count: 0x6002000a follows 0x60020009, and the
        /// count runs through 0x6002000f before reaching 0x60020010.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x6002000a)]
        void RaiseRekindedCode([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        void RaiseRekindingModel([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RaiseRekindedModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        /// <summary>
        /// The moving pairs take the last four DispIds and end with RaiseMovedModel at 0x60020010,
        /// which is offset sixteen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        void RaiseMovingCode([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [DispId(0x6002000e), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RaiseMovedCode([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        [DispId(0x6002000f), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RaiseMovingModel([MarshalAs(UnmanagedType.Interface), In] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020010)]
        void RaiseMovedModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
    }
}
