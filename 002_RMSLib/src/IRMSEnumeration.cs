/*
 * Declares a dual COM interface for an enumeration type description that extends IRMSLanguageItem
 * with a four-part version query.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	[Guid("3C6C8694-638D-48C8-8B7E-AABBC66C9695")]
	[DefaultMember("LocalName")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSEnumeration : IRMSLanguageItem
	{
		/// <summary>
		/// The major, minor, micro and nano parts come back as four separate shorts. Compare them
		/// part by part starting from major, since they are not combined into one number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
	}
}
