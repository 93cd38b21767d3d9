namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Read-only indexed list of element rules, following the same Item and enumerator layout as
    /// the rule profile list.
    /// </summary>
    [DefaultMember("Item")]
    [Guid("057C70BA-1CCC-4359-AB4C-C9F00DD5891F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSElementRulesClass : IRMSElementRules, RMSElementRules, IEnumerable
    {
        
        /// <summary>
        /// Short index as in the other rule lists; out-of-range handling is left to the COM server.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElementRule Item([In()] short Index);
        
        /// <summary>
        /// Standard DISPID_NEWENUM enumerator, adapted by the custom marshaler for managed
        /// iteration.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Lifecycle states of an element.
    /// </summary>
    public enum RMSElementState
    {
        
        /// <summary>
        /// The element is active, perhaps because it has never been deleted or because it has been restored by an undo action.
        /// </summary>
        RMSElementOpenState,
        
        /// <summary>
        /// The element has been deleted as a consequence of the current transaction, rendering it inactive and with no external references to the element.
        /// </summary>
        RMSElementDeletionPendingState,
        
        /// <summary>
        /// The element has been deleted as a consequence of a committed transaction.  The element remains an inactive stub to preserve a history of abstract references.
        /// </summary>
        RMSElementDeletedState,
        
        /// <summary>
        /// The element has been deleted as a consequence of a committed transaction.  The element has been closed and its data structures (including history) have been deleted.
        /// </summary>
        RMSElementClosedState,

        /// <summary>
        /// Not an element state.
        /// </summary>
        RMSNotAnElementState = -1,
    }

    /// <summary>
    /// Options for whether element should be saved on its own.
    /// </summary>
    public enum RMSElementStoragePolicy
    {

        /// <summary>
        /// The element will be save independently if it is open or a dependent is open.
        /// </summary>
        RMS_ALWAYS_A_UNIT = 1,

        /// <summary>
        /// The element will be saved independently if it is open.
        /// </summary>
        RMS_TYPICALLY_A_UNIT = 2,

        /// <summary>
        /// The element writer will decide whether to save it independently if it is open.
        /// </summary>
        RMS_POSSIBLY_A_UNIT = 4,

        /// <summary>
        /// The element will not be saved independently.
        /// </summary>
        RMS_NEVER_A_UNIT = 8,
        
        /// <summary>
        /// Not a storage policy.
        /// </summary>
        RMS_NOT_A_STORAGE_POLICY = -1,
    }

    /// <summary>
    /// Types of events for which rules are processed.
    /// </summary>
    public enum RMSElementTrigger
    {
        
        /// <summary>
        /// A new element has just been constructed.
        /// </summary>
        RMSElementCreateTrigger = 1,

        /// <summary>
        /// An element has just been inserted into an element collection.
        /// </summary>
        RMSElementInsertTrigger,

        /// <summary>
        /// An element has just been detached from an element collection.
        /// </summary>
        RMSElementRemoveTrigger,

        /// <summary>
        /// An element is about to be destroyed.
        /// </summary>
        RMSElementDestroyTrigger,

        /// <summary>
        /// Any event qualifies.
        /// </summary>
        RMSElementAnyTrigger,

        /// <summary>
        /// A new model is about to be created.
        /// </summary>
        RMSElementNewModelTrigger,

        /// <summary>
        /// A model is about to be opened.
        /// </summary>
        RMSElementOpenModelTrigger,

        /// <summary>
        /// No event at all.
        /// </summary>
        RMSElementNoTrigger,

        /// <summary>
        /// A model is about to be saved.
        /// </summary>
        RMSElementSaveModelTrigger,

        /// <summary>
        /// A model is about to be closed.
        /// </summary>
        RMSElementCloseModelTrigger,
    }
}
