/*
 * Declares a COM-imported interface through which managed code reads a selection provider's name,
 * GUID string, items and events object. Each property read goes to the COM object.
 */
namespace RTE
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("8B028362-4444-4A76-88DB-AF1C4F81FDC2"), DefaultMember("ProviderName"), TypeLibType((short) (0x1040 | 0x1000))]
    public interface ISelectionProvider
    {
        /// <summary>
        /// DispId 0 pairs with DefaultMember, so ProviderName is the default value for late-bound
        /// callers.
        /// </summary>
        [DispId(0)]
        string ProviderName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        string ProviderGUID { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        Items Items { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        object Events { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
