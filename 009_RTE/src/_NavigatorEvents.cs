/*
 * Declares an imported COM interface whose calls take an RTE.Item and let the callee supply or
 * alter related data. The three Getting calls pass their result by reference, so a callee can fill
 * in or replace the parent or the collection. Every call also passes Modifiers and Overridden by
 * reference.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short)4304), Guid("CDF64E89-71AC-43EB-828F-8E9A356F267E")]
    public interface _NavigatorEvents
    {
        /// <summary>
        /// Parent is marshaled as an IDispatch pointer, so any automation object can come back, not
        /// only an RTE type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RaiseGettingParent([In, MarshalAs(UnmanagedType.Interface)] RTE.Item Item, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Parent, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        [DispId(0x60020001), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RaiseGettingSubObjects([In, MarshalAs(UnmanagedType.Interface)] RTE.Item Item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.RTECollection SubObjects, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020002)]
        void RaiseGettingReferencedObjects([MarshalAs(UnmanagedType.Interface), In] RTE.Item Item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.RTECollection ReferencedObjects, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals Target as a VARIANT, and it travels
        /// inbound only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020003)]
        void RaiseNavigating([In, MarshalAs(UnmanagedType.Interface)] RTE.Item Item, [In, MarshalAs(UnmanagedType.Struct)] object Target, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
    }
}
