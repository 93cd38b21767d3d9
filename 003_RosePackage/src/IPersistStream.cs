/*
 * Exposes stream persistence of a native COM object to managed code, with RMSLib's stream and
 * large-integer types carrying data across each call. COM interop builds the vtable only from
 * members declared here, so GetClassID is redeclared with new ahead of the other four to keep
 * IPersist's slot first.
 */
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.GuidAttribute("00000109-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
public interface IPersistStream : IPersist
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void GetClassID(out System.Guid pClassID);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void IsDirty();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Load([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.IStream pstm);

	/// <summary>
	/// fClearDirty crosses as a 4-byte integer, so any nonzero value means true.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Save([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetSizeMax(out RMSLib._ULARGE_INTEGER pcbSize);
}
