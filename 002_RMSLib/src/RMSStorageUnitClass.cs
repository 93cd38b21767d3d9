/*
 * COM-imported storage unit coclass. The runtime creates the COM object from the GUID and forwards
 * Options and every method to it. The managed class holds no state of its own.
 */
namespace RMSLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("402E5A1E-F895-4408-8611-852D4422569A")]
    public class RMSStorageUnitClass : IRMSStorageUnit, RMSStorageUnit
    {
        /// <summary>
        /// Reads and writes RMSStorageUnitOptions values on the COM object.
        /// </summary>
        public virtual extern RMSStorageUnitOptions Options { get; set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void OpenFrom([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// OverwriteIfReadonly is an optional VARIANT (UnmanagedType.Struct), so callers may omit
        /// it and pass only what the COM side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Struct), Optional] object OverwriteIfReadonly);
        /// <summary>
        /// fileName goes across as a BSTR, and the optional flag is marshaled the same way as in
        /// Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.Struct), Optional] object OverwriteIfReadonly);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern void Close();
    }
}
