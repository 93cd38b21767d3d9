/*
 * Declares a COM-imported interface that starts and stops a services object, handing Start the
 * Irte object. Its calls go straight to the COM implementation, with no managed body.
 */
namespace RTE
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [Guid("45955EB2-9DC5-11D3-8D4C-0004AC25BF23"), ComImport, TypeLibType((short) (0x1040 | 0x1000))]
    public interface IServicesManager
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Start([MarshalAs(UnmanagedType.Interface), In] RTE.Irte RHS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short) 0x40)]
        void ShowDebugSettingsDialog();
    }
}
