namespace RTE
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM dispatch source interface for adaptor events; the DispIds are the binding contract with
    /// the event source and must not be renumbered.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("8DD6D486-0F70-4B56-9888-548248631640")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __AdaptorEvents
    {
        /// <summary>
        /// Object is marshalled as IDispatch, so any COM automation object can be offered; a
        /// handler may hand back its own IAdaptor and set Overridden to stop further adjustment.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GettingAdaptor([In()] [MarshalAs(UnmanagedType.IDispatch)] object Object, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IAdaptor Adaptor, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// Path carries the item's namespace hierarchy as an ItemPath interface; a replacement path
        /// assigned here is what the caller receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GettingPath([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ItemPath Path, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// OtherItem is input only; FoundItem is in/out so the handler can supply or replace the
        /// corresponding item, and Modifiers replaces the default modifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Finding([In()] [MarshalAs(UnmanagedType.Interface)] Item OtherItem, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Item FoundItem, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);
    }
    
    /// Event fired when finding corresponding items of another item
    /// 
    /// OtherItem: The other item to find corresponding items of.
    /// FoundItem: The corresponding item
    /// Modifiers: System modifiers associated with the event, replacing default modifiers
    /// Overridden: Has the final item already been retrieved, and final item can no longer be adjusted?
    [ComVisible(false)]
    public delegate void __AdaptorEvents_FindingEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item OtherItem, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Item FoundItem, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);
    
    /// Event fired when retrieving a object's adaptor
    /// 
    /// Object: The object the adaptor is retrieved for
    /// Adaptor: The item adaptor, overriding any other adaptor for this object
    /// Modifiers: System modifiers associated with the event, replacing default modifiers
    /// Overridden: Has the final adaptor already been retrieved, and final adaptor can no longer be adjusted?
    [ComVisible(false)]
    public delegate void __AdaptorEvents_GettingAdaptorEventHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object Object, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IAdaptor Adaptor, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);
    
    /// Event fired when retrieving a item path
    /// 
    /// Item: The item whose hierarchy is requested
    /// Path: The item's namespace hierarchy
    /// Modifiers: System modifiers associated with the event, replacing default modifiers
    /// Overridden: Has the final path already been retrieved, and final path can no longer be adjusted?
    [ComVisible(false)]
    public delegate void __AdaptorEvents_GettingPathEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ItemPath Path, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref bool Overridden);
}
