/*
 * Imports a COM dual interface for one generator object. It exposes a read-only name, a GUID
 * string and an events object. It also has four operations that each take a sync pair and an
 * integer of modifiers and return an rteSyncStatus. GeneratorName carries DispId 0, and
 * DefaultMemberAttribute names it too, so it is the default member for late-bound callers.
 */
using System.Runtime.InteropServices;
namespace RTE
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("19281DA1-9B64-11D3-87BC-0020AFD6C181")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("GeneratorName")]
    public interface IGenerator
    {
        /// <summary>
        /// Events comes back as an IDispatch pointer typed as object, so callers reach its members
        /// only through late binding or a cast to a known interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        object Events { [System.Runtime.InteropServices.DispId(1)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// The string is marshaled as a BSTR, which the runtime copies into a managed string and
        /// frees.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string GeneratorName { [System.Runtime.InteropServices.DispId(0)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        [System.Runtime.InteropServices.DispId(3)]
        string GeneratorGUID { [System.Runtime.InteropServices.DispId(3)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Merge, UpdateCode, UpdateModel and Custom share one signature: the sync pair goes across
        /// as an interface pointer and Modifiers as a plain 32-bit value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        rteSyncStatus Merge([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISyncPair SyncPair, [System.Runtime.InteropServices.In] int Modifiers);

        [System.Runtime.InteropServices.DispId(5)]
        rteSyncStatus UpdateCode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISyncPair SyncPair, [System.Runtime.InteropServices.In] int Modifiers);

        [System.Runtime.InteropServices.DispId(6)]
        rteSyncStatus UpdateModel([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISyncPair SyncPair, [System.Runtime.InteropServices.In] int Modifiers);

        [System.Runtime.InteropServices.DispId(7)]
        rteSyncStatus Custom([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISyncPair SyncPair, [System.Runtime.InteropServices.In] int Modifiers);
    }
}
