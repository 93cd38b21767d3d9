namespace RTE
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM dispatch source interface for accessor events: handlers are reached only through
    /// IDispatch by DispId, so each DispId must stay fixed and unique or the event source will call
    /// the wrong handler.
    /// </summary>
    [ComImport]
    [Guid("2B8AA34C-480A-4288-B7A8-6EC74414F815")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __AccessorEvents
    {
        /// <summary>
        /// Name arrives in and goes back out as a BSTR; a handler that sets Overridden to true
        /// supplies the name that replaces the default one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GettingName([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// Same in/out pattern as GettingName: Image is read back from the handler, and Overridden
        /// tells the caller whether to skip its own image lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GettingRawImage([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Image, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// Signature is passed by reference so a handler can replace it; leaving Overridden false
        /// keeps the default signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GettingSignature([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Signature, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// Kind is exchanged as a string, not an enum, so any value a handler writes back is passed
        /// on without range checking here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GettingKind([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Kind, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// CodeGUID links the item to code; a handler can supply it and set Overridden so the
        /// default lookup is not used.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void GettingCodeGUID([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string CodeGUID, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// Unlike the Getting events, CodeGUID is input only, so a handler cannot alter the value;
        /// it can only take over storing it by setting Overridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void PuttingCodeGUID([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.BStr)] string CodeGUID, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// Fired before properties are read; Properties is a Scripting.Dictionary passed by
        /// reference to a COM object, so a handler fills or edits that same dictionary rather than
        /// returning a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void ReadingProperties([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// ChangedProperties names the subset of Properties being written; Modifiers and SyncStatus
        /// are in/out so a handler that overrides can report its own outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void WritingProperties([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);
        
        /// <summary>
        /// After-read notification with no Overridden flag: handlers can adjust the dictionary,
        /// Modifiers and SyncStatus but cannot cancel the read.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void ReadProperties([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);
        
        /// <summary>
        /// Counterpart of ReadProperties for writes; it follows WritingProperties and has no
        /// Overridden flag, so the write has already happened.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void WroteProperties([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);
    }
    
    /// Event fired before a code GUID is put on an item
    /// 
    /// Item: The item the code GUID will be put on
    /// CodeGUID: The code GUID to be put
    /// Overridden: Should the default mechanism be overridden?
    [ComVisible(false)]
    public delegate void __AccessorEvents_PuttingCodeGUIDEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.BStr)] string CodeGUID, [In()] [Out()] ref bool Overridden);
    
    /// Event fired after reading any item properties
    /// 
    /// Item: The item that has its properties read
    /// Properties: The collection of properties that were read
    /// Modifiers: System modifiers associated with the event
    /// SyncStatus: A status indicating whether the operation was successfully completed
    [ComVisible(false)]
    public delegate void __AccessorEvents_ReadPropertiesEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus);
    
    /// Event fired before reading any item properties
    /// 
    /// Item: The item that has its properties read
    /// Properties: The collection of properties to be read
    /// Modifiers: System modifiers associated with the event
    /// SyncStatus: A status indicating whether the operation was successfully completed
    /// Overridden: Should the default mechanism be overridden?
    [ComVisible(false)]
    public delegate void __AccessorEvents_ReadingPropertiesEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);
    
    /// Event fired before writing any item properties
    /// 
    /// Item: The item that has its properties being written
    /// Properties: The collection of the item's properties
    /// ChangedProperties: The collection of the item's properties that are written
    /// Modifiers: System modifiers associated with the event
    /// SyncStatus: A status indicating whether the operation was successfully completed
    /// Overridden: Should the default mechanism be overridden?
    [ComVisible(false)]
    public delegate void __AccessorEvents_WritingPropertiesEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In()] [Out()] ref int Modifiers, [In()] [Out()] ref rteSyncStatus SyncStatus, [In()] [Out()] ref bool Overridden);
}
