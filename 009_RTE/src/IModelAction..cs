namespace RTE {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IModelAction Interface
    /// </summary>
    [ComImport]
    [Guid("34736122-DAC2-4E17-991C-9BD930DB7F11")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelAction {
        
        /// <summary>
        /// Operation StartRead
        /// </summary>
        [DispId(1)]
        void StartRead();
        
        /// <summary>
        /// Operation StartWrite
        /// </summary>
        /// <param name="Reason">rteModelActionWriteReason passed in.</param>
        [DispId(2)]
        void StartWrite([In] rteModelActionWriteReason Reason = rteModelActionWriteReason.rteModelActionWriteReasonSync);
        
        /// <summary>
        /// Operation Complete
        /// </summary>
        [DispId(3)]
        void Complete();
        
        /// <summary>
        /// Operation RollBack
        /// </summary>
        [DispId(4)]
        void RollBack();
    }
}
