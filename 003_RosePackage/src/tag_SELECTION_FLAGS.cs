/*
 * Two element-retrieval flags, 1 and 2; zero matches neither member.
 */
namespace RosePackage
{
    public enum tag_SELECTION_FLAGS
    {
        
        GETELEMENTS_ALL = 1,
        
        GETELEMENTS_SELECTED = 2,
    }
}
