/*
 * Three values, 0, 1 and 2, in declaration order.
 */
namespace RMSLib
{
    public enum __MIDL_IRCLComponent_0001
    {
        RCL_CS_REGISTERED,
        RCL_CS_UNREGISTERED,
        RCL_CS_DUMMY
    }
}
