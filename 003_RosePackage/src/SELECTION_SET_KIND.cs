/*
 * Three selection set kinds numbered from 1, so zero matches no member.
 */
namespace RosePackage
{
    public enum SELECTION_SET_KIND
    {

        SELECTION_SET = 1,

        ADDITION_SET = 2,

        SUBSTRACTION_SET = 3,
    }
}
