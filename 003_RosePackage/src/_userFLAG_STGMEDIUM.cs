/*
 * Puts two int fields, ContextFlags and fPassOwnership, ahead of an embedded _userSTGMEDIUM that
 * is stored inline rather than by pointer.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct _userFLAG_STGMEDIUM
    {
        
        public int ContextFlags;
        
        public int fPassOwnership;
        
        public _userSTGMEDIUM Stgmed;
    }
}
