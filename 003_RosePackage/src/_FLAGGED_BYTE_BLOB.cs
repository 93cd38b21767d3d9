/*
 * A flags word, then a byte count clSize, then a raw pointer abData to clSize unmarshaled bytes.
 */
namespace RosePackage
{

    using System;
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [ComConversionLossAttribute()]
    public struct _FLAGGED_BYTE_BLOB
    {

        public uint fFlags;

        public uint clSize;

        [ComConversionLossAttribute()]
        public System.IntPtr abData;
    }
}
