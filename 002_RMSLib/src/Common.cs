/*
 * Names the RMS status codes as int values and declares a COM-imported class through which managed
 * code reaches an import-event object. The enum's error members are negative, so they fail the
 * usual HRESULT test of value < 0. Its warning members are positive, so they pass that test as
 * successes. Callers compare a returned status against these members. The class has no managed
 * method bodies: it is marked ComImport with a Guid, so constructing it makes the runtime create
 * the matching COM object, and each extern call is forwarded to that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
    /// <summary>
    /// The int backing lets a raw 32-bit status be cast to this enum and back without loss. A value
    /// not listed here still casts without error, so a switch over this type needs a default
    /// branch.
    /// </summary>
    public enum RMSHResultEnumeration : int 
    {
        /// <summary>
        /// Error members rise in steps of one from this value, -2147213311, to -2147213181 on the
        /// last error member, 131 codes in all. Every value is written out, so reordering the
        /// members leaves each code unchanged.
        /// </summary>
        RMS_E_BAD_FILE_LIT = -2147213311,
        RMS_E_BAD_CLIENT_LIT = -2147213310,
        RMS_E_REF_RESOLVE_METACLASS_LIT = -2147213309,
        RMS_E_ZOMBIE_CLIENT_LIT = -2147213308,
        RMS_E_ZOMBIE_SESSION_LIT = -2147213307,
        RMS_E_CORRUPT_MODEL_LIT = -2147213306,
        RMS_E_READONLY_LIT = -2147213305,
        RMS_E_BAD_LANGUAGE_LIT = -2147213304,
        RMS_E_SAVE_FILE_LIT = -2147213303,
        RMS_E_ACTION_CONFLICT_LIT = -2147213302,
        RMS_E_ACTION_PROTOCOL_LIT = -2147213301,
        RMS_E_ELEMENT_NOT_FOUND_LIT = -2147213300,
        RMS_E_OUT_OF_RANGE_LIT = -2147213299,
        RMS_E_DUPLICATE_LIT = -2147213298,
        RMS_E_INVALID_NAME_SLOT_LIT = -2147213297,
        RMS_E_ILLEGAL_OPERATION_LIT = -2147213296,
        RMS_E_CONSTRAINT_VIOLATION_LIT = -2147213295,
        RMS_E_MALFORMED_LANGUAGE_LIT = -2147213294,
        RMS_E_INVALID_ELEMENT_LIT = -2147213293,
        RMS_E_ELEMENT_DELETION_PENDING_LIT = -2147213292,
        RMS_E_ELEMENT_DELETED_LIT = -2147213291,
        RMS_E_MODEL_CLOSED_LIT = -2147213290,
        RMS_E_ELEMENT_UNINITIALIZED_LIT = -2147213289,
        RMS_E_LANGUAGE_ITEM_NOT_FOUND_LIT = -2147213288,
        RMS_E_NO_PATH_LIT = -2147213287,
        RMS_E_BAD_INPUT_TOKEN_LIT = -2147213286,
        RMS_E_LOAD_LANGUAGE_FAILED_LIT = -2147213285,
        RMS_E_CREATE_MODEL_FAILED_LIT = -2147213284,
        RMS_E_CREATE_ELEMENT_FAILED_LIT = -2147213283,
        RMS_E_MISSING_ELEMENT_ID_LIT = -2147213282,
        RMS_E_UNRESOLVED_REFERENCE_LIT = -2147213281,
        RMS_E_BAD_INPUT_STRING_LIT = -2147213280,
        RMS_E_BAD_SAVE_PATH_LIT = -2147213279,
        RMS_E_CLASS_NOT_INITIALIZED_LIT = -2147213278,
        RMS_E_SELECTION_NOT_FOUND_LIT = -2147213277,
        RMS_E_UNRESOLVABLE_REFERENCE_LIT = -2147213276,
        RMS_E_LANGUAGE_NOT_LOADED_LIT = -2147213275,
        RMS_E_BAD_CLIP_CLASS_LIT = -2147213274,
        RMS_E_BAD_CLIP_SLOT_LIT = -2147213273,
        RMS_E_BAD_INPUT_NAMESPACE_LIT = -2147213272,
        RMS_E_BAD_INPUT_LANGUAGE_LIT = -2147213271,
        RMS_E_BAD_INPUT_CLASS_LIT = -2147213270,
        RMS_E_BAD_NAME_ATTRIBUTE_LIT = -2147213269,
        RMS_E_BAD_REFCOUNT_ATTRIBUTE_LIT = -2147213268,
        RMS_E_BAD_IMPORT_ATTRIBUTE_LIT = -2147213267,
        RMS_E_BAD_CLASS_ATTRIBUTE_LIT = -2147213266,
        RMS_E_XML_PARSE_ERROR_LIT = -2147213265,
        RMS_E_BAD_INPUT_SLOT_LIT = -2147213264,
        RMS_E_ANON_MODEL_NEVER_SAVED_LIT = -2147213263,
        RMS_E_NAMED_MODEL_NEVER_SAVED_LIT = -2147213262,
        RMS_E_ABSTRACT_METACLASS_CREATE_LIT = -2147213261,
        RMS_E_CYCLIC_CONTAINMENT_LIT = -2147213260,
        RMS_E_SELECTION_MODEL_MISMATCH_LIT = -2147213259,
        RMS_E_SAVE_READONLY_LIT = -2147213258,
        RMS_E_LANGUAGE_ELEMENT_NOT_FOUND_BY_GUID_LIT = -2147213257,
        RMS_E_LANGUAGE_ELEMENT_NOT_FOUND_BY_NAME_LIT = -2147213256,
        RMS_E_ROOT_UNDELETABLE_LIT = -2147213255,
        RMS_E_UNATTACHED_UNCOPYABLE_LIT = -2147213254,
        RMS_E_COPY_MISSING_ELEMENT_LIT = -2147213253,
        RMS_E_BAD_TARGET_SELECTION_LIT = -2147213252,
        RMS_E_BAD_SOURCE_SELECTION_LIT = -2147213251,
        RMS_E_COPY_CLOSED_MODEL_LIT = -2147213250,
        RMS_E_BAD_PASTE_FLAG_LIT = -2147213249,
        RMS_E_UNINITIALIZED_SLOT_CONDITION_LIT = -2147213248,
        RMS_E_INITIALIZED_SLOT_CONDITION_LIT = -2147213247,
        RMS_E_SLOT_CONDITION_DATA_UNINIT_LIT = -2147213246,
        RMS_E_SLOT_CONDITION_DATA_MISMATCH_LIT = -2147213245,
        RMS_E_UNINITIALIZED_SLOT_SELECTOR_LIT = -2147213244,
        RMS_E_INITIALIZED_SLOT_SELECTOR_LIT = -2147213243,
        RMS_E_SLOT_SELECTOR_DATA_UNINIT_LIT = -2147213242,
        RMS_E_SLOT_SELECTOR_DATA_MISMATCH_LIT = -2147213241,
        RMS_E_SLOT_SELECTOR_METHOD_MISMATCH_LIT = -2147213240,
        RMS_E_MALFORMED_NAME_LIT = -2147213239,
        RMS_E_SELECTION_FROZEN_LIT = -2147213238,
        RMS_E_RULE_FAILURE_LIT = -2147213237,
        RMS_E_IMPORT_CONVERTER_LIT = -2147213236,
        RMS_E_SLOT_SELECTOR_INVALID_PARAM_LIT = -2147213235,
        RMS_E_SLOT_TYPE_MISMATCH_LIT = -2147213234,
        RMS_E_SLOT_SINGLETON_MISMATCH_LIT = -2147213233,
        RMS_E_SLOT_COLLECTION_MISMATCH_LIT = -2147213232,
        RMS_E_MDX_PARSE_GENERAL_LIT = -2147213231,
        RMS_E_UNSUPPORTED_FEATURE_LIT = -2147213230,
        RMS_E_OPERATION_CANCELED_LIT = -2147213229,
        RMS_E_BAD_LANGUAGE_VERSION_OR_TAG_LIT = -2147213228,
        RMS_E_MODEL_STORAGE_POLICY_LIT = -2147213227,
        RMS_E_ELEMENT_STORAGE_POLICY_LIT = -2147213226,
        RMS_E_STORAGE_UNIT_CLOSED_LIT = -2147213225,
        RMS_E_CLONE_TO_SAME_MODEL_LIT = -2147213224,
        RMS_E_SLOT_CONDITION_VACUOUS_DATA_LIT = -2147213223,
        RMS_E_STORAGE_UNIT_ABSORBED_LIT = -2147213222,
        RMS_E_NOT_ROOT_STORAGE_UNIT_LIT = -2147213221,
        RMS_E_NO_PROGRESS_LISTENERS_LIT = -2147213220,
        RMS_E_MISSING_OR_BAD_ATTRIBUTE_LIT = -2147213219,
        RMS_E_NOTHING_PASTED_LIT = -2147213218,
        RMS_E_GENERAL_ERROR_LIT = -2147213217,
        RMS_E_INDEX_CREATION_FAILURE_LIT = -2147213216,
        RMS_E_EMPTY_MODEL_COLLECTION_LIT = -2147213215,
        RMS_E_QUERY_LANGUAGE_CONFLICT_LIT = -2147213214,
        RMS_E_CREATE_INSTANCE_LIT = -2147213213,
        RMS_E_UNIT_NOT_NESTED_LIT = -2147213212,
        RMS_E_STORAGE_UNIT_MISSING_LIT = -2147213211,
        RMS_E_CHANGE_IMPORT_MODEL_OPEN_LIT = -2147213210,
        RMS_E_CHANGE_IMPORT_MODEL_IMPORTED_LIT = -2147213209,
        RMS_E_BAD_PATH_LIT = -2147213208,
        RMS_E_RCL_PERMISSION_DENIED_LIT = -2147213207,
        RMS_E_RCL_REGISTRY_INVALID_LIT = -2147213206,
        RMS_E_RCL_REGISTRY_NOT_FOUND_LIT = -2147213205,
        RMS_E_RCL_COMPONENT_NOT_FOUND_LIT = -2147213204,
        RMS_E_RCL_COMPONENT_EXISTS_LIT = -2147213203,
        RMS_E_RCL_COMPONENT_NOT_VISIBLE_LIT = -2147213202,
        RMS_E_RCL_VIEW_NOT_FOUND_LIT = -2147213201,
        RMS_E_RCL_VIEW_NOT_VISIBLE_LIT = -2147213200,
        RMS_E_RCL_ITEM_NOT_FOUND_LIT = -2147213199,
        RMS_E_RCL_ITEM_RELOCATED_LIT = -2147213198,
        RMS_E_RCL_ITEM_NOT_VISIBLE_LIT = -2147213197,
        RMS_E_RCL_VERSION_NOT_FOUND_LIT = -2147213196,
        RMS_E_RCL_VERSION_NOT_VISIBLE_LIT = -2147213195,
        RMS_E_RCL_UUID_INVALID_LIT = -2147213194,
        RMS_E_RCL_REFERENCE_INVALID_LIT = -2147213193,
        RMS_E_RCL_LIST_INCOMPLETE_LIT = -2147213192,
        RMS_E_RCL_ROOT_NOT_REGISTERED_LIT = -2147213191,
        RMS_E_RCL_ERROR_LIT = -2147213190,
        RMS_E_REGISTER_IMPORT_LIT = -2147213189,
        RMS_E_MISSING_EXTENSION_LIT = -2147213188,
        RMS_E_RCL_BAD_COMPONENT_STRING_LIT = -2147213187,
        RMS_E_RCL_BAD_REFERENCE_STRING_LIT = -2147213186,
        RMS_E_LISTENER_ON_EVENT_LIT = -2147213185,
        RMS_E_FROZEN_MODEL_LIT = -2147213184,
        RMS_E_RCL_BAD_COMPONENT_PATH_LIT = -2147213183,
        RMS_E_MISMATCHED_ELEMENT_ID_LIT = -2147213182,
        /// <summary>
        /// This is the last error code. The next member starts the warning range at a positive
        /// value, so the two ranges are far apart and differ in sign.
        /// </summary>
        RMS_E_SUBUNIT_PATH_COLLISION_LIT = -2147213181,
        /// <summary>
        /// Warnings run from 271337 to 271354, 18 codes in all. Several pair by name with an error,
        /// for example RMS_W_RULE_FAILURE_LIT (271343) with RMS_E_RULE_FAILURE_LIT (-2147213237). A
        /// check that only looks for a negative value treats the warning form as success.
        /// </summary>
        RMS_W_UNRESOLVED_SELECTION_ITEM_LIT = 271337,
        RMS_W_SELECTION_ITEM_INFLATED_LIT = 271338,
        RMS_W_ALREADY_SELECTED_LIT = 271339,
        RMS_W_PARTIAL_PASTE_LIT = 271340,
        RMS_W_UNDO_EMPTY_INTERVAL_LIT = 271341,
        RMS_W_REDO_EMPTY_INTERVAL_LIT = 271342,
        RMS_W_RULE_FAILURE_LIT = 271343,
        RMS_W_REMOVED_NAME_WHITESPACE_LIT = 271344,
        RMS_W_MODEL_ALREADY_OPEN_LIT = 271345,
        RMS_W_NOTHING_PASTED_LIT = 271346,
        RMS_W_GENERAL_WARNING_LIT = 271347,
        RMS_W_CLIENT_ACTION_CONFLICT_LIT = 271348,
        RMS_W_CLIENT_UNDO_CONFLICT_LIT = 271349,
        RMS_W_XML_PARSE_WARNING_LIT = 271350,
        RMS_W_SKIP_INPUT_SLOT_LIT = 271351,
        RMS_W_SKIP_INPUT_ELEMENT_LIT = 271352,
        RMS_W_UNRESOLVED_PASTE_PARENT_LIT = 271353,
        /// <summary>
        /// A member added after this one without a value of its own would take 271355, one more
        /// than this. It would then fall in the warning range, not the error range.
        /// </summary>
        RMS_W_INDEX_CREATION_WARNING_LIT = 271354,
    }

    /// <summary>
    /// Concrete CoClass IRMSimportEvent
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("807E8AC7-83FF-4397-9766-DC58716DD238")]
    [ComImport()]
    public class RMSImportEventClass : IRMSImportEvent, RMSImportEvent
    {
        /// <summary>
        /// This method has no body. Because the class is ComImport, the call is carried out by the
        /// COM object. theFlag is passed by reference, so the COM side can read the caller's bool
        /// and also overwrite it. The int result is handed back to the caller as returned.
        /// </summary>
        public virtual extern int get_Ordinal(ref bool theFlag);
        /// <summary>
        /// Gets the automation object a specified name
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object GetAutomationObject([In][MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }
}
