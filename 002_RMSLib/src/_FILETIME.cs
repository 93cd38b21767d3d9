/*
 * A 64-bit time value laid out as a low half followed by a high 32-bit half.
 */
namespace RMSLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }
}
