/*
 * Declares an imported COM interface with two calls, at DispIds 0x60020000 and 0x60020001. Each
 * call passes a single INavAcc inbound only, so neither can hand a value back to the caller.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B476DFB6-3A7C-40BC-BCF5-68BDE4DDB073"), ComImport, TypeLibType((short)4304)]
    public interface _NavAccMapEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RaiseAdded([In, MarshalAs(UnmanagedType.Interface)] RTE.INavAcc NavAcc);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), DispId(0x60020001)]
        void RaiseRemoved([In, MarshalAs(UnmanagedType.Interface)] RTE.INavAcc NavAcc);
    }
}
