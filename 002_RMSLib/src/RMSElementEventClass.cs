/*
 * Exposes a COM event object to managed code; the runtime activates it by the GUID below, and
 * every extern member forwards to its interfaces. get_ReferencedElement returns the reference and
 * fills four short out values: the event kind, the element kind, the slot and the collection
 * position. GetLanguageObjects returns the language, element type, slot type, event language and
 * event type in one call.
 */
namespace RMSLib
{
    using System;
    using System.Runtime.InteropServices;
    
    [Guid("7A959D4F-10ED-41E1-AE6B-ACFF9D4AEB3A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSElementEventClass : IRMSElementEvent, RMSElementEvent, IRMSBaseEvent
    {
        public virtual extern int get_Ordinal(ref bool theFlag);
        
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetAutomationObject([In(), MarshalAs(UnmanagedType.BStr)] string theInterfaceName);

        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSLanguageEventOrdinal
        // RMSLanguageElementOrdinal
        // RMSBaseSlotOrdinal
        // RMSCollectionPos
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSReference get_ReferencedElement([ComAliasName("RMSLib.RMSLanguageEventOrdinal")] out short pBaseLanguageEventKind, [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] out short pLangElementOrdinal, [ComAliasName("RMSLib.RMSBaseSlotOrdinal")] out short pBaseSlotOrdinal, [ComAliasName("RMSLib.RMSCollectionPos")] out short pCollectionPos);
        
        [DispId(29)]
        public virtual extern void GetLanguageObjects([MarshalAs(UnmanagedType.Interface)] out RMSLanguage ppElementLanguage, [MarshalAs(UnmanagedType.Interface)] out RMSLanguageElement ppElementType, [MarshalAs(UnmanagedType.Interface)] out RMSSlot ppSlotType, [MarshalAs(UnmanagedType.Interface)] out RMSLanguage ppEventLanguage, [MarshalAs(UnmanagedType.Interface)] out RMSLanguageEvent ppEventType);
        
        /// <summary>
        /// Explicit IRMSBaseEvent member: a call made through an IRMSBaseEvent reference binds here
        /// rather than to the public GetAutomationObject, which carries DispId 5.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IRMSBaseEvent.GetAutomationObject([In(), MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }
}
