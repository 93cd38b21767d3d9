/*
 * Imports a COM dual interface exposing one read-only boolean, ShowSyncTreeWindow, reached by
 * DispId 1 or through its vtable slot.
 */
namespace RTE
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("FE64E3A0-9819-4B71-9011-3328F8F6FF14")]
    public interface IHiddenPreferences
    {
        [System.Runtime.InteropServices.DispId(1)]
        bool ShowSyncTreeWindow { [System.Runtime.InteropServices.DispId(1)] get; }
    }
}
