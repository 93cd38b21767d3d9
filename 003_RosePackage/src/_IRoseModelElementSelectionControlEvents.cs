/*
 * Declares a dispatch-only COM event interface with two callbacks, selection changed and
 * checked-element set changed, plus a matching delegate for each so managed code can subscribe
 * with ordinary handlers. Calls arrive through IDispatch keyed by DispId, so the numbers 1 and 2
 * bind each method, not its name or position.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with InterfaceIsIDispatch means the source invokes these methods late-bound by
    /// DispId; changing a DispId breaks delivery of that event to its handler.
    /// </summary>
    [GuidAttribute("AA68B488-CB35-43E2-AD48-B7013A036070")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IRoseModelElementSelectionControlEvents
    {
        
        /// <summary>
        /// PreserveSig keeps the void signature as declared, so no failure result is turned into an
        /// exception; this event passes no data, so a handler learns only that the selection
        /// changed.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSelectionChanged();
        
        /// <param name="pCheckedElement">[in] RMSLib::RMSElement*</param>
        /// <param name="bCurrentlyChecked">[in] int</param>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCheckedElementSetChanged([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] RMSLib.RMSElement pCheckedElement, [InAttribute()] bool bCurrentlyChecked);
    }
    
    /// <summary>
    /// Delegate to handle event OnCheckedElementSetChanged.
    /// </summary>
    /// <param name="pCheckedElement">[in] RMSLib::RMSElement*</param>
    /// <param name="bCurrentlyChecked">[in] int</param>
    [ComVisible(false)]
    public delegate void _IRoseModelElementSelectionControlEvents_OnCheckedElementSetChangedEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] RMSLib.RMSElement pCheckedElement, [InAttribute()] bool bCurrentlyChecked);
    
    /// <summary>
    /// Delegate to handle event OnSelectionChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRoseModelElementSelectionControlEvents_OnSelectionChangedEventHandler();
}
