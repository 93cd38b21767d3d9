/*
 * Bit flags: each member after PS_DEFAULT is a distinct power of two, so styles combine with
 * bitwise OR, e.g. PS_NAME | PS_TYPE gives 17.
 */
namespace RosePackage
{
    public enum _PRESENTATIONSTYLE
    {

        PS_DEFAULT = 0,

        PS_NAME = 1,

        PS_QUALIFIEDNAME = 2,

        PS_PARENTNAME = 4,

        PS_STEREOTYPE = 8,

        PS_TYPE = 16,

        PS_RETURNTYPE = 32,

        PS_PARAMETERS = 64,

        PS_VISIBILITY = 128,

        PS_INITIALVALUE = 256,

        PS_EDIT = 512,

        PS_KEYWORD = 1024,

        PS_SUPPLIERNAME = 2048,

        PS_MODELEXPLORER = 4096,

        PS_PARAMETERNAME = 8192,

        PS_GUARDS = 16384,

        PS_ACTIONS = 32768,
    }
}
