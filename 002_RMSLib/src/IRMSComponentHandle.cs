/*
 * Declares a dual COM interface, with Name as its default member, whose two calls each return a
 * file or product version as a pair of 32-bit unsigned halves through out parameters.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using System.Reflection;
namespace RMSLib
{
	[Guid("91387E64-336F-4E6B-9E44-58A8CC64A80B")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[DefaultMember("Name")]
	[ComImport]
	public interface IRMSComponentHandle
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void FileVersionNumber(out uint pFileVersionHi, out uint pFileVersionLo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void ProductVersionNumber(out uint pProductVersionHi, out uint pProductVersionLo);
	}
}
