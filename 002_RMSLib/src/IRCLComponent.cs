/*
 * Declares a dual COM interface whose properties and calls are all carried out by the COM object
 * behind it, as a ComImport interface with InternalCall members has no managed bodies; strings
 * cross as BSTR. Callers read a component's identifying strings and its State, check or change its
 * registration, and create file references from it.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
namespace RMSLib
{
	[Guid("38AA92E7-D207-4ECB-B439-8F2743DE044A")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRCLComponent
	{
		[DispId(1)]
		string Path
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		string DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			get;
		}

		[DispId(3)]
		string Uuid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		bool IsRegistered();
		/// <summary>
		/// The returned IRCLUniformReference has GetComponent, which hands back an IRCLComponent,
		/// so each of the two interfaces leads to the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.IRCLUniformReference CreateFileUniformReference([In][MarshalAs(UnmanagedType.BStr)]string filePath, [MarshalAs(UnmanagedType.BStr)][In]string DisplayName);
		[DispId(6)]
		[ComAliasName("RMSLib.RCLComponentState")]
		RMSLib.RCLComponentState State
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: ComAliasName("RMSLib.RCLComponentState")]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void Register();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void Remove([In]bool Destroy, [In]bool local);
	}
}
