/*
 * A signed 64-bit value held in one field, with 8-byte packing for interop.
 */
namespace RMSLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }
}
