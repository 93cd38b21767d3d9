/*
 * Three stereotype styles from 0 to 2; a default-initialized value is TV_STEREOTYPE_NONE.
 */
namespace RosePackage
{
    public enum StereotypeStyle
    {

        TV_STEREOTYPE_NONE = 0,

        TV_STEREOTYPE_LABEL = 1,

        TV_STEREOTYPE_ICON = 2,
    }
}
