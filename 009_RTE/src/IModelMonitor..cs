namespace RTE {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IModelMonitor Interface
    /// </summary>
    [ComImport]
    [Guid("92DE3A1B-74B5-49B5-9921-DC910003A93B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelMonitor {
        
        /// <summary>
        /// Operation RegisterCodeModelClient
        /// </summary>
        /// <param name="Client">IModelMonitorClient passed in.</param>
        [DispId(1)]
        void RegisterCodeModelClient([In, MarshalAs(UnmanagedType.Interface)] IModelMonitorClient Client);
        
        /// <summary>
        /// Operation UnregisterCodeModelClient
        /// </summary>
        /// <param name="Client">IModelMonitorClient passed in.</param>
        [DispId(2)]
        void UnregisterCodeModelClient([In, MarshalAs(UnmanagedType.Interface)] IModelMonitorClient Client);
        
        /// <summary>
        /// Operation RegisterNonCodeModelClient
        /// </summary>
        /// <param name="Client">IModelMonitorClient passed in.</param>
        [DispId(3)]
        void RegisterNonCodeModelClient([In, MarshalAs(UnmanagedType.Interface)] IModelMonitorClient Client);
        
        /// <summary>
        /// Operation UnregisterNonCodeModelClient
        /// </summary>
        /// <param name="Client">IModelMonitorClient passed in.</param>
        [DispId(4)]
        void UnregisterNonCodeModelClient([In, MarshalAs(UnmanagedType.Interface)] IModelMonitorClient Client);
        
        /// <summary>
        /// Operation RegisterChangeTreeClient
        /// </summary>
        /// <param name="Client">IModelChangeTreeClient passed in.</param>
        [DispId(5)]
        void RegisterChangeTreeClient([In, MarshalAs(UnmanagedType.Interface)] IModelChangeTreeClient Client);
        
        /// <summary>
        /// Operation UnregisterChangeTreeClient
        /// </summary>
        /// <param name="Client">IModelChangeTreeClient passed in.</param>
        [DispId(6)]
        void UnregisterChangeTreeClient([In, MarshalAs(UnmanagedType.Interface)] IModelChangeTreeClient Client);
        
        /// <summary>
        /// Operation BuildVsRteTvsFilters
        /// </summary>
        /// <param name="UmlModelElement">IDispatch passed in.</param>
        /// <param name="ListenerCookie">int passed in.</param>
        /// <returns>Collection returned as a RTECollection.</returns>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RTECollection BuildVsRteTvsFilters(
            [In, MarshalAs(UnmanagedType.IDispatch)] object UmlModelElement, 
            [In] int ListenerCookie);
        
        /// <summary>
        /// Operation FindSourceModel
        /// </summary>
        /// <param name="Signature">String passed in.</param>
        /// <returns>Model returned as an IDispatch.</returns>
        [DispId(21)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FindSourceModel([In, MarshalAs(UnmanagedType.BStr)] string Signature);
    }
}
