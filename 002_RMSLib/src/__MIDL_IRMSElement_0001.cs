/*
 * A pair of 32-bit integers, x then y, with 4-byte packing.
 */
namespace RMSLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct __MIDL_IRMSElement_0001
    {
        public int x;
        public int y;
    }
}
