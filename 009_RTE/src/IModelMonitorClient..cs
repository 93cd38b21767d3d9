namespace RTE {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IModelMonitorClient Interface
    /// </summary>
    [ComImport]
    [Guid("47D0EFDC-382D-4A8D-BF8C-F8547B71DAFE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelMonitorClient {
        
        /// <summary>
        /// Operation Opened
        /// </summary>
        /// <param name="UmlModel">IDispatch passed in.</param>
        /// <param name="IsCodeModel">Boolean passed in.</param>
        [DispId(1)]
        void Opened(
            [In, MarshalAs(UnmanagedType.IDispatch)] object UmlModel, 
            [In] bool IsCodeModel);
        
        /// <summary>
        /// Operation Closed
        /// </summary>
        /// <param name="UmlModel">IDispatch passed in.</param>
        /// <param name="IsCodeModel">Boolean passed in.</param>
        [DispId(2)]
        void Closed(
            [In, MarshalAs(UnmanagedType.IDispatch)] object UmlModel, 
            [In] bool IsCodeModel);
        
        /// <summary>
        /// Operation Changed
        /// </summary>
        /// <param name="UmlModel">IDispatch passed in.</param>
        /// <param name="IsCodeModel">Boolean passed in.</param>
        /// <param name="IsNewStereotypeName">Boolean passed in.</param>
        [DispId(3)]
        void Changed(
            [In, MarshalAs(UnmanagedType.IDispatch)] object UmlModel, 
            [In] bool IsCodeModel, 
            [In] bool IsNewStereotypeName);
    }
}
