/*
 * Relations between two types, numbered 0 to 5 in declaration order with -1 for no relation.
 */
namespace RMSLib
{
    public enum RMSTypeRelationKind
    {
        RMS_TYPE_RELATION_SAME_TYPE,
        RMS_TYPE_RELATION_STRICT_SUBTYPE,
        RMS_TYPE_RELATION_STRICT_BASETYPE,
        RMS_TYPE_RELATION_ANY_SUBTYPE,
        RMS_TYPE_RELATION_ANY_BASETYPE,
        RMS_TYPE_RELATION_UNRELATED_TYPE,
        RMS_TYPE_RELATION_NOT_A_RELATION = -1,
        /// <summary>
        /// These names are aliases of values 0, 1 and 3.
        /// </summary>
        Kind = RMS_TYPE_RELATION_SAME_TYPE, Subkind = RMS_TYPE_RELATION_STRICT_SUBTYPE, etKindOrSpecialization = RMS_TYPE_RELATION_ANY_SUBTYPE
    }
}
