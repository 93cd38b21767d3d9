/*
 * Palette version and entry count packed to 2 bytes, then the raw pointer palPalEntry; 4-byte
 * entries mean 16 of them take 64 bytes.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=2)]
    [ComConversionLossAttribute()]
    public struct tagrpcLOGPALETTE
    {
        
        public ushort palVersion;
        
        public ushort palNumEntries;
        
        [ComConversionLossAttribute()]
        public System.IntPtr palPalEntry;
    }
}
