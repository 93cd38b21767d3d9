namespace RTE {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IModelChangeTreeClient Interface
    /// </summary>
    [ComImport]
    [Guid("DEED6967-BD57-4639-B427-BD375172D159")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelChangeTreeClient {
        
        /// <summary>
        /// Operation ModelChanged
        /// </summary>
        /// <param name="UmlModel">IDispatch passed in.</param>
        /// <param name="TreeRoot">IModelChangeTreeNode passed in.</param>
        [DispId(1)]
        void ModelChanged(
            [In, MarshalAs(UnmanagedType.IDispatch)] object UmlModel, 
            [In, MarshalAs(UnmanagedType.Interface)] IModelChangeTreeNode TreeRoot);
    }
}
