/*
 * Imports a dual COM interface with a single runtime-implemented method, LoadString. It takes an
 * integer resource ID and returns the matching text as a BSTR.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9A5AA2E4-903F-11D3-A9A4-00A0C97930A2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IrteResources
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string LoadString([In]int resourceID);
    }
}
