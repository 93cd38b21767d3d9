/*
 * Holds field mm, the extents xExt and yExt, and the raw handle hMF as an IntPtr, so no managed
 * code frees that handle automatically.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct _remoteMETAFILEPICT
    {
        
        public int mm;
        
        public int xExt;
        
        public int yExt;
        
        [ComConversionLossAttribute()]
        public System.IntPtr hMF;
    }
}
