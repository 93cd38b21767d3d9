namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RMSLib;

    /// <summary>
    /// Creatable provider coclass; ProvidesFor shares DispId 102 with the model provider's method
    /// of the same name.
    /// </summary>
    [ComImport]
    [Guid("DD261611-C517-11D3-980C-00104B6D6BC7")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RoseProviderClass : IRoseProvider, RoseProvider {
        
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProvidesFor([In()] [MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
    }
}
