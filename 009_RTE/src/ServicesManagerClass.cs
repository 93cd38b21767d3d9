/*
 * Declares a COM class that is started with an Irte object and stopped later. Each of its three
 * members is an extern runtime call into the registered class with this Guid, so the managed type
 * adds no logic of its own.
 */
namespace RTE {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("4464E5EF-5939-46B6-A837-6E7A50B835BB")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(((short)(0x12)))]
    public class ServicesManagerClass : IServicesManager, ServicesManager {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public extern virtual void Start([In] [MarshalAs(UnmanagedType.Interface)] Irte RHS);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public extern virtual void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        [TypeLibFunc(((short)(0x40)))]
        public extern virtual void ShowDebugSettingsDialog();
    }
}
