/*
 * Carries user, domain and password as raw pointers, each followed by its own length field; the
 * text they point at is never marshaled automatically.
 */
namespace RosePackage
{

    using System;
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct _COAUTHIDENTITY
    {

        [ComConversionLossAttribute()]
        public System.IntPtr User;

        public uint UserLength;

        [ComConversionLossAttribute()]
        public System.IntPtr Domain;

        public uint DomainLength;

        [ComConversionLossAttribute()]
        public System.IntPtr Password;

        public uint PasswordLength;

        /// <summary>
        /// Flags selects the character set that the three strings use.
        /// </summary>
        public uint Flags;
    }
}
