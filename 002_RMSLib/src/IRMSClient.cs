/*
 * Declares a dual COM interface for a client connection: it exposes its Session, groups changes
 * into undo intervals and actions, and reports status and the rule activation records returned
 * when an action is completed with rules or checked.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
namespace RMSLib
{
	[Guid("0438D428-915E-444E-945E-9FF56174E9ED")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSClient
	{
		RMSSession Session { get; }
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSStatus GetStatus([In]bool clear);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenUndoInterval([MarshalAs(UnmanagedType.BStr)][In]string theUndoIntervalTitle, [In][MarshalAs(UnmanagedType.BStr)]string theUndoIntervalDescription, [In]int theUndoIntervalKey);
		/// <summary>
		/// The int returned here carries the same RMSUndoIntervalId alias that UndoThroughInterval
		/// and RedoThroughInterval take, so it is the id to pass to them.
		/// </summary>
		[DispId(7)]
		[return: ComAliasName("RMSLib.RMSUndoIntervalId")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int CloseUndoInterval();
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UndoThroughInterval([In][ComAliasName("RMSLib.RMSUndoIntervalId")]int theUndoIntervalId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void RedoThroughInterval([In][ComAliasName("RMSLib.RMSUndoIntervalId")]int theUndoIntervalId);
		/// <summary>
		/// StartAction takes a lock mode, a description and an integer key, while CompleteAction,
		/// CompleteActionWithRules and AbandonAction take no arguments, so the caller passes
		/// nothing naming the action they apply to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void StartAction([In]RMSLib.RMSActionLockMode theLockMode, [MarshalAs(UnmanagedType.BStr)][In]string theActionDescription, [In]int theActionKey);
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CompleteAction();
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSRuleActivationRecords CompleteActionWithRules();
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AbandonAction();
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSRuleActivationRecords CheckAction();
	}
}
