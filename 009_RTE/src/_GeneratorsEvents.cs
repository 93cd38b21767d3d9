/*
 * Declares an imported COM interface for looking up a generator and for adding or removing an
 * IGenerator. RaiseGettingGenerator has the same signature and DispId as the same-named member of
 * _GeneratorEvents, so the callee can replace the generator and set Overridden.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4304), Guid("73A24249-4FC7-42A8-8F1D-AD16C2EA9FC7"), ComImport]
    public interface _GeneratorsEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RaiseGettingGenerator([In, MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.IGenerator Generator, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void RaiseAdded([In, MarshalAs(UnmanagedType.Interface)] RTE.IGenerator Generator);
        /// <summary>
        /// Unlike the lookup, Added and Removed pass the generator inbound only, so nothing flows
        /// back to the caller.
        /// </summary>
        [DispId(0x60020002), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RaiseRemoved([In, MarshalAs(UnmanagedType.Interface)] RTE.IGenerator Generator);
    }
}
