/*
 * Four values, 0 through 3, in declaration order.
 */
namespace RMSLib
{
    public enum __MIDL_IRCLUniformReference_0001
    {
        RCL_FILE_UNKNOWN,
        RCL_FILE_FILE,
        RCL_FILE_HISTORY,
        RCL_FILE_VERSION
    }
}
