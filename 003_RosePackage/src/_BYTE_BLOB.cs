/*
 * Pairs a byte count with a raw pointer; copy clSize bytes from abData with Marshal.Copy, since
 * none are marshaled for you.
 */
namespace RosePackage
{

    using System;
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct _BYTE_BLOB
    {

        public uint clSize;

        [ComConversionLossAttribute()]
        public System.IntPtr abData;
    }
}
