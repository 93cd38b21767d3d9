/*
 * Declares managed views of COM interfaces, plus one element-kind enumeration, so C# code can call
 * objects implemented outside the runtime. Each ComImport interface carries the IID that the
 * runtime passes to QueryInterface when a COM object is cast to it. None of the methods has a
 * managed body, so every call is dispatched to the COM object. The interfaces are linked through
 * their parameters: IBindCtx hands out an IEnumString, each Clone returns a new enumerator of its
 * own type, and the IAdviseSink calls take an IAsyncManager. No method sets PreserveSig, so a
 * failing HRESULT is raised as an exception instead of being returned.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface derives only from IUnknown, so each method's position in this declaration
    /// fixes its vtable slot. Inserting, removing or reordering methods would send calls to the
    /// wrong native entry. ComConversionLoss marks that part of a signature could not be expressed
    /// in managed types, which is why pStgmed below is a bare nint.
    /// </summary>
    [ComImport]
    [GuidAttribute("0000010F-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss()]
    public interface IAdviseSink
    {
        /// <summary>
        /// ppIAM is passed by reference but marked In, so the marshaler sends the caller's
        /// IAsyncManager in and copies nothing back. pformatetc travels the same way, as a pointer
        /// to the caller's struct. pStgmed is an unmanaged address that the marshaler neither
        /// converts nor owns, so the caller must keep it valid until the call returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteOnDataChange(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IAsyncManager ppIAM, 
                        [InAttribute()] ref tagFORMATETC pformatetc, 
                        [InAttribute()] [ComAliasNameAttribute("RosePackage.wireASYNC_STGMEDIUM")] nint pStgmed);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteOnViewChange(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IAsyncManager ppIAM, 
                        [InAttribute()] uint dwAspect, 
                        [InAttribute()] int lindex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteOnRename(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IAsyncManager ppIAM, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IMoniker pmk);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteOnSave([InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IAsyncManager ppIAM);
        
        /// <summary>
        /// Unlike the four methods above, this one takes no IAsyncManager and no arguments at all.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteOnClose();
    }

    /// <summary>
    /// This interface is also IUnknown-based, so declaration order again equals vtable order. It is
    /// the type of the ppIAM argument on every IAdviseSink method except RemoteOnClose.
    /// </summary>
    [ComImport]
    [GuidAttribute("0000002A-0000-0000-C000-000000000046")]
    [ComConversionLossAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAsyncManager
    {
        /// <summary>
        /// UnmanagedType.Error marshals Result as an HRESULT, so a managed caller passes the status
        /// as a plain int, for example 0 for success.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CompleteCall([InAttribute()] [MarshalAs(UnmanagedType.Error)] int Result);
        
        /// <summary>
        /// riid is passed by reference, so the callee receives a pointer to the IID. pInterface
        /// comes back as a raw pointer rather than a runtime-wrapped object, so the caller must
        /// convert it with Marshal methods if needed and release that reference itself.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCallContext([InAttribute()] ref Guid riid, out nint pInterface);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out uint pulStateFlags);
    }

    [ComImport]
    [GuidAttribute("00000101-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumString
    {
        /// <summary>
        /// rgelt is marshaled as one LPWStr, which the marshaler converts into a managed string.
        /// Running past the end of the sequence yields a success code rather than a failure, so no
        /// exception is thrown. pceltFetched, not an exception, is therefore what tells the caller
        /// how many items actually arrived.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext(
                        [InAttribute()] uint celt, 
                        [OutAttribute()] [MarshalAs(UnmanagedType.LPWStr)] out string rgelt, 
                        out uint pceltFetched);
        
        // Skips over a specified number of items in the enumeration.
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([InAttribute()] uint celt);
        
        // Resets the object's state to the beginning of the enumeration.
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        // Creates a new enumeration with identical contents and state.
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([OutAttribute()] [MarshalAs(UnmanagedType.Interface)] out IEnumString ppenum);
    }

    /// <summary>
    /// This interface has the same slot layout as IEnumString, but its items are monikers.
    /// </summary>
    [ComImport]
    [GuidAttribute("00000102-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumMoniker
    {
        /// <summary>
        /// Each item comes back as an IMoniker wrapped by the runtime. As with IEnumString,
        /// pceltFetched is the only sign of having reached the end.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext(
                        [InAttribute()] uint celt, 
                        [MarshalAs(UnmanagedType.Interface)] out IMoniker rgelt, 
                        out uint pceltFetched);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([InAttribute()] uint celt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumMoniker ppenum);
    }

    /// <summary>
    /// Calls bind by vtable slot in this order, so the two Remote bind-option methods must stay
    /// between ReleaseBoundObjects and GetRunningObjectTable.
    /// </summary>
    [ComImport]
    [GuidAttribute("0000000E-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBindCtx
    {
        /// <summary>
        /// The object is marshaled as a bare IUnknown, so any object the runtime can expose through
        /// IUnknown is accepted.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterObjectBound([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object punk);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RevokeObjectBound([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object punk);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReleaseBoundObjects();
        
        /// <summary>
        /// Here the struct is marked In only, so the callee reads the caller's options and nothing
        /// is written back. RemoteGetBindOptions below is In and Out, so the callee's values are
        /// copied into the caller's struct on return.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteSetBindOptions([InAttribute()] ref tagBIND_OPTS2 pbindopts);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteGetBindOptions([InAttribute()] [OutAttribute()] ref tagBIND_OPTS2 pbindopts);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRunningObjectTable([OutAttribute()] [MarshalAs(UnmanagedType.Interface)] out IRunningObjectTable pprot);
        
        /// <summary>
        /// pszKey is marshaled as a null-terminated UTF-16 string. The same key string connects
        /// RegisterObjectParam, GetObjectParam and RevokeObjectParam, and EnumObjectParam returns
        /// the keys through an IEnumString.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterObjectParam(
                        [InAttribute()] [MarshalAs(UnmanagedType.LPWStr)] string pszKey, 
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object punk);
        
        /// <summary>
        /// ppUnk comes back as a runtime-wrapped object. If the callee fails the lookup, the
        /// failing HRESULT surfaces as an exception rather than as a null result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetObjectParam(
                        [InAttribute()] [MarshalAs(UnmanagedType.LPWStr)] string pszKey, 
                        [OutAttribute()] [MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnumObjectParam([OutAttribute()] [MarshalAs(UnmanagedType.Interface)] out IEnumString ppenum);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RevokeObjectParam([InAttribute()] [MarshalAs(UnmanagedType.LPWStr)] string pszKey);
    }

    [ComImport]
    [GuidAttribute("00000103-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFORMATETC
    {
        /// <summary>
        /// Each tagFORMATETC item is copied out by value into rgelt. As with the other enumerators,
        /// reaching the end is a success result, so the caller checks pceltFetched.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext(
                        [InAttribute()] uint celt, 
                        out tagFORMATETC rgelt, 
                        out uint pceltFetched);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([InAttribute()] uint celt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([OutAttribute()] [MarshalAs(UnmanagedType.Interface)] out IEnumFORMATETC ppenum);
    }

    [ComImport]
    [GuidAttribute("00000105-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSTATDATA
    {
        /// <summary>
        /// Each tagSTATDATA item is copied out by value into rgelt. pceltFetched reports how many
        /// items were returned, and a short count is not raised as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext(
                        [InAttribute()] uint celt, 
                        out tagSTATDATA rgelt, 
                        out uint pceltFetched);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([InAttribute()] uint celt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([OutAttribute()] [MarshalAs(UnmanagedType.Interface)] out IEnumSTATDATA ppenum);
    }

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this interface as dual.
    /// Early-bound managed calls use the vtable, while late-bound callers reach the members through
    /// IDispatch by the DispId values below.
    /// </summary>
    [ComImport]
    [GuidAttribute("EF3CCB21-6B9B-11D3-99B5-0010A4F43DE1")]
    [TypeLibTypeAttribute(4160)]
    [System.Reflection.DefaultMemberAttribute("Control")]
    public interface IAxViewCompanion
    {
        /// <summary>
        /// theInterfaceName is marshaled as a BSTR. The result is returned as an IDispatch-based
        /// object, so a managed caller usually drives it through late binding such as dynamic or
        /// reflection.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCompanionAutomationObject([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
        
        /// <summary>
        /// Late-bound callers look members up by number, so changing either DispId breaks them even
        /// if the name stays the same.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReleaseControl();
    }

    /// <summary>
    /// Each member's integer value is what is exchanged with the COM side, so members must not be
    /// renumbered. The sequence skips 30, 32 and 79. An int with one of those values still casts to
    /// GUIElementKind but matches no named member, so ToString returns just the number.
    /// </summary>
    public enum GUIElementKind
    {
        /// <summary>
        /// Because this member is 0, it is the value of any uninitialized field and of
        /// default(GUIElementKind).
        /// </summary>
        GUI_KIND_NONE = 0,
        GUI_KIND_DIAGRAM = 1,
        GUI_KIND_CLASS = 2,
        GUI_KIND_COMPONENT = 3,
        GUI_KIND_ACTOR = 4,
        GUI_KIND_NODE = 5,
        GUI_KIND_INTERFACE = 6,
        GUI_KIND_USECASE = 7,
        GUI_KIND_AXITEM = 8,
        GUI_KIND_ATTRIBUTE = 9,
        GUI_KIND_OPERATION = 10,
        GUI_KIND_PARAMETER = 11,
        GUI_KIND_NOTE = 12,
        GUI_KIND_TEXT = 13,
        GUI_KIND_COLLABORATION = 14,
        GUI_KIND_ENUMERATION = 15,
        GUI_KIND_SUBSYSTEM = 16,
        GUI_KIND_SIGNAL = 17,
        GUI_KIND_OBJECT = 18,
        GUI_KIND_COMPONENTINSTANCE = 19,
        GUI_KIND_NODEINSTANCE = 20,
        GUI_KIND_TEMPLATEPARAMETER = 21,
        GUI_KIND_RECEPTION = 22,
        GUI_KIND_INTERACTION = 23,
        GUI_KIND_CLASSIFIERROLE = 24,
        GUI_KIND_TEMPLATEARGUMENT = 25,
        GUI_KIND_RETURNACTION = 26,
        GUI_KIND_COLLABORATIONINSTANCE = 27,
        GUI_KIND_CONSTRAINT = 28,
        GUI_KIND_URL = 29,
        /// <summary>
        /// The numbering jumps here from 29 to 31, and again from 31 to 33 on the next member.
        /// </summary>
        GUI_KIND_SEND = 31,
        GUI_KIND_BIDIRECTIONAL_ASSOCIATION = 33,
        GUI_KIND_UNINAVIGABLE_ASSOCIATION = 34,
        GUI_KIND_AGGREGATION_ASSOCIATION = 35,
        GUI_KIND_COMPOSITION_ASSOCIATION = 36,
        GUI_KIND_DEPENDENCY = 37,
        GUI_KIND_GENERALIZATION = 38,
        GUI_KIND_GENERALRELATIONSHIP = 39,
        GUI_KIND_NOTEATTACHMENT = 40,
        GUI_KIND_REALIZATION = 41,
        GUI_KIND_TRANSITION = 42,
        GUI_KIND_USAGE = 43,
        GUI_KIND_LINK = 44,
        GUI_KIND_FRIENDUSAGE = 45,
        GUI_KIND_BINDING = 46,
        GUI_KIND_IMPORT = 47,
        GUI_KIND_INCLUDE = 48,
        GUI_KIND_INSTANTIATE = 49,
        GUI_KIND_STATEMACHINE = 50,
        GUI_KIND_PARTITION = 51,
        GUI_KIND_COMPOSITESTATE = 52,
        GUI_KIND_ACTIVITYGRAPH = 53,
        GUI_KIND_ACTIVITY = 54,
        GUI_KIND_INITIALSTATE = 55,
        GUI_KIND_FINALSTATE = 56,
        GUI_KIND_DECISION = 57,
        GUI_KIND_SYNCHRONIZATION = 58,
        GUI_KIND_PROXYSTATE = 59,
        GUI_KIND_JUNCTION_PSEUDOSTATE = 60,
        GUI_KIND_DEEPHISTORY_PSEUDOSTATE = 61,
        GUI_KIND_SHALLOWHISTORY_PSEUDOSTATE = 62,
        GUI_KIND_CHOICEPOINT_PSEUDOSTATE = 63,
        GUI_KIND_STUBSTATE = 64,
        GUI_KIND_SUBMACHINESTATE = 65,
        GUI_KIND_OBJECTFLOWSTATE = 66,
        GUI_KIND_SUBACTIVITYSTATE = 67,
        GUI_KIND_LIFELINE = 68,
        GUI_KIND_ABSTRACTION = 69,
        GUI_KIND_ACCESS = 70,
        GUI_KIND_ARGUMENT = 71,
        GUI_KIND_CALL = 72,
        GUI_KIND_CONSTRAIN = 73,
        GUI_KIND_CREATE = 74,
        GUI_KIND_ELEMENTRESIDENCE = 75,
        GUI_KIND_EXCEPTION = 76,
        GUI_KIND_EXTEND = 77,
        GUI_KIND_FACADE = 78,
        /// <summary>
        /// The numbering jumps here from 78 to 80, skipping 79.
        /// </summary>
        GUI_KIND_LINKEND = 80,
        GUI_KIND_SYNCHSTATE = 81,
        GUI_KIND_FRIENDPERMISSION = 82,
        GUI_KIND_ENTRYACTION = 83,
        GUI_KIND_EXITACTION = 84,
        GUI_KIND_DOACTION = 85,
        GUI_KIND_ASSOCIATEDCLASS = 86,
        GUI_KIND_BOOLEANVALUE = 87,
        GUI_KIND_CALLACTION = 88,
        GUI_KIND_CALLEVENT = 89,
        GUI_KIND_CHANGEEVENT = 90,
        GUI_KIND_DESTROYACTION = 91,
        GUI_KIND_ELEMENTEXPORT = 92,
        GUI_KIND_FLOW = 93,
        GUI_KIND_FORKACTION = 94,
        GUI_KIND_INTEGERVALUE = 95,
        GUI_KIND_JOINACTION = 96,
        GUI_KIND_MESSAGE = 97,
        GUI_KIND_REALVALUE = 98,
        GUI_KIND_SIGNALEVENT = 99,
        GUI_KIND_STRINGVALUE = 100,
        GUI_KIND_SUBSYSTEMINSTANCE = 101,
        GUI_KIND_TIMEEVENT = 102,
        GUI_KIND_ENUMERATIONLITERAL = 103,
        GUI_KIND_CREATEACTION = 104,
        GUI_KIND_ASSOCIATIONEND = 105,
        GUI_KIND_ELEMENTIMPORT = 106,
        GUI_KIND_LIFELINEACTOR = 107,
        GUI_KIND_RETURNMESSAGE = 108,
        GUI_KIND_DESTROYMESSAGE = 109,
        GUI_KIND_MODEL = 110,
        GUI_KIND_PACKAGE = 111,
        GUI_KIND_INTERACTIONINSTANCE = 112,
        GUI_KIND_STIMULUS = 113,
        GUI_KIND_RETURNSTIMULUS = 114,
        GUI_KIND_DESTROYSTIMULUS = 115,
        GUI_KIND_DEPLOY = 116,
        GUI_KIND_SUPPORT = 117,
        GUI_KIND_CONCURRENTSTATE = 118,
    }
}
