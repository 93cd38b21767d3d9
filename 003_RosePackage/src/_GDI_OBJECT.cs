/*
 * An ObjectType tag followed by field u, in sequential layout packed to 4 bytes.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct _GDI_OBJECT
    {
        
        public uint ObjectType;
        
        public __MIDL_IAdviseSink_0002 u;
    }
}
