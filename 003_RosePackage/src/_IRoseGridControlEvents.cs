namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch-only event interface; events are matched by DispId, so the numbers must stay 1 and
    /// 2 whatever the method order.
    /// </summary>
    [GuidAttribute("CF47FD7F-A81A-4D59-902D-442953BC3305")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IRoseGridControlEvents
    {
        
        /// <param name="overColumn">[in] int</param>
        /// <param name="overRow">[in] int</param>
        /// <param name="X">[in] int</param>
        /// <param name="Y">[in] int</param>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDisplayContextMenu([InAttribute()] int overColumn, [InAttribute()] int overRow, [InAttribute()] int X, [InAttribute()] int Y);
        
        /// <summary>
        /// Carries no arguments; the handler has to query the control for the new selection itself.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSelectionChanged();
    }
    
    /// <summary>
    /// Delegate to handle event OnDisplayContextMenu.
    /// </summary>
    /// <param name="overColumn">[in] int</param>
    /// <param name="overRow">[in] int</param>
    /// <param name="X">[in] int</param>
    /// <param name="Y">[in] int</param>
    [ComVisible(false)]
    public delegate void _IRoseGridControlEvents_OnDisplayContextMenuEventHandler([InAttribute()] int overColumn, [InAttribute()] int overRow, [InAttribute()] int X, [InAttribute()] int Y);
    
    /// <summary>
    /// Delegate to handle event OnSelectionChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRoseGridControlEvents_OnSelectionChangedEventHandler();
}
