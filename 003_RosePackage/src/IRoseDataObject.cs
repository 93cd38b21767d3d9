/*
 * Moves data in a given RDO_FORMAT to and from a native object over an IUnknown-based vtable: one
 * call takes a format and returns nothing, one returns a raw pointer for a format, and one takes a
 * SAFEARRAY structure by reference.
 */
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.GuidAttribute("45C451DC-9158-4B4C-92DF-E6B4E2C276C2")]
[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[System.Runtime.InteropServices.ComConversionLoss]
public interface IRoseDataObject
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void QueryGetRoseData([System.Runtime.InteropServices.In] RDO_FORMAT format);

	/// <summary>
	/// The result is a bare nint with no marshaling, so the caller gets the native address as is
	/// and must know the layout and lifetime of what it points to.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	nint GetRoseData([System.Runtime.InteropServices.In] RDO_FORMAT format);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetRoseData([System.Runtime.InteropServices.In] RDO_FORMAT format, [System.Runtime.InteropServices.In] ref tagSAFEARRAY psaData);
}
