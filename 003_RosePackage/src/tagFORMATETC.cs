/*
 * Describes requested data: cfFormat and ptd as raw pointers, then aspect, lindex and tymed as
 * plain integers.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct tagFORMATETC
    {
        
        [ComAliasNameAttribute("RosePackage.wireCLIPFORMAT")]
        [ComConversionLossAttribute()]
        public System.IntPtr cfFormat;
        
        [ComConversionLossAttribute()]
        public System.IntPtr ptd;
        
        public uint dwAspect;
        
        /// <summary>
        /// An lindex of -1 asks for all of the data rather than one piece of it.
        /// </summary>
        public int lindex;
        
        public uint tymed;
    }
}
