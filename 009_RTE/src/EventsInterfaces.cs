/*
 * Declares the COM event interface through which a source reports three events to .NET sinks, plus
 * one handler delegate type per event. The source calls GettingGenerator with a SyncPair. The
 * handler may read and replace the Generator, Modifiers and Overridden values, which flow back to
 * the source because they are ref parameters marked In and Out. Added and Removed only pass one
 * IGenerator inward. Each delegate repeats its method's parameter list and marshaling so that a
 * handler written against it fits the interface slot.
 */
namespace RTE
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ComImport with this Guid makes the runtime treat the interface as an existing COM type with
	/// that IID. The Guid and the DispId numbers below must therefore stay equal to the COM side's,
	/// or events will not reach the matching members.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("182F8052-F6A1-4E89-B06A-76CD14812A1A")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
	public interface __GeneratorsEvents
	{
		
		/// <summary>
		/// SyncPair is In only, so reassigning it inside a handler is never seen by the caller. The
		/// other three parameters are copied back: a handler that sets Overridden to true and
		/// assigns a new Generator returns both to the source.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GettingGenerator(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ISyncPair SyncPair, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ref IGenerator Generator, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Generator is In only here and in Removed, so these two calls just hand the handler an
		/// interface pointer. They differ only by DispId, 2 versus 3.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Added(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						IGenerator Generator);
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Removed(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						IGenerator Generator);
	}
	
	/// <summary>
	/// ComVisible(false) keeps this delegate type out of what COM sees, so it serves only .NET code
	/// subscribing to GettingGenerator.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __GeneratorsEvents_GettingGeneratorEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISyncPair SyncPair, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IGenerator Generator, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Modifiers, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Overridden);
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __GeneratorsEvents_AddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGenerator Generator);
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __GeneratorsEvents_RemovedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGenerator Generator);
}
