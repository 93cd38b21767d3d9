/*
 * An int fContext then field u; reordering them would change the packed layout.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct _userHPALETTE
    {
        
        public int fContext;
        
        public __MIDL_IWinTypes_0008 u;
    }
}
