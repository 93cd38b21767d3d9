/*
 * Storage unit status flags, each a single bit, whose mask 0x1f covers all five.
 */
namespace RMSLib
{
    public enum RMSStorageUnitStatus
    {
        RMS_SU_DEFAULT_STATUS = 0,
        RMS_SU_READ_ONLY = 1,
        RMS_SU_SPECIAL_UNIT = 2,
        RMS_SU_NO_SUCH_FILE = 4,
        RMS_SU_ABSORBED_UNIT = 8,
        RMS_SU_FROZEN_MODEL = 0x10,
        RMS_SU_STATUS_MASK = 0x1f
    }
}
