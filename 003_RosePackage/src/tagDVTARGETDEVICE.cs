/*
 * A total size and four ushort offsets, each counted in bytes from the structure's start, locating
 * names and device mode data; tdData is a raw pointer.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct tagDVTARGETDEVICE
    {
        
        public uint tdSize;
        
        public ushort tdDriverNameOffset;
        
        public ushort tdDeviceNameOffset;
        
        public ushort tdPortNameOffset;
        
        public ushort tdExtDevmodeOffset;

        [ComConversionLossAttribute()]
        public System.IntPtr tdData;
    }
}
