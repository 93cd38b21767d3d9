namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creatable converter coclass; its one method returns raw IUnknown.
    /// </summary>
    [ComImport]
    [Guid("ACF92499-DBEE-4138-A429-9BAC23518A04")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RoseSWTToJIntegraConverterClass : IRoseSWTToJIntegraConverter, RoseSWTToJIntegraConverter {
        
        /// <summary>
        /// nSWTAddress is a 32-bit int, so it can only carry values that fit in 32 bits.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object AddressToIUnknown([In()] int nSWTAddress);
    }
}
