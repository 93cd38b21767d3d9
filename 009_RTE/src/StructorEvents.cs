/*
 * Declares the COM event interface raised around operations on a SyncPair, plus the handler
 * delegate for one of its events. GettingStructor lets a sink read and set the operation kind, the
 * IStructor, Modifiers and Overridden. The other sixteen members pair an -ing member (Creating,
 * Deleting, Rekinding, Moving) with an -ed member (Created, Deleted, Rekinded, Moved), once for
 * Code and once for Model: 4 × 2 × 2 = 16, which with GettingStructor gives DispIds 1 to 17. Each
 * -ing member carries Overridden and each -ed member lacks it. All sixteen pass Modifiers and
 * SyncStatus by ref In/Out.
 */
namespace RTE
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid binds the interface to the COM type of that IID. The DispId on each
	/// member is the number that identifies it to COM callers, so those numbers must stay as the
	/// COM side defines them.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("9B674AE6-E0BE-42B1-8B2A-4EF495B921CD")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
	public interface __StructorEvents
	{
		
		/// <summary>
		/// SyncPair is In only, while pOperation, pStructor, pModifiers and pOverridden are all ref
		/// In/Out. A handler can therefore change the rteStructorOperation and supply a different
		/// IStructor, and both changes return to the source. Only this member uses the p prefix on
		/// its parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GettingStructor(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteStructorOperation pOperation, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ref IStructor pStructor, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int pModifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool pOverridden);
		
		/// <summary>
		/// First of the -ing/-ed pairs. SyncPair goes in only, while Modifiers, SyncStatus and
		/// Overridden are handed to the handler and copied back after it runs. For example, a
		/// handler that assigns another rteSyncStatus value returns that value to the caller.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CreatingCode(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Counterpart of CreatingCode without Overridden. The handler still receives Modifiers and
		/// an rteSyncStatus by ref and may change them, but it has no Overridden flag to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CreatedCode(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus);
		
		/// <summary>
		/// Same four parameters and In/Out rules as CreatingCode, under DispId 4 for the Model
		/// side, so a handler written for one matches the other's signature.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CreatingModel(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Model-side counterpart of CreatedCode. Of its three parameters, Modifiers and SyncStatus
		/// flow back to the caller and SyncPair does not.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CreatedModel(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus);
		
		/// <summary>
		/// Opens the Deleting pair for Code, DispIds 6 and 7. Its parameter layout and In/Out
		/// markings match CreatingCode, including the returned Overridden flag.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeletingCode(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// After-form of DeletingCode with three parameters. As in every -ed member, Overridden is
		/// absent, while Modifiers and SyncStatus stay two-way.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeletedCode(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus);
		
		/// <summary>
		/// Deleting before-form for Model under DispId 8. It has the four-parameter layout, and its
		/// Overridden, Modifiers and SyncStatus are all copied back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeletingModel(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Three-parameter counterpart of DeletingModel under DispId 9. A handler may rewrite
		/// Modifiers and SyncStatus, and both are returned to the source.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeletedModel(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus);
		
		/// <summary>
		/// Opens the Rekinding pair for Code, DispIds 10 and 11. It has the same four parameters as
		/// the other -ing members, with SyncPair the only one that is In only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RekindingCode(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Rekinding after-form for Code. It has no Overridden, and Modifiers and SyncStatus remain
		/// ref In/Out.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RekindedCode(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus);
		
		/// <summary>
		/// Rekinding before-form for Model under DispId 12. It uses the four-parameter layout,
		/// including the Overridden flag returned to the source.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RekindingModel(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Model counterpart of RekindedCode under DispId 13, with the three-parameter layout of
		/// every -ed member.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RekindedModel(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus);
		
		/// <summary>
		/// Opens the Moving pair for Code, DispIds 14 and 15. It carries Modifiers, SyncStatus and
		/// Overridden back to the caller as in the other -ing members.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MovingCode(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Moving after-form for Code. It passes only SyncPair inward and returns Modifiers and
		/// SyncStatus.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MovedCode(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus);
		
		/// <summary>
		/// Moving before-form for Model under DispId 16. It keeps the same four-parameter,
		/// three-way-In/Out layout as CreatingCode.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MovingModel(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Last member, DispId 17, the Model counterpart of MovedCode. It has three parameters and
		/// no Overridden.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MovedModel(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref rteSyncStatus SyncStatus);
	}
	
	/// <summary>
	/// Handler delegate matching CreatedCode exactly: SyncPair In only, and Modifiers and
	/// SyncStatus ref In/Out, so a handler wired through it can rewrite both values.
	/// ComVisible(false) keeps the type out of COM's view.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __StructorEvents_CreatedCodeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISyncPair SyncPair, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Modifiers, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rteSyncStatus SyncStatus);
}
