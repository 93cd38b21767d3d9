/*
 * A header of dimension count, feature bits, bytes per element and lock count, followed by raw
 * pointers pvData and rgsabound that are never marshaled automatically.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct tagSAFEARRAY
    {
        
        public ushort cDims;
        
        public ushort fFeatures;
        
        public uint cbElements;
        
        public uint cLocks;
        
        [ComConversionLossAttribute()]
        public System.IntPtr pvData;
        
        [ComConversionLossAttribute()]
        public System.IntPtr rgsabound;
    }
}
