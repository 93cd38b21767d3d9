/*
 * Declares the COM dual interface for a rule, adding a text IdStr and a four-part version to the
 * members it inherits from IRMSLanguageItem.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("7D31F3C5-0733-4EE3-AD5E-6D160B15D20D")]
    [DefaultMember("LocalName")]
    public interface IRMSRule : IRMSLanguageItem
    {
        string IdStr { get; }
        /// <summary>
        /// The version comes back as four shorts under the RMSVersionNumber alias, through out
        /// parameters in major, minor, micro, nano order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void GetVersion([Out][ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMicroVersion, [Out][ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);

    }
}
