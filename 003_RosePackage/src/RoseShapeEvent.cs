/*
 * Lists shape events as int values numbered consecutively from 0 to 10.
 */
namespace RosePackage {
    /// <summary>
    /// These numbers are what cross the COM boundary, so each member must keep its value if members
    /// are reordered or new ones are added.
    /// </summary>
    public enum RoseShapeEvent {
        
        SHAPE_NONE = 0,
        
        SHAPE_CREATE = 1,
        
        SHAPE_GETVIEW = 2,
        
        SHAPE_REMOVE = 3,
        
        SHAPE_GETAUTOMATIONOBJECT = 4,
        
        SHAPE_MOVED = 5,
        
        SHAPE_RESIZED = 6,
        
        SHAPE_GETZORDER = 7,
        
        SHAPE_PUTZORDER = 8,
        
        SHAPE_CHECK_VISIBILITY = 9,
        
        SHAPE_REFRESH_NEEDED = 10,
    }
}
