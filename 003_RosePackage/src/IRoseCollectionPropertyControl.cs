/*
 * Declares one dual-interface call that gives a collection property control an RMS element, a slot
 * kind and a CollectionElementKind to populate itself from.
 */
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDual | (System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.GuidAttribute("B84BB309-C03C-43BF-B6E3-417D47F11424")]
public interface IRoseCollectionPropertyControl
{
	/// <summary>
	/// All three arguments are In-only and nothing comes back, so a failing HRESULT, raised as an
	/// exception, is the only result a caller sees.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(6)]
	void Populate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.In] UML70INTERFACELib.UMLLanguageBaseSlotKind nCollectionSlot, [System.Runtime.InteropServices.In] CollectionElementKind enKind);
}
