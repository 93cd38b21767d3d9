/*
 * Values 1 to 3 match SELECTION_SET_KIND, but converting between the two types needs a cast.
 */
namespace RosePackage
{
    public enum tag_SELECTION_SET_KIND
    {
        
        SELECTION_SET = 1,
        
        ADDITION_SET = 2,
        
        SUBSTRACTION_SET = 3,
    }
}
