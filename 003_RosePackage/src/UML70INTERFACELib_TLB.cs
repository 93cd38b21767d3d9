/*
 * Defines three int-valued enumerations for drawing a general relation: the shape at a line end, a
 * solid or dashed line, and the rendition style. Every member has an explicit value, so adding a
 * member cannot shift the others. TV_LINETYPE_SOLID and TV_RENDITION_3D are 0, which makes them
 * the defaults.
 */
namespace RosePackage
{
    public enum GeneralRelationEndType
    {
        TV_ENDTYPE_MANY = 0,
        TV_ENDTYPE_LITTLENUB = 1,
        TV_ENDTYPE_KEY = 2,
        TV_ENDTYPE_SINGLEARROWFILL = 3,
        TV_ENDTYPE_DOUBLEARROW = 4,
        TV_ENDTYPE_ROUNDNUB = 5,
        TV_ENDTYPE_NONE = 6,
        TV_ENDTYPE_OPENARROW = 7,
        TV_ENDTYPE_SINGLEARROW = 8,
        TV_ENDTYPE_DIAMOND = 9,
        TV_ENDTYPE_DIAMONDFILL = 10,
        TV_ENDTYPE_DIAMONDARROW = 11,
        TV_ENDTYPE_DIAMONDFILLARROW = 12,
    }

    public enum GeneralRelationLineType
    {
        TV_LINETYPE_SOLID = 0,
        TV_LINETYPE_DASH = 1,
    }

    public enum GeneralRelationRendition
    {
        TV_RENDITION_3D = 0,
        TV_RENDITION_2D = 1,
        TV_RENDITION_2DSHADOW = 2,
    }
}
