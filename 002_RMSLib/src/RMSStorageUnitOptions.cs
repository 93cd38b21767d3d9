/*
 * Storage unit option flags, where mask 3 spans SCRIBBLE and NONMODIFIABLE.
 */
namespace RMSLib
{
    public enum RMSStorageUnitOptions
    {
        RMS_SU_DEFAULT_OPTIONS = 0,
        RMS_SU_SCRIBBLE = 1,
        RMS_SU_NONMODIFIABLE = 2,
        RMS_SU_OPTION_MASK = 3,
        etSUOptModifiable = RMS_SU_DEFAULT_OPTIONS
    }
}
