#pragma warning disable 1591

namespace RMSLib
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// The GUID is the interface identifier the runtime requests from the COM object when a wrapper
    /// is cast to this type, so it must match the component's interface. FDual lets the interface
    /// be called through its vtable or through IDispatch, using the DispId values below. ComImport
    /// members map to vtable slots in declaration order, so moving, adding or removing a member
    /// shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [Guid("AEE5B3F6-3FCE-425E-8F57-EC72BF220F8F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IRMSSession
    {
        /// <summary>
        /// These two read-only properties carry no DispId, but their accessors still take vtable
        /// slots in this position, ahead of GetStatus.
        /// </summary>
        IRMSServer Server { get; }
        RMSModels Models { get; }
        
        /// <summary>
        /// InternalCall on a ComImport member tells the runtime to forward the call to the COM
        /// object instead of looking for a managed body. The returned interface pointer is wrapped
        /// as an RMSStatus.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSStatus GetStatus([In()] bool clearStatus);
        
        /// <summary>
        /// All three strings are converted to BSTRs for the duration of the call, and
        /// theClientOptions crosses as a plain 32-bit integer.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSClient CreateClient([In()] [MarshalAs(UnmanagedType.BStr)] string theClientName, [In()] [MarshalAs(UnmanagedType.BStr)] string theClientDescription, [In()] [MarshalAs(UnmanagedType.BStr)] string theLicenseKey, [In()] int theClientOptions);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// C# interfaces cannot declare named indexed properties, so SpecialName with a get_ prefix
        /// exposes the accessor as a method. The caller passes an undo interval id and gets a
        /// boolean back.
        /// </summary>
        [SpecialName()]
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsValidUndoInterval([In()] [ComAliasName("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);
        
        [SpecialName()]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSUndoInterval get_UndoInterval([In()] [ComAliasName("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);
        
        /// <summary>
        /// ComAliasName records the typelib alias for the id while the value still marshals as a
        /// 32-bit int. RedoThroughInterval below takes the same kind of id.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UndoThroughInterval([In()] [ComAliasName("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedoThroughInterval([In()] [ComAliasName("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FlushUndoStack();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FlushUndoInterval([In()] [MarshalAs(UnmanagedType.Interface)] RMSUndoInterval pUndoInterval);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FlushUndoIntervalId([In()] [ComAliasName("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);
        
        /// <summary>
        /// Both limits are passed straight through as 32-bit integers, with no checking on the
        /// managed side.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUndoStackManagementPolicy([In()] int theMaxStackDepth, [In()] int theIntervalFlushCount);
        
        /// <summary>
        /// A single COM call fills eight out parameters, and callers must supply a variable for
        /// each one. The marshaler converts each returned BSTR to a managed string and each COM
        /// boolean to true or false.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActionState([Out()] out int pActionNestingDepth, [Out()] out RMSActionLockMode pActionLockMode, [Out()] out bool pHaveNestedWrite, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pActionClientName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pActionClientIdStr, [Out()] out bool pHaveOpenUndoInterval, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pUndoIntervalClientName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pUndoIntervalClientIdStr);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleanseActionState([In()] int theCleansingOptions, [In()] [MarshalAs(UnmanagedType.Interface)] RMSClient pInitiatingClient);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TerminateClient([In()] [MarshalAs(UnmanagedType.BStr)] string terminateClientName, [In()] [MarshalAs(UnmanagedType.BStr)] string terminateClientIdStr, [In()] [MarshalAs(UnmanagedType.Interface)] RMSClient pInitiatingClient);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStatistics([Out()] out int pJournalCount, [Out()] out int pJournalSize);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSModel CreateModel([In()] [MarshalAs(UnmanagedType.Interface)] RMSLanguage pLanguage);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSModel OpenModel([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSModel CreateModelEx([In()] [MarshalAs(UnmanagedType.Interface)] RMSLanguage pLanguage, [In()] int theOptions);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSModel OpenModelEx([In()] [MarshalAs(UnmanagedType.BStr)] string fileName, [In()] int theOptions);
        
        /// <summary>
        /// The result arrives as a VARIANT and surfaces as object. The component decides its
        /// runtime type, so callers must cast or inspect it.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetModelFileClosure([In()] [MarshalAs(UnmanagedType.BStr)] string theFileName, [In()] int formatOptions);
        
        [SpecialName()]
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSModels get_ModelsOfLanguage([In()] [MarshalAs(UnmanagedType.Interface)] RMSLanguage pLanguage);
        
        /// <summary>
        /// The listener goes across as a raw IUnknown pointer, which leaves the component to query
        /// it for whatever callback interfaces it needs. The returned cookie is the handle that
        /// later filter, state and removal calls use for this listener.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddListener([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListener, [In()] [MarshalAs(UnmanagedType.BStr)] string listenerDescription);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddProgressListener([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListener, [In()] [MarshalAs(UnmanagedType.BStr)] string listenerDescription, [In()] bool wantIntermediateResults);
        
        /// <summary>
        /// Takes the same listener and description pair as AddListener and returns a value of the
        /// same cookie alias type.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int GetListenerCookie([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListener, [In()] [MarshalAs(UnmanagedType.BStr)] string listenerDescription);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveListener([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie);
        
        /// <summary>
        /// This getter and set_ListenerState share DispId 54, which is how IDispatch pairs them as
        /// the get and put of one indexed property. Ids 55 and 56 below follow the same pattern, so
        /// each pair must keep a shared id.
        /// </summary>
        [SpecialName()]
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ListenerState([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie);
        
        [SpecialName()]
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ListenerState([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] bool pIsEnabled);
        
        [SpecialName()]
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        RMSListenerDataPolicy get_ListenerDataPolicy([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie);
        
        [SpecialName()]
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ListenerDataPolicy([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] RMSListenerDataPolicy pListenerDataPolicy);
        
        [SpecialName()]
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_HeartbeatState([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie);
        
        [SpecialName()]
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_HeartbeatState([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] bool setHeartbeatOn);
        
        /// <summary>
        /// Each filter method takes a listener cookie first and returns a new cookie that
        /// identifies the filter. pUnkListenerData can be any COM object; it is passed as IUnknown
        /// together with the filter.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddElementFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddElementsFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pElements, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        /// <summary>
        /// The base slot ordinal is a 16-bit short under its typelib alias, so values outside the
        /// short range cannot be passed.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddElementBaseSlotFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In()] [ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddElementTypeFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddLanguageElementFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSLanguageElement pLanguageElement, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        /// <summary>
        /// Takes eight positional arguments, three of them adjacent bools. Swapping matchSubString,
        /// caseInsensitive or recurOnContainers still compiles, so named arguments at call sites
        /// prevent silent mix-ups.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddLanguageElementStringSlotFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSLanguageElement pLanguageElement, [In()] [ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [In()] [MarshalAs(UnmanagedType.BStr)] string theStringValue, [In()] bool matchSubString, [In()] bool caseInsensitive, [In()] bool recurOnContainers, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        /// <summary>
        /// The target element kind is a 16-bit ordinal alias and the target id is a BSTR, both
        /// given before recurOnContainers.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddLanguageElementReferenceSlotFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSLanguageElement pLanguageElement, [In()] [ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [In()] [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theTargetElementKind, [In()] [MarshalAs(UnmanagedType.BStr)] string theTargetIdStr, [In()] bool recurOnContainers, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddModelFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSModel pModel, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddModelTypeFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSModel pModel, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddLanguageModelFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.Interface)] RMSLanguage pLanguage, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        /// <summary>
        /// theAdminEventOptions crosses as a plain 32-bit integer, just as the client and model
        /// options do elsewhere in this interface.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddAdminEventFilter([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] int theAdminEventOptions, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ListenToAllEvents([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie);
        
        /// <summary>
        /// All four identifiers are passed as strings rather than interface pointers, which
        /// converts each one to a BSTR for the call.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSEventCookie")]
        int AddRawFilterStr([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [MarshalAs(UnmanagedType.BStr)] string theEventTypeStr, [In()] [MarshalAs(UnmanagedType.BStr)] string theModelIdStr, [In()] [MarshalAs(UnmanagedType.BStr)] string theElementIdStr, [In()] [MarshalAs(UnmanagedType.BStr)] string theSlotIdStr, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkListenerData);
        
        /// <summary>
        /// Takes both cookies: the listener cookie from AddListener and the filter cookie returned
        /// by one of the filter methods for that listener.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFilterForListener([In()] [ComAliasName("RMSLib.RMSEventCookie")] int theListenerCookie, [In()] [ComAliasName("RMSLib.RMSEventCookie")] int theFilterCookie);
        
        /// <summary>
        /// The value is marshaled as a VARIANT, so the managed object must be of a type the interop
        /// marshaler can convert. GetUserData returns the stored value as object under the same
        /// name.
        /// </summary>
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserData([In()] [MarshalAs(UnmanagedType.BStr)] string theName, [In()] [MarshalAs(UnmanagedType.Struct)] object theValue);
        
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUserData([In()] [MarshalAs(UnmanagedType.BStr)] string theName);
    }

    /// <summary>
    /// This is a separate COM interface with its own GUID, also dual and non-extensible.
    /// DefaultMember names LocalName as the member that late-bound callers reach when they use the
    /// object without a member name.
    /// </summary>
    [Guid("2499B716-FBE0-46AB-90DE-C667611851C9")]
    [DefaultMember("LocalName")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IRMSSlot : IRMSBaseSlot
    {
        
        /// <summary>
        /// Returns the version as four 16-bit parts in one call, major to nano, through out
        /// parameters. Callers must provide all four variables.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVersion([Out()] [ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [Out()] [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [Out()] [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [Out()] [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
    }
}
