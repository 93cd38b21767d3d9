/*
 * Declares a managed wrapper for a COM class so .NET code can create a session object and call
 * into it. Every member is extern. The runtime supplies each body and forwards the call to the COM
 * object, marshaling strings as BSTRs, interface references as COM interface pointers and object
 * values as VARIANTs. Calls fall into groups that share integer handles: undo-interval ids flow
 * into the undo methods, and the event cookie from AddListener or AddProgressListener feeds the
 * listener-state and filter methods. Events of IRMSListener reach managed delegates through the
 * add_ and remove_ accessors at the end.
 */
namespace RMSLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with the Guid means that constructing this class creates the COM object
    /// registered under that class id, not a managed instance, so the Guid must match the
    /// registered server. ComSourceInterfaces names IRMSListener as the outgoing event interface
    /// that the runtime hooks when handlers are added. ClassInterfaceType.None means no automatic
    /// class interface is exposed, so members are reached through the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(RMSLib.IRMSListener))]
    [System.Runtime.InteropServices.GuidAttribute("B7B9C045-7A5A-44B9-9448-2746D06C612A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RMSSessionClass : RMSLib.IRMSSession, RMSSession, IRMSListener_Event {
        /// <summary>
        /// Read-only, with no setter, so the server reached from a session cannot be replaced from
        /// managed code through this class.
        /// </summary>
        public virtual extern IRMSServer Server { get; }
        /// <summary>
        /// Returns the same RMSModels collection type that get_ModelsOfLanguage returns for a given
        /// language argument.
        /// </summary>
        public virtual extern RMSModels Models { get; }
        /// <summary>
        /// DispId numbers are what late-bound IDispatch callers use, so each must stay equal to the
        /// one the COM type declares, or those calls reach the wrong member. The clearStatus flag
        /// is passed by value, and the result arrives as an interface pointer wrapped in a managed
        /// RMSStatus reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSStatus GetStatus([System.Runtime.InteropServices.In()] bool clearStatus);

        /// <summary>
        /// All three strings cross as BSTRs, so a null managed string is passed as a null BSTR.
        /// theClientOptions is an int forwarded unchanged, and its meaning is set by the COM
        /// object. The RMSClient returned is the type that CleanseActionState and TerminateClient
        /// take as pInitiatingClient.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSClient CreateClient([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theClientName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theClientDescription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theLicenseKey, [System.Runtime.InteropServices.In()] int theClientOptions);

        /// <summary>
        /// Takes no arguments and returns nothing, so a failure surfaces only as the exception
        /// raised from the call's failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Close();

        /// <summary>
        /// An indexed property getter written as a method, so C# callers call
        /// get_IsValidUndoInterval(id) directly. ComAliasName on the id only records the type
        /// library alias, and the value is still marshaled as a plain 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool get_IsValidUndoInterval([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);

        /// <summary>
        /// Uses the same id type as get_IsValidUndoInterval, so an id can be checked there before
        /// its interval object is requested here. The returned RMSUndoInterval is the type
        /// FlushUndoInterval accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSUndoInterval get_UndoInterval([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);

        /// <summary>
        /// Takes only the interval id and returns nothing, so success is known only by the absence
        /// of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void UndoThroughInterval([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);

        /// <summary>
        /// Same id parameter and calling pattern as UndoThroughInterval, so one interval id can
        /// drive both methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void RedoThroughInterval([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);

        /// <summary>
        /// Takes no argument, unlike FlushUndoInterval and FlushUndoIntervalId, which each name a
        /// single interval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void FlushUndoStack();

        /// <summary>
        /// Identifies the interval by object reference, while FlushUndoIntervalId does so by id.
        /// Either the RMSUndoInterval from get_UndoInterval or its raw id can be used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void FlushUndoInterval([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSUndoInterval pUndoInterval);

        /// <summary>
        /// Takes the same aliased int id that the other undo-interval methods use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void FlushUndoIntervalId([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);

        /// <summary>
        /// Both limits are plain ints passed by value. Nothing here checks their range, so zero or
        /// negative values reach the COM object as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void SetUndoStackManagementPolicy([System.Runtime.InteropServices.In()] int theMaxStackDepth, [System.Runtime.InteropServices.In()] int theIntervalFlushCount);

        /// <summary>
        /// Returns eight values in one call through out parameters: an int depth, a lock-mode enum,
        /// two bools and four BSTRs converted to managed strings. C# callers must supply a variable
        /// for each, even ones they ignore, for example with out _ discards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void GetActionState([System.Runtime.InteropServices.Out()] out int pActionNestingDepth, [System.Runtime.InteropServices.Out()] out RMSLib.RMSActionLockMode pActionLockMode, [System.Runtime.InteropServices.Out()] out bool pHaveNestedWrite, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pActionClientName, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pActionClientIdStr, [System.Runtime.InteropServices.Out()] out bool pHaveOpenUndoInterval, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pUndoIntervalClientName, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pUndoIntervalClientIdStr);

        /// <summary>
        /// The initiating client is an RMSClient, such as one returned by CreateClient, passed as
        /// an interface pointer. theCleansingOptions is an int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void CleanseActionState([System.Runtime.InteropServices.In()] int theCleansingOptions, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSClient pInitiatingClient);

        /// <summary>
        /// The client to end is named by two BSTRs, a name and an id string, in the same
        /// name-plus-id-string form that GetActionState returns for a client. The caller identifies
        /// itself through pInitiatingClient.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void TerminateClient([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string terminateClientName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string terminateClientIdStr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSClient pInitiatingClient);

        /// <summary>
        /// Both counts come back as int out parameters rather than a return value, so callers
        /// declare two variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void GetStatistics([System.Runtime.InteropServices.Out()] out int pJournalCount, [System.Runtime.InteropServices.Out()] out int pJournalSize);

        /// <summary>
        /// Takes only an RMSLanguage. CreateModelEx is the form that also accepts an int options
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSModel CreateModel([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSLanguage pLanguage);

        /// <summary>
        /// The file name is marshaled as a BSTR. OpenModelEx is the form with an extra int options
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSModel OpenModel([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// Same language argument as CreateModel, plus theOptions, an int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSModel CreateModelEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSLanguage pLanguage, [System.Runtime.InteropServices.In()] int theOptions);

        /// <summary>
        /// Same file-name argument as OpenModel, plus theOptions, an int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSModel OpenModelEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] int theOptions);

        /// <summary>
        /// MarshalAs Struct on an object return means a VARIANT comes back, so the managed type
        /// depends on what the COM object stores in it. Callers must test or cast the result rather
        /// than assume one type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetModelFileClosure([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theFileName, [System.Runtime.InteropServices.In()] int formatOptions);

        /// <summary>
        /// An indexed property getter that takes a language and returns an RMSModels collection,
        /// the same type as the Models property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSModels get_ModelsOfLanguage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSLanguage pLanguage);

        /// <summary>
        /// The listener is passed as a raw IUnknown pointer, so any COM-visible object can be
        /// supplied. The returned int cookie identifies the registration and is the key for the
        /// later listener and filter calls, including RemoveListener.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddListener([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListener, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string listenerDescription);

        /// <summary>
        /// Same cookie-returning registration as AddListener, with one extra bool passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddProgressListener([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListener, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string listenerDescription, [System.Runtime.InteropServices.In()] bool wantIntermediateResults);

        /// <summary>
        /// Returns a cookie from the same pair of arguments that AddListener takes, without the
        /// progress flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int GetListenerCookie([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListener, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string listenerDescription);

        /// <summary>
        /// Takes only the cookie, so the listener object itself is not needed here to name the
        /// registration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void RemoveListener([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie);

        /// <summary>
        /// The getter and setter of one COM property share DispId 54, which is how IDispatch pairs
        /// a property get with its put. Keep the two numbers equal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern bool get_ListenerState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie);

        /// <summary>
        /// Setter half of the DispId 54 property. The cookie selects the listener and the bool is
        /// the new value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void set_ListenerState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] bool pIsEnabled);

        /// <summary>
        /// DispId 55 is likewise shared with set_ListenerDataPolicy. The policy travels as the
        /// RMSListenerDataPolicy enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern RMSLib.RMSListenerDataPolicy get_ListenerDataPolicy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie);

        /// <summary>
        /// Setter half of the DispId 55 pair, keyed by the same listener cookie as the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void set_ListenerDataPolicy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] RMSLib.RMSListenerDataPolicy pListenerDataPolicy);

        /// <summary>
        /// DispId 56 pairs this getter with set_HeartbeatState below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool get_HeartbeatState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie);

        /// <summary>
        /// The bool is the new state for the listener named by the cookie. OnHeartbeat handlers are
        /// attached separately through add_OnHeartbeat.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void set_HeartbeatState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] bool setHeartbeatOn);

        /// <summary>
        /// The filter methods from here on take a listener cookie first and return a new cookie for
        /// the filter. Keep both, because RemoveFilterForListener needs the pair. The trailing
        /// IUnknown argument passes any COM object through as listener data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddElementFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Takes an RMSElements collection instead of a single RMSElement. Otherwise it has the
        /// same cookie-in, cookie-out shape as AddElementFilter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddElementsFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElements pElements, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// The slot ordinal is a 16-bit short aliased as RMSBaseSlotOrdinal, so values outside
        /// -32768 to 32767 cannot be passed, and a C# int must be cast first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddElementBaseSlotFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Same argument list as AddElementFilter, returning its own filter cookie.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddElementTypeFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Takes an RMSLanguageElement where the element filters take an RMSElement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddLanguageElementFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSLanguageElement pLanguageElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Adds a BSTR value and three bools, all passed by value in the order shown. Swapping
        /// matchSubString, caseInsensitive and recurOnContainers still compiles because they share
        /// a type, so argument order must be checked by hand.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddLanguageElementStringSlotFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSLanguageElement pLanguageElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theStringValue, [System.Runtime.InteropServices.In()] bool matchSubString, [System.Runtime.InteropServices.In()] bool caseInsensitive, [System.Runtime.InteropServices.In()] bool recurOnContainers, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Two shorts appear here, the slot ordinal and the target element kind, so exchanging them
        /// also compiles without error. The target itself is identified by a BSTR id string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddLanguageElementReferenceSlotFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSLanguageElement pLanguageElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSLanguageElementOrdinal")] short theTargetElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theTargetIdStr, [System.Runtime.InteropServices.In()] bool recurOnContainers, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Filters by a single RMSModel, and AddModelTypeFilter below takes the same argument list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddModelFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSModel pModel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Same arguments as AddModelFilter, with a separate filter cookie returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddModelTypeFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSModel pModel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Takes an RMSLanguage in place of a model, with the same cookie-in, cookie-out shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddLanguageModelFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSLanguage pLanguage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// The admin options are a plain int forwarded unchanged, not an object reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddAdminEventFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] int theAdminEventOptions, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Takes only the listener cookie and returns no filter cookie, so this call leaves nothing
        /// to pass to RemoveFilterForListener.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern void ListenToAllEvents([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie);

        /// <summary>
        /// Every criterion here is a string: event type, model id, element id and slot id, each
        /// sent as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")]
        public virtual extern int AddRawFilterStr([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theEventTypeStr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theModelIdStr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theElementIdStr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theSlotIdStr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkListenerData);

        /// <summary>
        /// Needs both cookies: the listener cookie from AddListener or AddProgressListener, and the
        /// filter cookie that one of the Add...Filter methods or AddRawFilterStr returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern void RemoveFilterForListener([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theListenerCookie, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("RMSLib.RMSEventCookie")] int theFilterCookie);

        /// <summary>
        /// The value is marshaled as a VARIANT, so only types the interop marshaler can turn into a
        /// VARIANT can be stored. theName is the key that GetUserData reads back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern void SetUserData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object theValue);

        /// <summary>
        /// Returns a VARIANT as object, so its managed type depends on what was stored under that
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetUserData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName);
    
        /// <summary>
        /// InternalCall with extern means the runtime supplies the body. Adding a delegate hooks it
        /// to the object's IRMSListener events named in ComSourceInterfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnHeartbeat(IRMSListener_OnHeartbeatEventHandler d);
        /// <summary>
        /// Pass the same delegate instance that was added, since removal matches by delegate
        /// equality and a newly built lambda will not detach an earlier one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnHeartbeat(IRMSListener_OnHeartbeatEventHandler d);
        /// <summary>
        /// Same accessor pattern as OnHeartbeat, for the OnEvent member of IRMSListener.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnEvent(IRMSListener_OnEventEventHandler d);
        /// <summary>
        /// Detach with the same delegate instance that add_OnEvent received.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnEvent(IRMSListener_OnEventEventHandler d);
    }
}
