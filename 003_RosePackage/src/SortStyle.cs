/*
 * Two tree sort orders; a default-initialized value is the alphabetical one.
 */
namespace RosePackage
{
    public enum SortStyle
    {

        TV_SORT_ALPHABETICAL = 0,

        TV_SORT_STORAGEORDER = 1,
    }
}
