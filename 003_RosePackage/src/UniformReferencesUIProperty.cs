/*
 * Six consecutive keys from 0 to 5: a file filter, a default extension, then messages and captions
 * for two reference checks.
 */
namespace RosePackage
{
    public enum UniformReferencesUIProperty
    {

        UNIFORM_REFERENCES_UI_FILE_FILTER = 0,

        UNIFORM_REFERENCES_UI_DEFAULT_FILE_EXTENSION = 1,

        UNIFORM_REFERENCES_UI_CHECK_REFERENCES_MESSAGE = 2,

        UNIFORM_REFERENCES_UI_CHECK_FOR_UNRESOLVED_MESSAGE = 3,

        UNIFORM_REFERENCES_UI_CHECK_REFERENCES_CAPTION = 4,

        UNIFORM_REFERENCES_UI_CHECK_FOR_UNRESOLVED_CAPTION = 5,
    }
}
