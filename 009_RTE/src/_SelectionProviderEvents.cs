/*
 * Declares an imported COM interface with one call whose Items argument is in/out, so the callee
 * can fill in or replace the RTE.Items collection the caller holds.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4304), Guid("C28C2F26-BD27-46D6-9B3D-3F2ECD0145F7"), ComImport]
    public interface _SelectionProviderEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RaiseGettingItems([In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.Items Items);
    }
}
