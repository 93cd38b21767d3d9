namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// List of base events with int indexes; entries are returned as IRMSBaseEvent, so cast them to
    /// a concrete event interface as needed.
    /// </summary>
    [Guid("A666147A-08F8-4DE6-AA37-978798C1B50D")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSEventsClass : IRMSEvents, RMSEvents, IEnumerable
    {
        
        /// <summary>
        /// Returns the event at the given int index as the base interface.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRMSBaseEvent Item([In()] int theIndex);

        /// <summary>
        /// Standard COM enumerator bridged to IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSLanguageEventOrdinal
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRMSBaseEvent GetNextEventByKind([In()] int theStartIndex, [In(), ComAliasName("RMSLib.RMSLanguageEventOrdinal")] short theEventKind, out int theEventIndex);
    }

    /// <summary>
    /// Motivations for a transaction on specific targets.
    /// </summary>
    public enum RMSEventMotive
    {

        /// <summary>
        /// The end of the event history and the user completed the action. If the model manager behaves normally, there ought to be no dangling scratch targets to be removed, and the model manager will have the opportunity to process the complete event history.
        /// </summary>
        RMS_EVENT_MOTIVE_ACTION_COMPLETE = 1,

        /// <summary>
        /// The user pressed the undo button. The user is requesting a new event history that undoes the action completed earlier. If the model manager behaves normally, any events for targets objected in the scratch zone will have been discarded already.
        /// </summary>
        RMS_EVENT_MOTIVE_ACTION_UNDO,

        /// <summary>
        /// The user pressed the redo button. The user is requesting a new event history that redoes the action completed earlier. If the model manager behaves normally, any events for targets objected in the scratch zone will have been discarded already.
        /// </summary>
        RMS_EVENT_MOTIVE_ACTION_REDO,

        /// <summary>
        /// The user canceled an incomplete event sequence.  This may happen when a command dialog is opened or a tool is activated.  Not all applications specifically request cancel events, in which case the model manager will receive an implicit cancel event the next time it queries the history or the standard event list.  When a cancel event is delivered directly to the model manager, it can take actions that would not be accessible from model purging or deciding on incremental processing.
        /// </summary>
        RMS_EVENT_MOTIVE_ACTION_ABANDON,

        /// <summary>
        /// A model is about to be saved, opened, or closed.  Methods in IRMSModelManagerEx make it possible to determine precisely the nature of the administrative action.
        /// </summary>
        RMS_EVENT_MOTIVE_MODEL_ADMIN,

        /// <summary>
        /// Reserved for application use. All RMS motives except RMS_EVENT_MOTIVE_MODEL_ADMIN imply completion of one or more events targeted to objects or completion of user actions without targets.
        /// </summary>
        RMS_EVENT_MOTIVE_OTHER_ADMIN,

        /// <summary>
        /// The user is about to close an undone model without saving it.  This does not constitute a new action.  The normal RMS_EVENT_MOTIVE_MODEL_ADMIN motive arrives shortly afterward.  By that time, however, the application will receive a RMS_EVENT_MOTIVE_NONE event that causes the undo event history to be destroyed to avoid being asked to store it.
        /// </summary>
        RMS_EVENT_MOTIVE_PRE_UNDO_CLOSE,

        /// <summary>
        /// Sentinel for no motive, following the -1 convention of RMSNotAnElementState and
        /// RMS_NOT_A_STORAGE_POLICY; the PRE_UNDO_CLOSE note says an event with this motive
        /// destroys the undo event history.
        /// </summary>
        RMS_EVENT_MOTIVE_NONE = -1,
    }
}
