/*
 * Four int edges; width is right minus left, so left 10 and right 30 give 20.
 */
namespace RosePackage
{
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct tagRECT
    {

        public int left;

        public int top;

        public int right;

        public int bottom;
    }
}
