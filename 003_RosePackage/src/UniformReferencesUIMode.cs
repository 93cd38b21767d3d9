/*
 * Five reference UI modes numbered 0 to 4; zero, the default value, selects
 * URCM_LOCATION_REGISTRY.
 */
namespace RosePackage
{
    public enum UniformReferencesUIMode
    {

        URCM_LOCATION_REGISTRY = 0,

        URCM_UNRESOLVED_REFERENCES = 1,

        URCM_ALL_REFERENCES = 2,

        URCM_CHECK_REFERENCES = 3,

        URCM_CHECK_FOR_UNRESOLVED_REFERENCES = 4,
    }
}
