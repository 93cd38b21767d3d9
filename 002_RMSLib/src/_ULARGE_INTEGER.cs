/*
 * Unsigned counterpart of _LARGE_INTEGER, a single 64-bit QuadPart field.
 */
namespace RMSLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }
}
