/*
 * Bind options: a leading size, then flags, mode, deadline, tracking flags, class context, locale
 * and a raw pServerInfo pointer.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct tagBIND_OPTS2
    {
        
        /// <summary>
        /// Set cbStruct to Marshal.SizeOf of this struct before passing it, since COM reads it to
        /// learn which fields are present.
        /// </summary>
        public uint cbStruct;
        
        public uint grfFlags;
        
        public uint grfMode;
        
        public uint dwTickCountDeadline;
        
        public uint dwTrackFlags;
        
        public uint dwClassContext;
        
        public uint locale;
        
        [ComConversionLossAttribute()]
        public System.IntPtr pServerInfo;
    }
}
