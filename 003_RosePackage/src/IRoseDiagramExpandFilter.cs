/*
 * Declares a callback pair that the diagram utility's populate and relation-view calls accept:
 * ExpandElement turns one RMS element into a collection of elements, and FilterElement returns a
 * yes or no for one element.
 */
namespace RosePackage;

/// <summary>
/// Marked dual in the type library and declared dual, so calls bind by vtable slot after the
/// IDispatch methods.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
[System.Runtime.InteropServices.GuidAttribute("6179E90F-9DD7-4EBF-A38F-5CA02439524B")]
public interface IRoseDiagramExpandFilter
{
	/// <summary>
	/// The returned collection is a wrapper over the native RMSElements interface, not a managed
	/// copy, so changes made through it reach the native collection.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(21)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	RMSLib.RMSElements ExpandElement([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement);

	/// <summary>
	/// The bool result crosses as a VARIANT_BOOL, the COM interop default for interface methods,
	/// and arrives as the return value; a failing HRESULT is thrown instead of returning false.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(22)]
	bool FilterElement([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement);
}
