/*
 * Severity codes for status entries, each a single bit except the mask.
 */
namespace RMSLib
{
    public enum RMSStatusSeverityType
    {
        RMS_STATUS_MODEL_CORRUPT = 0x800,
        RMS_STATUS_OK = 1,
        RMS_STATUS_USER_NOTE = 2,
        RMS_STATUS_WARNING = 4,
        RMS_STATUS_ERROR = 8,
        RMS_STATUS_RESERVED0 = 0x10,
        RMS_STATUS_RESERVED1 = 0x20,
        RMS_STATUS_RESERVED2 = 0x40,
        RMS_STATUS_RESERVED3 = 0x80,
        RMS_STATUS_SYSTEM_NOTE = 0x100,
        RMS_STATUS_ASSERT_WARNING = 0x200,
        RMS_STATUS_ASSERT_ERROR = 0x400,
        RMS_STATUS_CLIENT_FATAL = 0x1000,
        RMS_STATUS_SESSION_FATAL = 0x2000,
        RMS_STATUS_SERVER_FATAL = 0x4000,
        RMS_STATUS_RESERVED4 = 0x8000,
        /// <summary>
        /// 0xfc08 sets the bits of ERROR, ASSERT_ERROR, MODEL_CORRUPT, the three FATAL values and
        /// RESERVED4, so severity &amp; mask is non-zero only for those.
        /// </summary>
        RMS_STATUS_ERROR_MASK = 0xfc08
    }
}
