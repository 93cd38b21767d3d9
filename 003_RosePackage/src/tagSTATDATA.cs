/*
 * Embeds a tagFORMATETC inline, then advise flags, an IAdviseSink interface reference and the
 * connection number dwConnection.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;
    
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct tagSTATDATA
    {
        
        public tagFORMATETC formatetc;
        
        public uint advf;
        
        [MarshalAsAttribute(UnmanagedType.Interface)]
        public IAdviseSink pAdvSink;
        
        public uint dwConnection;
    }
}
