/*
 * An int fContext followed by field u, in sequential layout packed to 4 bytes.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct _userCLIPFORMAT
    {
        
        public int fContext;
        
        public __MIDL_IWinTypes_0001 u;
    }
}
