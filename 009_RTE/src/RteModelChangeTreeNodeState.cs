/*
 * Lists the eight states, 0 to 7, of a model change tree node; the Guid attribute gives the enum
 * its COM identity.
 */
namespace RTE
{

    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("BB198043-377F-415E-8FA9-F1FCCAD930D4")]
    public enum RteModelChangeTreeNodeState
    {
        melNoOp = 0,
        melChanged = 1,
        melRenamed = 2,
        melCreated = 3,
        melMovedHere = 4,
        melPastedHere = 5,
        melInterLanguageMove = 6,
        melReset = 7,
    }
}
