/*
 * Declares a dual COM interface extending IRMSLanguageItem, with LocalName as its default member
 * for late-bound access; GetVersion hands back four version parts, major through nano, as 16-bit
 * out parameters tagged with the RMSVersionNumber alias.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using System.Reflection;
namespace RMSLib
{
	[Guid("E4D2C209-3E92-4D2F-A7E5-54026F93182D")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[DefaultMember("LocalName")]
	[ComImport]
	public interface IRMSConstraint : RMSLib.IRMSLanguageItem
	{
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")]out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")]out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")]out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")]out short pNanoVersion);
	}
}
