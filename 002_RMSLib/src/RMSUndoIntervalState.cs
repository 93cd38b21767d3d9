/*
 * Undo interval states numbered 1 to 3, with -1 meaning no state.
 */
namespace RMSLib
{
    public enum RMSUndoIntervalState
    {
        RMS_UNDO_INTERVAL_STATE_OPEN = 1,
        RMS_UNDO_INTERVAL_STATE_DONE = 2,
        RMS_UNDO_INTERVAL_STATE_UNDONE = 3,
        RMS_UNDO_INTERVAL_NOT_A_STATE = -1
    }
}
