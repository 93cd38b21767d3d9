/*
 * Declares the COM event interface a navigator raises for an Item, plus one handler delegate per
 * event. The events fire while it resolves the Item's parent, sub-objects and referenced objects,
 * and before it navigates to a target. In all four members the Item comes in only, while Modifiers
 * and Overridden are ref In/Out, so a handler's changes to them are returned to the source. The
 * three Getting members also carry an In/Out result slot (Parent, SubObjects or ReferencedObjects)
 * that a handler can read, fill or replace. The delegates repeat each method's parameters and
 * marshaling one for one.
 */
namespace RTE
{
	using System.Runtime.InteropServices;
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("3F730BFE-D07E-4318-BB17-4111092EDCB7")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
	public interface __NavigatorEvents
	{
		
		/// <summary>
		/// Parent is an object marshaled as IDispatch, so whatever a handler stores there must be a
		/// COM automation object or null. Unlike the collection results of the next two members, it
		/// is not typed to a specific interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GettingParent(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						Item Item, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
						ref object Parent, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// SubObjects is typed as RTECollection and marshaled as an interface pointer. Its incoming
		/// value is visible to the handler, and any replacement is copied back together with
		/// Modifiers and Overridden.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GettingSubObjects(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						Item Item, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ref RTECollection SubObjects, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Has the same parameter layout as GettingSubObjects, so to a caller the two differ only
		/// by DispId (2 versus 3) and the name of the collection slot. The same In/Out rules apply
		/// to ReferencedObjects, Modifiers and Overridden.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GettingReferencedObjects(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						Item Item, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						ref RTECollection ReferencedObjects, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
		
		/// <summary>
		/// Target is an object marshaled as a VARIANT through UnmanagedType.Struct, so it can hold
		/// any automation value, such as a string, number or object. It is In only, so a handler
		/// cannot redirect it; only Modifiers and Overridden flow back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Navigating(
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
						Item Item, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
						object Target, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref int Modifiers, 
						[System.Runtime.InteropServices.InAttribute()]
						[System.Runtime.InteropServices.OutAttribute()]
						ref bool Overridden);
	}
	
	/// <summary>
	/// Delegate for GettingParent; its Parent parameter keeps the IDispatch marshaling, so the same
	/// object rules apply to handlers.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __NavigatorEvents_GettingParentEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Item Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Parent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Modifiers, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Overridden);
	
	/// <summary>
	/// Delegate for GettingSubObjects, keeping the In/Out RTECollection slot and the two In/Out
	/// values.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __NavigatorEvents_GettingSubObjectsEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Item Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RTECollection SubObjects, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Modifiers, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Overridden);
	
	/// <summary>
	/// Delegate for GettingReferencedObjects, identical in layout to the GettingSubObjects
	/// delegate.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __NavigatorEvents_GettingReferencedObjectsEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Item Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RTECollection ReferencedObjects, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Modifiers, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Overridden);
	
	/// <summary>
	/// Delegate for Navigating; Target stays In only and VARIANT-marshaled here too, matching the
	/// interface method.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void __NavigatorEvents_NavigatingEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Item Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Target, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Modifiers, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Overridden);
}
