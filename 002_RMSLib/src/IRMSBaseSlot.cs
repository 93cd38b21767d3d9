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
	[Guid("7B3E0572-9303-4F53-9FFD-9FEE577E8D35")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[DefaultMember("LocalName")]
	[ComImport]
	public interface IRMSBaseSlot : RMSLib.IRMSLanguageItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")]out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")]out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")]out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")]out short pNanoVersion);
	}
}
