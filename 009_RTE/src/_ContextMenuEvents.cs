/*
 * Declares a hidden dual dispatch interface with one event that passes a context menu name as an
 * in-only BSTR.
 */
using System.Runtime.InteropServices;

namespace RTE
{
    
    [ComImport]
    [Guid("DA46DEBA-2FB6-4F16-A420-C3AF72D7355F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _ContextMenuEvents
    {
        
        [DispId(1610809345)]
        void RaiseContextMenuOpening([In][MarshalAs(UnmanagedType.BStr)] string contextMenu);
    }
}
