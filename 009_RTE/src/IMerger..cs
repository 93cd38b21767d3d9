namespace RTE {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IMerger Interface
    /// </summary>
    [ComImport]
    [Guid("D93EEE34-B216-11D3-8D4D-0004AC25BF23")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMerger {
        
        /// <summary>
        /// Operation Merge
        /// </summary>
        /// <param name="pModelAttributes">Dictionary passed in.</param>
        /// <param name="pAncestorAttributes">Dictionary passed in.</param>
        /// <param name="pCodeAttributes">Dictionary passed in.</param>
        /// <returns>Result returned as an IMergeResult.</returns>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMergeResult Merge(
            [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary pModelAttributes, 
            [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary pAncestorAttributes, 
            [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary pCodeAttributes);
        
        /// <summary>
        /// Operation Split
        /// </summary>
        /// <param name="Serialized">String passed in.</param>
        /// <returns>Attributes returned as a Dictionary.</returns>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Scripting.Dictionary Split([In, MarshalAs(UnmanagedType.BStr)] string Serialized);
        
        /// <summary>
        /// Operation Serialize
        /// </summary>
        /// <param name="Attributes">Dictionary passed in.</param>
        /// <returns>Serialized attributes returned as a string.</returns>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Serialize([In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Attributes);
    }
}
