/*
 * Declares the managed side of a COM event contract: dispatch-only event interfaces whose methods
 * an event source invokes by DispId, delegate types that repeat those event signatures for
 * handlers, and enums whose integer values cross the COM boundary. Handlers receive interface
 * pointers as inputs, and many also get [In, Out] by-reference arguments. Through these they can
 * inspect an event and hand values such as status codes, flags or replacement objects back to the
 * source once they return. No logic runs here. Every member is a declaration whose layout, DispIds
 * and numeric values must stay in step with the unmanaged type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
	/// <summary>
	/// Marked not COM-visible, so type library export skips the delegate and it only gives managed
	/// handlers a typed signature. Modifiers and SyncStatus are marshaled in and back out, so a
	/// value the handler assigns reaches the caller after the call.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_CreatedModelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);

	/// <summary>
	/// Unlike the past-tense handlers, the "-ing" variants add a by-reference Overridden flag. The
	/// handler can set it, and the caller reads it back after the handler returns; what the caller
	/// then does with it is decided outside these declarations.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_CreatingCodeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_CreatingModelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_DeletedCodeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_DeletedModelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_DeletingCodeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_DeletingModelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

	/// <summary>
	/// Here the handler can also replace the operation value and the structor reference itself.
	/// Because pStructor is a by-reference interface pointer, assigning a different object, or
	/// null, sends that reference back through marshaling.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_GettingStructorEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref RTE.rteStructorOperation pOperation, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.IStructor pStructor, [In, Out] ref int pModifiers, [In, Out] ref bool pOverridden);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_MovedCodeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_MovedModelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_MovingCodeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_MovingModelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_RekindedCodeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_RekindedModelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_RekindingCodeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

	[ComVisibleAttribute(false)]
	public delegate void __StructorEvents_RekindingModelEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref int Modifiers, [In, Out] ref RTE.rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);

	/// <summary>
	/// ComImport with InterfaceIsIDispatch means calls go through IDispatch using the DispId
	/// numbers below, not vtable order. The GUID and the hidden, dispatchable and non-extensible
	/// type library flags must match the interface the source fires on.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
	[Guid("A1E80EC3-37B2-4DB2-9BAB-E4D801BDE8C1")]
	public interface __StructorsEvents
	{
		/// <summary>
		/// PreserveSig keeps the signature as declared instead of rewriting it into an
		/// HRESULT-returning form, and InternalCall marks a method with no managed body, as an
		/// imported interface requires.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void GettingStructor([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref RTE.rteStructorOperation Operation, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.IStructor Structor, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

		/// <summary>
		/// DispIds 1 to 3 are what IDispatch::Invoke receives, so renumbering them would deliver
		/// events to the wrong method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Added([In] [MarshalAs(UnmanagedType.Interface)] RTE.IStructor Structor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Removed([In] [MarshalAs(UnmanagedType.Interface)] RTE.IStructor Structor);
	}

	/// <summary>
	/// This delegate and the next two match Added, GettingStructor and Removed of __StructorsEvents
	/// parameter for parameter, marshaling attributes included, so a handler of each type lines up
	/// with its event.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void __StructorsEvents_AddedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.IStructor Structor);

	[ComVisibleAttribute(false)]
	public delegate void __StructorsEvents_GettingStructorEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair, [In, Out] ref RTE.rteStructorOperation Operation, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RTE.IStructor Structor, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);

	[ComVisibleAttribute(false)]
	public delegate void __StructorsEvents_RemovedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.IStructor Structor);

	/// <summary>
	/// Same dispatch-only pattern as __StructorsEvents, with ten events numbered 1 to 10. Each of
	/// the first nine passes the raising sync tree as its first argument.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("8210152E-DA74-4D3E-B448-739555190649")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
	public interface __SyncTreeEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void CreatedSyncPair([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void ChangedSyncPair([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void DeletingSyncPair([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair SyncPair);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void DeletedChildren([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair Parent);

		/// <summary>
		/// Item, Modifiers and Parent are input-only, while Children, SyncPair and Overridden are
		/// by reference. A handler can therefore return a different children collection or a found
		/// pair, and mark the call as overridden.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void FindingSyncPair([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.Item Item, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair Parent, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref RTE.ISyncPairs Children, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref RTE.ISyncPair SyncPair, [In, Out] ref bool Overridden);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void MatchingSingles([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair Parent, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref RTE.ISyncPairs Children, [In, Out] ref bool Overridden);

		/// <summary>
		/// Children stays by reference here, but the Overridden flag that MatchingSingles carries
		/// is absent. The handler can still swap the collection but has no flag to report back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void MatchedSingles([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] int Modifiers, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPair Parent, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref RTE.ISyncPairs Children);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void ReleasingTree([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void SelectionChanged([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree, [In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncPairs Selection);

		/// <summary>
		/// The only event in this interface without a sync tree argument: it gets a model item and
		/// a code item, and whatever the handler leaves in DoNotPair is marshaled back to the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void ProhibitPairing([In] [MarshalAs(UnmanagedType.Interface)] RTE.Item ModelItem, [In] [MarshalAs(UnmanagedType.Interface)] RTE.Item CodeItem, [In, Out] ref bool DoNotPair);
	}

	/// <summary>
	/// Matches ProhibitPairing and ReleasingTree in __SyncTreeEvents parameter for parameter.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void __SyncTreeEvents_ProhibitPairingEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.Item ModelItem, [In] [MarshalAs(UnmanagedType.Interface)] RTE.Item CodeItem, [In, Out] ref bool DoNotPair);

	[ComVisibleAttribute(false)]
	public delegate void __SyncTreeEvents_ReleasingTreeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RTE.ISyncTree SyncTree);

	/// <summary>
	/// Enum values travel across COM as plain integers, so the explicit numbers below are part of
	/// the contract and must not be renumbered.
	/// </summary>
	[Guid("D923D620-B647-49D6-B33B-CDFD2D9D70DA")]
	public enum rteCSEnumType
	{
		rteCSEnumTypeUnspecified = 0,
		rteCSEnumTypeByte = 1,
		rteCSEnumTypeSbyte = 2,
		rteCSEnumTypeShort = 3,
		rteCSEnumTypeUshort = 4,
		rteCSEnumTypeInt = 5,
		rteCSEnumTypeUint = 6,
		rteCSEnumTypeLong = 7,
		rteCSEnumTypeUlong = 8,
		/// <summary>
		/// These three names are aliases: Invalid equals Unspecified (0), Int16 equals Short (3)
		/// and Int32 equals Int (5). A value such as 5 carries two names, so Enum.ToString may
		/// return either one. A switch cannot hold case labels for both names of one value, because
		/// they would be duplicates.
		/// </summary>
		rteCSEnumTypeInvalid = rteCSEnumTypeUnspecified, rteCSEnumTypeInt16 = rteCSEnumTypeShort, rteCSEnumTypeInt32 = rteCSEnumTypeInt
	}

	[Guid("5B1EB75E-28C4-4D3E-ADEF-A31C70359FD8")]
	public enum rteCodeOrModel
	{
		/// <summary>
		/// Undefined is zero, so a default-initialized field of this type holds neither the code
		/// nor the model member.
		/// </summary>
		rteBrowseUndefined = 0,
		rteBrowseCode = 1,
		rteBrowseModel = 2
	}

	[Guid("3153EC0E-0318-47D5-BEE5-9F84F87DB62C")]
	public enum rteCommandState
	{
		/// <summary>
		/// Enabled is zero, so an unassigned value of this type reads as the enabled state.
		/// </summary>
		rteCommandStateEnabled = 0,
		rteCommandStateDisabled = 1,
		rteCommandStateInvisible = 2
	}

	[Guid("7CA3797A-A97E-11D3-A9B6-00A0C97930A2")]
	public enum rteConflict
	{
		/// <summary>
		/// Zero is LeaveUnresolved, which makes it the value of any default-initialized variable of
		/// this type.
		/// </summary>
		rteConflictLeaveUnresolved = 0,
		rteConflictReplaceCode = 1,
		rteConflictReplaceModel = 2
	}

	[Guid("D93EEE31-B216-11D3-8D4D-0004AC25BF23")]
	public enum rteConflictKind
	{
		/// <summary>
		/// A separate type from rteConflict even though both start at zero. Comparing one with the
		/// other needs an explicit cast, and equal numbers do not make the members correspond.
		/// </summary>
		rteConflictNone = 0,
		rteConflictAddedDifferently = 1,
		rteConflictChangedDifferently = 2,
		rteConflictModelChangedCodeDeleted = 3,
		rteConflictModelDeletedCodeChanged = 4
	}

	[Guid("7A1E5B23-9EDC-4781-9CB2-3ABC3BD2F772")]
	public enum rteExpandSelection
	{
		rteExpandSelectionUndef = 0,
		rteExpandSelectionNever = 1,
		rteExpandSelectionProject = 2,
		rteExpandSelectionGlobal = 3
	}

	[Guid("7F4B7C39-A26A-48CF-A83E-520692503655")]
	public enum rteLogEntryKind
	{
		/// <summary>
		/// Kinds run from 0 to 7 in a fixed order, so code that compares them numerically depends
		/// on that order staying as written.
		/// </summary>
		rteLogEntryKindTrace = 0,
		rteLogEntryKindLog = 1,
		rteLogEntryKindWarning = 2,
		rteLogEntryKindError = 3,
		rteLogEntryKindAppEvent = 4,
		rteLogEntryKindAssert = 5,
		rteLogEntryKindBug = 6,
		rteLogEntryKindProfile = 7
	}

	[Guid("239D98D6-0AEA-4ECE-9C36-51A03A609C72")]
	public enum rteModelActionWriteReason
	{
		/// <summary>
		/// NotOurAction is zero, so a default value of this type reports that reason. The six
		/// members run without gaps from 0 to 5.
		/// </summary>
		rteModelActionWriteReasonNotOurAction = 0,
		rteModelActionWriteReasonSync = 1,
		rteModelActionWriteReasonFixupProxies = 2,
		rteModelActionWriteReasonOther = 3,
		epersistent = 4,
		rteModelEditWithNewElement = 5
	}

	[Guid("F4B039F9-FF45-44CB-89F9-948E26631AFD")]
	public enum rteModelKind
	{
		/// <summary>
		/// NA is zero, so a default-initialized value reports that member; the other six kinds take
		/// 1 to 6.
		/// </summary>
		rteModelKindNA = 0,
		rteModelKindAssembly = 1,
		rteModelKindVCInclude = 2,
		rteModelKindCSharpDotNet = 3,
		rteModelKindVBDotNet = 4,
		rteModelKindVCDotNet = 5,
		rteModelKindUnmanagedVC = 6
	}
}
