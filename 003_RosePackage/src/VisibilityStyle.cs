/*
 * Three visibility styles from 0 to 2; a default-initialized value is TV_VISIBILITY_NONE.
 */
namespace RosePackage
{
    public enum VisibilityStyle
    {

        TV_VISIBILITY_NONE = 0,

        TV_VISIBILITY_ICON = 1,

        TV_VISIBILITY_TEXT = 2,
    }
}
