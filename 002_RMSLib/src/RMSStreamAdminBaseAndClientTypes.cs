/*
 * Declares the .NET interop surface for a COM library: the standard COM stream interfaces,
 * wrappers for COM classes whose extern members forward to the registered COM objects, and the
 * integer enumerations their methods take and return. No member has a managed body. Each call on a
 * ComImport class or interface goes through the COM object's vtable or dispatch table, so member
 * order, DispIds and marshaling attributes decide which native code runs. Event wrappers expose
 * event data and an automation-object lookup, and the client wrapper drives undo intervals and
 * actions.
 */
namespace RMSLib
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Mirrors the standard COM sequential stream interface, and its Guid must match the native
    /// interface id or a cast to it fails. Members bind by vtable position after IUnknown, so
    /// RemoteRead must stay ahead of RemoteWrite.
    /// </summary>
    [ComImport, Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        /// <summary>
        /// pcbRead reports how many bytes the native side actually transferred, which can be fewer
        /// than cb.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// COM interop ignores C# interface inheritance when it lays out the vtable, so the base
    /// members are declared again with new at the top. Removing or reordering them would shift
    /// every later slot and call the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000000C-0000-0000-C000-000000000046")]
    public interface IStream : ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

        /// <summary>
        /// dlibMove is a signed 64-bit offset and dwOrigin picks the seek base as a raw uint. The
        /// position after the move comes back through plibNewPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] _ULARGE_INTEGER libNewSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] uint grfCommitFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

        /// <summary>
        /// The copy comes back as a separate IStream reference through an interface-marshaled out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }

    public enum RCLComponentState : int
    {
        RCL_CS_REGISTERED = 0,
        RCL_CS_UNREGISTERED = 1,
        RCL_CS_DUMMY = 2
    }

    public enum RCLFileKind : int
    {
        RCL_FILE_UNKNOWN = 0,
        RCL_FILE_FILE = 1,
        RCL_FILE_HISTORY = 2,
        RCL_FILE_VERSION = 3
    }

    /// <summary>
    /// Carries the lock requested when an action starts, as StartAction on the client wrapper takes
    /// it.
    /// </summary>
    public enum RMSActionLockMode : int
    {
        RMS_LOCK_MODE_NONE = 0,
        RMS_LOCK_MODE_READ = 1,
        RMS_LOCK_MODE_WRITE = 2,
        /// <summary>
        /// Values 3 through 7 are named only as reserved and carry no distinct mode.
        /// </summary>
        RMS_LOCK_MODE_RESERVED0 = 3,
        RMS_LOCK_MODE_RESERVED1 = 4,
        RMS_LOCK_MODE_RESERVED2 = 5,
        RMS_LOCK_MODE_RESERVED3 = 6,
        RMS_LOCK_MODE_RESERVED4 = 7,
        /// <summary>
        /// At -1 this sits outside the 0 to 7 range and is distinct from RMS_LOCK_MODE_NONE at 0.
        /// </summary>
        RMS_LOCK_MODE_NOT_A_MODE = -1
    }

    /// <summary>
    /// Creating this class with new activates the COM object registered under its Guid, and every
    /// extern member forwards to that object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("391BFB98-E8B3-4261-AB23-42765A1221A3")]
    public class RMSAdminClientEventClass : IRMSAdminClientEvent, RMSAdminClientEvent, IRMSBaseEvent
    {
        public virtual extern object EventData { get; }
        public virtual extern RMSClientEventSequence EventSequence { get; }
        public virtual extern int get_Ordinal(ref bool theFlag);
        /// <summary>
        /// Reached through dispatch id 5. theInterfaceName is marshaled as a BSTR and the result
        /// comes back as an IDispatch reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetAutomationObject(
            [In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);

        /// <summary>
        /// This explicit implementation lets calls made through IRMSBaseEvent reach the COM method
        /// that the public overload also reaches, so both routes resolve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IRMSBaseEvent.GetAutomationObject([In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }

    /// <summary>
    /// Every option except the mask is a single bit, so options can be OR-ed together even though
    /// the enum has no Flags attribute.
    /// </summary>
    public enum RMSAdminEventFilterOption : int
    {
        RMS_LANGADMIN_LOADED_LANGUAGE_OPTION = 1,
        RMS_SESSIONADMIN_CREATE_CLIENT_OPTION = 16,
        RMS_SESSIONADMIN_CLOSED_CLIENT_OPTION = 32,
        RMS_SESSIONADMIN_FLUSHED_JOURNAL_OPTION = 64,
        RMS_CLIENTADMIN_START_ACTION_OPTION = 256,
        RMS_CLIENTADMIN_COMPLETE_ACTION_OPTION = 512,
        RMS_CLIENTADMIN_ABANDON_ACTION_OPTION = 1024,
        RMS_CLIENTADMIN_OPEN_UNDO_OPTION = 2048,
        RMS_CLIENTADMIN_PRECLOSE_UNDO_OPTION = 4096,
        RMS_CLIENTADMIN_CLOSE_UNDO_OPTION = 8192,
        RMS_CLIENTADMIN_UNDID_UNDO_OPTION = 16384,
        RMS_CLIENTADMIN_REDID_UNDO_OPTION = 32768,
        /// <summary>
        /// The mask is the OR of all twelve options: 1+16+32+64 gives 113, the bits from 256 to
        /// 32768 add 65280, and the total is 65393. Bits 2, 4, 8 and 128 stay clear.
        /// </summary>
        RMS_ADMINEVENT_OPTION_MASK = 65393
    }

    /// <summary>
    /// Same pattern as the client event wrapper, minus EventData and EventSequence, with both the
    /// public and the explicit GetAutomationObject routed to the COM object.
    /// </summary>
    [ComImport, Guid("60EB8838-5FD6-4247-B02F-D7A37BE7B946"), ClassInterface(ClassInterfaceType.None)]
    public class RMSAdminLanguageEventClass : IRMSAdminLanguageEvent, RMSAdminLanguageEvent, IRMSBaseEvent
    {
        public virtual extern int get_Ordinal(ref bool theFlag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetAutomationObject(
            [In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IRMSBaseEvent.GetAutomationObject([In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }

    /// <summary>
    /// Exposes EventData alongside the ordinal and automation lookup, and carries no EventSequence.
    /// </summary>
    [ComImport, Guid("366AD3E3-6722-4F31-9037-F1047761E02D"), ClassInterface(ClassInterfaceType.None)]
    public class RMSAdminSessionEventClass : IRMSAdminSessionEvent, RMSAdminSessionEvent, IRMSBaseEvent
    {
        public virtual extern object EventData { get; }
        public virtual extern int get_Ordinal(ref bool theFlag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetAutomationObject(
            [In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IRMSBaseEvent.GetAutomationObject([In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }

    /// <summary>
    /// FCanCreate marks this coclass as creatable. It implements only IRMSBaseEvent among the event
    /// interfaces, so GetAutomationObject is declared once.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E08553B5-2331-43D5-A0CD-02D5A52B6CC1"), ClassInterface(ClassInterfaceType.None)]
    public class RMSBaseEventClass : IRMSBaseEvent, RMSBaseEvent
    {
        public virtual extern int get_Ordinal(ref bool theFlag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetAutomationObject(
            [In, MarshalAs(UnmanagedType.BStr)] string theInterfaceName);
    }

    /// <summary>
    /// Ordinals run contiguously from 0 to 59 with no gaps.
    /// </summary>
    public enum RMSBaseEventOrdinalEnumeration : int
    {
        RMSBaseEventLiteral = 0,
        RMSServiceEventLiteral = 1,
        RMSModelingLanguageLoadedLiteral = 2,
        RMSModelEventLiteral = 3,
        RMSModelOpenedLiteral = 4,
        RMSModelSavedLiteral = 5,
        RMSModelClosedLiteral = 6,
        RMSModelNewLiteral = 7,
        RMSStorageUnitDirtiedLiteral = 8,
        RMSStorageUnitCleanedLiteral = 9,
        RMSFileChangedNotificationEventLiteral = 10,
        RMSHeartbeatEventLiteral = 11,
        RMSDataEventLiteral = 12,
        RMSElementModifiedLiteral = 13,
        RMSSlotModifiedLiteral = 14,
        RMSElementInsertedInSlotLiteral = 15,
        RMSElementRemovedFromSlotLiteral = 16,
        RMSElementDeletedFromSlotLiteral = 17,
        RMSElementCreatedLiteral = 18,
        RMSElementUncreatedLiteral = 19,
        RMSElementRelocatedLiteral = 20,
        RMSElementDeletedLiteral = 21,
        RMSElementUndeletedLiteral = 22,
        RMSImportEventLiteral = 23,
        RMSImportAddedLiteral = 24,
        RMSImportRemovedLiteral = 25,
        RMSQualifiedNameChangedLiteral = 26,
        RMSSessionEventLiteral = 27,
        RMSClientEventLiteral = 28,
        RMSCollectionReplacedLiteral = 29,
        RMSCreatedClientEventLiteral = 30,
        RMSClosedClientEventLiteral = 31,
        RMSClientUndoIntervalEventLiteral = 32,
        RMSClientActionEventLiteral = 33,
        RMSOpenedUndoIntervalEventLiteral = 34,
        RMSClosedUndoIntervalEventLiteral = 35,
        RMSUndidUndoIntervalEventLiteral = 36,
        RMSRedidUndoIntervalEventLiteral = 37,
        RMSStartedActionEventLiteral = 38,
        RMSCompletedActionEventLiteral = 39,
        RMSAbandonedActionEventLiteral = 40,
        RMSFlushedJournalEventLiteral = 41,
        RMSCompletedWriteActionEventLiteral = 42,
        RMSStorageUnitSeparatedEventLiteral = 43,
        RMSStorageUnitAbsorbedEventLiteral = 44,
        RMSStorageUnitMissingEventLiteral = 45,
        RMSProgressEventLiteral = 46,
        RMSModelUnitPolicyChangedEventLiteral = 47,
        RMSStorageUnitSavedEventLiteral = 48,
        RMSStorageUnitSavedAsEventLiteral = 49,
        RMSStorageUnitClosedEventLiteral = 50,
        RMSModelPreCloseEventLiteral = 51,
        RMSUndoIntervalPreCloseEventLiteral = 52,
        RMSStorageUnitLocatedEventLiteral = 53,
        RMSStorageUnitOpenedEventLiteral = 54,
        RMSStorageUnitPreCloseEventLiteral = 55,
        RMSStorageUnitPathChangedEventLiteral = 56,
        RMSStorageUnitOptionChangedEventLiteral = 57,
        RMSModelFrozenEventLiteral = 58,
        RMSModelThawedEventLiteral = 59,
        /// <summary>
        /// Shares 59 with RMSModelThawedEventLiteral, so it marks the top of the range, and a check
        /// like ordinal &lt;= RMSLastDefinedEventLiteral accepts every named event. Enum name
        /// lookups for 59 may return either name.
        /// </summary>
        RMSLastDefinedEventLiteral = 59
    }

    /// <summary>
    /// DefaultMember makes LocalName the member that late-bound callers get when they use the
    /// object without naming a member.
    /// </summary>
    [ComImport, DefaultMember("LocalName"), ClassInterface(ClassInterfaceType.None), Guid("98CAE6E5-A285-42ED-8A75-F05FAE87C46F")]
    public class RMSBaseSlotClass : IRMSBaseSlot, RMSBaseSlot, IRMSLanguageItem
    {
        /// <summary>
        /// Returns the four version parts as separate 16-bit shorts tagged with the
        /// RMSVersionNumber alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void GetVersion(
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion,
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion,
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion,
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);

        /// <summary>
        /// The explicit IRMSLanguageItem form reaches the same native GetVersion, so calls through
        /// that interface also resolve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRMSLanguageItem.GetVersion(
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion,
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion,
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion,
            [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
    }

    /// <summary>
    /// DefaultMember and DispId 0 together make Item the default, so late-bound callers can index
    /// the collection directly.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("CCFA161C-DBE1-42DA-82B3-75F3F893153E")]
    public class RMSBaseSlotsClass : IRMSBaseSlots, RMSBaseSlots, System.Collections.IEnumerable
    {
        /// <summary>
        /// Index is a 16-bit short, so no index above 32767 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSBaseSlot Item([In] short Index);

        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler turns the native
        /// IEnumVARIANT into an IEnumerator, which lets foreach walk the slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// 0 and 1 select the byte order, and -1 stands for no valid order.
    /// </summary>
    public enum RMSBlobEndianNess : int
    {
        RMS_BLOB_LITTLE_ENDIAN = 0,
        RMS_BLOB_BIG_ENDIAN = 1,
        RMS_BLOB_NOT_AN_ENDIAN = -1
    }

    [ComImport, Guid("8240C55B-D93F-4956-8393-E44DBC0985D5"), ClassInterface(ClassInterfaceType.None)]
    public class RMSClientClass : IRMSClient, RMSClient
    {
        public virtual extern RMSSession Session { get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Close();

        /// <summary>
        /// The clear flag goes straight to the native side, and the status comes back as an
        /// RMSStatus interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSStatus GetStatus([In] bool clear);

        /// <summary>
        /// The title and description go as BSTRs, with an integer key beside them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void OpenUndoInterval(
            [In, MarshalAs(UnmanagedType.BStr)] string theUndoIntervalTitle,
            [In, MarshalAs(UnmanagedType.BStr)] string theUndoIntervalDescription,
            [In] int theUndoIntervalKey);

        /// <summary>
        /// Returns a value of the RMSUndoIntervalId alias, the same alias UndoThroughInterval and
        /// RedoThroughInterval accept, so an id got here can be passed to either.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: ComAliasName("RMSLib.RMSUndoIntervalId")]
        public virtual extern int CloseUndoInterval();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void UndoThroughInterval([In, ComAliasName("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void RedoThroughInterval([In, ComAliasName("RMSLib.RMSUndoIntervalId")] int theUndoIntervalId);

        /// <summary>
        /// theLockMode takes an RMSActionLockMode value. CompleteAction, CompleteActionWithRules
        /// and AbandonAction are the other calls that take no action id and act on the client's
        /// action.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void StartAction(
            [In] RMSActionLockMode theLockMode,
            [In, MarshalAs(UnmanagedType.BStr)] string theActionDescription,
            [In] int theActionKey);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void CompleteAction();

        /// <summary>
        /// Unlike CompleteAction, this returns an RMSRuleActivationRecords collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSRuleActivationRecords CompleteActionWithRules();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void AbandonAction();

        /// <summary>
        /// Returns the same record type as CompleteActionWithRules without a Complete or Abandon in
        /// its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSRuleActivationRecords CheckAction();
    }

    /// <summary>
    /// No member has the value 0, so default(RMSClientEventSequence) or a field never set holds a
    /// value that matches no name. -1 is the explicit non-sequence marker.
    /// </summary>
    public enum RMSClientEventSequence : int
    {
        RMS_CLIENTSEQUENCE_ONLY_EVENT = 1,
        RMS_CLIENTSEQUENCE_INITIAL_EVENT = 2,
        RMS_CLIENTSEQUENCE_FINAL_EVENT = 3,
        RMS_CLIENTSEQUENCE_NOT_A_SEQUENCE = -1
    }

    public enum RMSCollectionMatchPolicy : int
    {
        RMS_COLLECTION_MATCH_ON_ANY = 0,
        RMS_COLLECTION_MATCH_ON_ALL = 1,
        RMS_COLLECTION_MATCH_NOT_A_POLICY = -1,
        /// <summary>
        /// An alias that shares 0 with RMS_COLLECTION_MATCH_ON_ANY, so the two compare equal.
        /// </summary>
        MatchAnyElement = RMS_COLLECTION_MATCH_ON_ANY
    }

    /// <summary>
    /// DefaultMember makes Name the late-bound default of the handle.
    /// </summary>
    [ComImport, Guid("F655931F-7503-4E67-9596-B55DB548E650"), ClassInterface(ClassInterfaceType.None), DefaultMember("Name")]
    public class RMSComponentHandleClass : IRMSComponentHandle, RMSComponentHandle
    {
        /// <summary>
        /// The file version comes back split across two 32-bit out values, reached through DispId
        /// 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void FileVersionNumber(out uint pFileVersionHi, out uint pFileVersionLo);

        /// <summary>
        /// The product version uses the same two-part shape as FileVersionNumber, through DispId 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void ProductVersionNumber(out uint pProductVersionHi, out uint pProductVersionLo);
    }
}
