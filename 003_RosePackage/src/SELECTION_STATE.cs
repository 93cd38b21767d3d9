/*
 * Nine selection states numbered 1 through 9; 5 through 9 are reserved, and zero matches no
 * member.
 */
namespace RosePackage
{
    public enum SELECTION_STATE
    {

        SEL_MODIFIABLE = 1,

        SEL_NOTFROZEN = 2,

        SEL_FROMSAMEMODEL = 3,

        SEL_STORAGEEXISTS = 4,

        SEL_RESERVED1 = 5,

        SEL_RESERVED2 = 6,

        SEL_RESERVED3 = 7,

        SEL_RESERVED4 = 8,

        SEL_RESERVED5 = 9,
    }
}
