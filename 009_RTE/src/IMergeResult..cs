namespace RTE {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IMergeResult Interface
    /// </summary>
    [ComImport]
    [Guid("D93EEE35-B216-11D3-8D4D-0004AC25BF23")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMergeResult {
        
        /// <summary>
        /// Property WasTrivial
        /// </summary>
        [DispId(1)]
        bool WasTrivial { get; }
        
        /// <summary>
        /// Property AncestorChanged
        /// </summary>
        [DispId(2)]
        bool AncestorChanged { get; set; }
        
        /// <summary>
        /// Property Conflict
        /// </summary>
        [DispId(3)]
        rteConflictKind Conflict { get; set; }
        
        /// <summary>
        /// Operation ConflictDescription
        /// </summary>
        /// <returns>Description returned as a string.</returns>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConflictDescription();
        
        /// <summary>
        /// Operation SetConflictingField
        /// </summary>
        /// <param name="pKey">String passed in.</param>
        /// <param name="pModelValue">String passed in.</param>
        /// <param name="pCodeValue">String passed in.</param>
        /// <param name="pAncestorValue">String passed in.</param>
        [DispId(5)]
        void SetConflictingField(
            [In, MarshalAs(UnmanagedType.BStr)] string pKey, 
            [In, MarshalAs(UnmanagedType.BStr)] string pModelValue, 
            [In, MarshalAs(UnmanagedType.BStr)] string pCodeValue, 
            [In, MarshalAs(UnmanagedType.BStr)] string pAncestorValue);
        
        /// <summary>
        /// Property ConflictingField
        /// </summary>
        /// <returns>Property result.</returns>
        [DispId(6)]
        string ConflictingField { [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Property AncestorValue
        /// </summary>
        /// <param name="pKey">Property parameter.</param>
        /// <value>Property value being set.</value>
        [DispId(11)]
        [IndexerName("AncestorValue")]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string pKey] { [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Property Ancestor
        /// </summary>
        /// <returns>Property result.</returns>
        [DispId(12)]
        Scripting.Dictionary Ancestor { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Operation AddApplyToCode
        /// </summary>
        /// <param name="pKey">String passed in.</param>
        [DispId(21)]
        void AddApplyToCode([In, MarshalAs(UnmanagedType.BStr)] string pKey);
        
        /// <summary>
        /// Property ApplyToCode
        /// </summary>
        /// <returns>Property result.</returns>
        [DispId(22)]
        RTECollection ApplyToCode { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Operation AddApplyToModel
        /// </summary>
        /// <param name="pKey">String passed in.</param>
        [DispId(31)]
        void AddApplyToModel([In, MarshalAs(UnmanagedType.BStr)] string pKey);
        
        /// <summary>
        /// Property ApplyToModel
        /// </summary>
        /// <returns>Property result.</returns>
        [DispId(32)]
        RTECollection ApplyToModel { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
