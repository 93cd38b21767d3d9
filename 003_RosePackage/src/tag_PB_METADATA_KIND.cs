/*
 * Powers of two, so kinds combine by OR: PROPPAGE | READONLY is 5.
 */
namespace RosePackage
{
    public enum tag_PB_METADATA_KIND
    {
        
        PB_METADATA_PROPPAGE = 1,
        
        PB_METADATA_NAME = 2,
        
        PB_METADATA_READONLY = 4,
        
        PB_METADATA_HIDE = 8,
    }
}
