/*
 * Declares an imported COM interface for obtaining, adding and removing an ISelectionProvider.
 * Only RaiseGettingSelectionProvider also returns an Overridden flag.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short)4304), Guid("8F9F4474-8502-406F-A310-8505DE6E1FAC")]
    public interface _SelectionProvidersEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RaiseGettingSelectionProvider([In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.ISelectionProvider Provider, [In, Out] ref bool Overridden);
        /// <summary>
        /// Added and Removed both pass Provider in/out by reference, so a callee can replace the
        /// provider the caller holds. This differs from the inbound-only Added and Removed calls of
        /// the generator and structor collections.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RaiseAdded([In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.ISelectionProvider Provider);
        [DispId(0x60020002), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RaiseRemoved([In, MarshalAs(UnmanagedType.Interface), Out] ref RTE.ISelectionProvider Provider);
    }
}
