namespace RMSLib {
    /// <summary>
    ///The RMSConstraintOperator enumeration exposes the following members.
    ///</summary>
    public enum RMSConstraintOperator {
        
        /// <summary>
        /// AND, value 0, is the default for an unset RMSConstraintOperator.
        /// </summary>
        RMS_CONSTRAINT_AND_OPERATOR = 0,
        
        RMS_CONSTRAINT_OR_OPERATOR = 1,
    }
}
