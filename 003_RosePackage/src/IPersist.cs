/*
 * Declares the base COM persistence interface, whose single method writes the object's class
 * identifier into the out Guid; a failing HRESULT surfaces as an exception.
 */
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.GuidAttribute("0000010C-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
public interface IPersist
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetClassID(out System.Guid pClassID);
}
