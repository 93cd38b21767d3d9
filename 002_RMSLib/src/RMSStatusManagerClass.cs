/*
 * Declares a creatable COM coclass whose members have no managed body. Constructing it has the
 * runtime create the COM object from the class GUID, and every call is forwarded to that object
 * through the interfaces it lists. Status entries, nested series and locking are all kept by the
 * COM object. The managed side only marshals the arguments and results.
 */
namespace RMSLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers reach these members
    /// through IRMSStatusManager or RMSStatusManager.
    /// </summary>
    [ComImport, Guid("639DDDC8-7CBA-4505-AB18-B1139C91069E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RMSStatusManagerClass : IRMSStatusManager, RMSStatusManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSStatus GetStatus([In] bool clear);
        /// <summary>
        /// The int result is marshaled as an HRESULT (UnmanagedType.Error), and Message is
        /// marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void AddStatus([In] RMSStatusSeverityType Severity, [In, MarshalAs(UnmanagedType.Error)] int result, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void FinalStatus([In, MarshalAs(UnmanagedType.Error)] int finalResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern short BeginNestedSeries();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)][return: MarshalAs(UnmanagedType.Error)]
        public virtual extern int EndNestedSeries();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void LockStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void UnlockStatus();
        /// <summary>
        /// Dispatch identifiers jump from 7 to 10, so a new member must not reuse an existing
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void PurgeStatus();
    }
}
