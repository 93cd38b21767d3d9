namespace RTE {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IModelAssistantManager Interface
    /// </summary>
    [ComImport]
    [Guid("0A972256-2D8B-40A6-B2AD-71223C396539")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelAssistantManager {
        
        /// <summary>
        /// Operation Start
        /// </summary>
        /// <param name="RHS">Irte passed in.</param>
        [DispId(1)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] Irte RHS);
        
        /// <summary>
        /// Operation Stop
        /// </summary>
        [DispId(2)]
        void Stop();
        
        /// <summary>
        /// Operation DisplayHelp
        /// </summary>
        /// <param name="bstrContextId">String passed in.</param>
        [DispId(3)]
        void DisplayHelp([In, MarshalAs(UnmanagedType.BStr)] string bstrContextId);
    }
}
