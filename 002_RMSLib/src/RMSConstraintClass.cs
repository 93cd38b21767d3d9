/*
 * Declares a managed proxy for a COM class, identified by its GUID, whose method bodies are
 * supplied by the runtime rather than in C#; callers read a four-part version number from it
 * through out parameters.
 */
namespace RMSLib {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    ///The RMSConstraintClass type exposes the following members.
    ///</summary>
    [Guid("ba149970-58e6-498e-bfa6-2da5cc3c0082")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("LocalName")]
    public class RMSConstraintClass : IRMSConstraint, RMSConstraint, IRMSLanguageItem {
        
        /// <summary>
        /// DispId 8 lets late-bound callers reach this method; the four shorts come back in order
        /// from major to nano.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
        
        /// <summary>
        /// Explicit implementation, so calls made through an IRMSLanguageItem reference bind here
        /// instead of the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRMSLanguageItem.GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
    }
}
