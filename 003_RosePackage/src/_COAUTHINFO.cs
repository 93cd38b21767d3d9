/*
 * Authentication settings for a remote COM call: service ids, server principal name as a wide
 * string, levels, capabilities and an identity pointer.
 */
namespace RosePackage
{

    using System;
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct _COAUTHINFO
    {

        public uint dwAuthnSvc;

        public uint dwAuthzSvc;

        [MarshalAsAttribute(UnmanagedType.LPWStr)]
        public string pwszServerPrincName;

        public uint dwAuthnLevel;

        public uint dwImpersonationLevel;

        /// <summary>
        /// A bare IntPtr, so any _COAUTHIDENTITY it points at must be allocated, filled and freed
        /// in unmanaged memory by the caller.
        /// </summary>
        [ComConversionLossAttribute()]
        public System.IntPtr pAuthIdentityData;

        public uint dwCapabilities;
    }
}
