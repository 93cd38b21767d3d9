namespace RTE {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IModelChangeTreeNode Interface
    /// </summary>
    [ComImport]
    [Guid("97FBFA92-6C63-4B87-8EB3-ADC8E26861C0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelChangeTreeNode {
        
        /// <summary>
        /// Property Element
        /// </summary>
        /// <returns>Property result.</returns>
        /// <value>Property value being set.</value>
        [DispId(1)]
        object Element { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        
        /// <summary>
        /// Property State
        /// </summary>
        /// <returns>Property result.</returns>
        /// <value>Property value being set.</value>
        [DispId(2)]
        RteModelChangeTreeNodeState State { get; set; }
        
        /// <summary>
        /// Property StereotypeChanged
        /// </summary>
        /// <returns>Property result.</returns>
        /// <value>Property value being set.</value>
        [DispId(3)]
        bool StereotypeChanged { get; set; }
        
        /// <summary>
        /// Property SourceModel
        /// </summary>
        /// <returns>Property result.</returns>
        /// <value>Property value being set.</value>
        [DispId(4)]
        object SourceModel { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        
        /// <summary>
        /// Property Children
        /// </summary>
        /// <returns>Property result.</returns>
        [DispId(11)]
        RTECollection Children { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Property RemovedChildren
        /// </summary>
        /// <returns>Property result.</returns>
        [DispId(12)]
        Scripting.Dictionary RemovedChildren { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
