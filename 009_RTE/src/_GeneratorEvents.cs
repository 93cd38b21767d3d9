/*
 * Declares a COM interface, imported by its Guid from an existing type library, through which a
 * caller hands a sync pair and mutable state to a call for each step of generator work. Every
 * method takes the ISyncPair inbound and Modifiers by reference. Every method except
 * RaiseGettingGenerator also passes an rteSyncStatus by reference. Methods named in the present
 * tense (Doing, Merging, Updating), along with RaiseGettingGenerator and RaiseFoundConflict, add a
 * ref bool Overridden that the callee can change. The past-tense ones (Did, Merged, Updated) leave
 * it out, so they cannot report Overridden back.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport with this Guid binds the interface to the COM type. With no InterfaceType
    /// attribute the runtime treats it as dual, so the declaration order of the members fixes their
    /// vtable slots and must not be rearranged.
    /// </summary>
    [TypeLibType(4304)]
    [Guid("337D43EA-4CAB-4C99-8E65-A111E9501221")]
    [ComImport]
    public interface _GeneratorEvents
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body, and the
        /// runtime's COM stub performs the call. Generator is in/out, so the callee may put a
        /// different IGenerator in its place, and the caller reads the replacement after return.
        /// </summary>
        [DispId(0x60020000), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RaiseGettingGenerator([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.IGenerator Generator, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020001)]
        void RaiseDoingCustom([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RaiseMerging([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void RaiseUpdatingCode([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RaiseUpdatingModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020005)]
        void RaiseDidCustom([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020006)]
        void RaiseMerged([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020007)]
        void RaiseUpdatedCode([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020008)]
        void RaiseUpdatedModel([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);
        /// <summary>
        /// This is the member that carries the most data. MR and AncestorProperties are passed by
        /// reference and may be replaced. ModelProperties and CodeProperties travel inbound as
        /// plain Scripting.Dictionary interface pointers, so the callee cannot substitute other
        /// dictionary objects for them.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RaiseFoundConflict([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.IMergeResult MR, [MarshalAs(UnmanagedType.Interface), In] Scripting.Dictionary ModelProperties, [MarshalAs(UnmanagedType.Interface), In, Out] ref Scripting.Dictionary AncestorProperties, [MarshalAs(UnmanagedType.Interface), In] Scripting.Dictionary CodeProperties, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
    }
}
