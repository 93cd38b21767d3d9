/*
 * Declares a dual COM interface for the reference object that
 * IRCLComponent.CreateFileUniformReference returns; every member is a call into the COM object,
 * with strings marshalled as BSTR. Its read-only properties report the parts of the reference,
 * IsValid and GetFullPath query it, and a pair of calls turns it into a single string and back.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
namespace RMSLib
{
	[Guid("FA5E55F6-3BFC-4D4A-80AD-552AD2183010")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRCLUniformReference
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.IRCLComponent GetComponent();

		[DispId(2)]
		string DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			get;
		}

		[DispId(3)]
		string Object
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3)]
			get;
		}

		[DispId(4)]
		string Format
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			get;
		}

		[DispId(5)]
		string File
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			get;
		}

		[DispId(6)]
		[ComAliasName("RMSLib.RCLFileKind")]
		RMSLib.RCLFileKind FileKind
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: ComAliasName("RMSLib.RCLFileKind")]
			get;
		}

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsValid();
		/// <summary>
		/// SaveToString returns a BSTR and LoadFromString takes one, so a saved string can be
		/// passed back to LoadFromString; what the text holds is decided by the COM object.
		/// </summary>
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string SaveToString();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void LoadFromString([MarshalAs(UnmanagedType.BStr)][In]string String);
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFullPath();
	}
}
