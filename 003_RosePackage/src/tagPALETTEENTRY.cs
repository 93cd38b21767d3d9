/*
 * Red, green, blue and flag bytes, packed to 1 so the struct is exactly 4 bytes.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=1)]
    public struct tagPALETTEENTRY
    {
        
        public byte peRed;
        
        public byte peGreen;
        
        public byte peBlue;
        
        public byte peFlags;
    }
}
