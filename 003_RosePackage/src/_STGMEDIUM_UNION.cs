/*
 * A tymed value followed by field u, kept in that order and packed to 4 bytes.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct _STGMEDIUM_UNION
    {
        
        public uint tymed;
        
        public __MIDL_IAdviseSink_0003 u;
    }
}
