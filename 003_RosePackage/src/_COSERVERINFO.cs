/*
 * Names a target machine in pwszName, marshaled as a wide string, and points pAuthInfo at an
 * unmanaged _COAUTHINFO the caller allocates and frees.
 */
namespace RosePackage
{

    using System;
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct _COSERVERINFO
    {

        public uint dwReserved1;

        [MarshalAsAttribute(UnmanagedType.LPWStr)]
        public string pwszName;

        [ComConversionLossAttribute()]
        public System.IntPtr pAuthInfo;

        public uint dwReserved2;
    }
}
