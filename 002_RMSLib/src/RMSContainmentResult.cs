namespace RMSLib {
    /// <summary>
    ///The RMSContainmentResult enumeration exposes the following members.
    ///</summary>
    public enum RMSContainmentResult {
        
        /// <summary>
        /// The values rise from none, 0, to all, 2.
        /// </summary>
        RMS_CONTAIN_NONE = 0,
        
        RMS_CONTAIN_SOME = 1,
        
        RMS_CONTAIN_ALL = 2,
    }
}
