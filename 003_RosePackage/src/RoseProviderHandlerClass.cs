namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RMSLib;

    [ComImport]
    [Guid("448D2542-12F9-11D3-8D55-00105A133BD7")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RoseProviderHandlerClass : IRoseProviderHandler, RoseProviderHandler {

        /// <summary>
        /// providerId is a GUID in string form passed as BSTR; the provider found for it and the
        /// hint is returned.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RoseProvider GetProviderGuidStr([In()] [MarshalAs(UnmanagedType.BStr)] string providerId, [In()] [MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
        
        /// <summary>
        /// Registers pProvider under the string providerId so later lookups by that id can find it.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterProviderByGuidStr([In()] [MarshalAs(UnmanagedType.BStr)] string providerId, [In()] [MarshalAs(UnmanagedType.Interface)] RoseProvider pProvider);
    }
}
