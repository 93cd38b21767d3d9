/*
 * Declares a hidden dual dispatch interface of adaptor events. Each method returns its result,
 * Modifiers and Overridden through ref parameters.
 */
using System.Runtime.InteropServices;

namespace RTE
{

    [ComImport]
    [Guid("8F49D406-1F9E-4A8E-AB39-0AEF0A509977")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _AdaptorEvents
    {
        
        /// <summary>
        /// The source object arrives as a plain IDispatch, and a handler may supply an IAdaptor
        /// through the ref argument.
        /// </summary>
        [DispId(1610809344)]
        void RaiseGettingAdaptor([In][MarshalAs(UnmanagedType.IDispatch)] object Object, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IAdaptor Adaptor, [In][Out] ref int Modifiers, [In][Out] ref bool Overridden);

        
        [DispId(1610809345)]
        void RaiseGettingPath([In][MarshalAs(UnmanagedType.Interface)] Item Item, [In][Out][MarshalAs(UnmanagedType.Interface)] ref ItemPath Path, [In][Out] ref int Modifiers, [In][Out] ref bool Overridden);

        /// <summary>
        /// OtherItem is in-only; FoundItem is in/out.
        /// </summary>
        [DispId(1610809346)]
        void RaiseFinding([In][MarshalAs(UnmanagedType.Interface)] Item OtherItem, [In][Out][MarshalAs(UnmanagedType.Interface)] ref Item FoundItem, [In][Out] ref int Modifiers, [In][Out] ref bool Overridden);
    }
}
