/*
 * Embeds a _STGMEDIUM_UNION inline, then pUnkForRelease marshaled as an IUnknown pointer; a null
 * reference marshals as a null pointer.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct _userSTGMEDIUM
    {
        
        public _STGMEDIUM_UNION __MIDL_0003;
        
        [MarshalAsAttribute(UnmanagedType.IUnknown)]
        public object pUnkForRelease;
    }
}
