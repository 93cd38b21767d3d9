/*
 * Renders a UML diagram to a file or to the clipboard in a chosen DiagramRenderFormat, and
 * measures the rendering area, with bSelected passed through to each call. The measurement has two
 * forms: CalcRenderingRect returns one tagRECT, while CalcRenderingCoordinates delivers the bounds
 * as four separate out integers. The interface is dual by default, so early-bound calls use vtable
 * slots in declaration order and late-bound ones use DispIds 1 through 4.
 */
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDual | (System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.GuidAttribute("300AEDA1-2020-4281-8D8D-627D05D6F53A")]
public interface IRoseDiagramRender
{
	/// <summary>
	/// sFile is marshaled as a BSTR allocated for the call and released after it, and each bool
	/// parameter crosses as a VARIANT_BOOL.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1)]
	void RenderToFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In] DiagramRenderFormat rf, [System.Runtime.InteropServices.In] bool bSelected, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFile);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(2)]
	void RenderToClipboard([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In] DiagramRenderFormat rf, [System.Runtime.InteropServices.In] bool bSelected);

	/// <summary>
	/// The tagRECT comes back as the return value and is copied by value into a managed struct, so
	/// later changes to it do not reach the native side.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(3)]
	tagRECT CalcRenderingRect([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In] bool bSelected);

	/// <summary>
	/// The four out integers are written by the native call; their values are meaningful only if
	/// the call returns without throwing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(4)]
	void CalcRenderingCoordinates([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In] bool bSelected, out int ulx, out int uly, out int lrx, out int lry);
}
