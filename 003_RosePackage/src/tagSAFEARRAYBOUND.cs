/*
 * Valid indexes run from lLbound to lLbound + cElements - 1; lLbound 1 with cElements 3 gives 1 to
 * 3.
 */
namespace RosePackage
{
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagSAFEARRAYBOUND
    {
        
        public uint cElements;
        
        public int lLbound;
    }
}
