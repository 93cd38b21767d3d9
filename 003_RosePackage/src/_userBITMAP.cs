/*
 * Describes a bitmap by type, width, height, row byte length, planes and bits per pixel, then
 * cbSize bytes of pixel data behind the raw pointer pBuffer, copied out with Marshal.Copy.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct _userBITMAP
    {
        
        public int bmType;
        
        public int bmWidth;
        
        public int bmHeight;
        
        public int bmWidthBytes;
        
        public ushort bmPlanes;
        
        public ushort bmBitsPixel;
        
        public uint cbSize;
        
        [ComConversionLossAttribute()]
        public System.IntPtr pBuffer;
    }
}
