/*
 * Groups operations that change a UML diagram's contents and layout: laying out a whole diagram or
 * one view, populating it from a model element, showing or hiding relation views around an RMS
 * element, and adding or deleting views. Populate, ShowRelationViews and HideRelationViews each
 * take an IRoseDiagramExpandFilter, and SetFilter returns one for an int. A caller can therefore
 * get a filter from SetFilter and pass it into those calls. The interface defaults to dual,
 * binding early calls by vtable slot in declaration order after IDispatch, and late calls by
 * DispIds 1 through 9.
 */
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.GuidAttribute("5DA48DD2-0FE1-4AED-91E2-36DE411D7E8D")]
[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDual | (System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface IRoseDiagramUtility
{
	/// <summary>
	/// Declaration order matters for early-bound calls: moving a method shifts its vtable slot even
	/// though its DispId stays the same, and callers would then reach the wrong native function.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1)]
	void LayoutDiagram([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pUMLDiagram);

	/// <summary>
	/// Both arguments are passed as interface pointers, so the native side works on the live
	/// diagram and view objects rather than on copies.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(2)]
	void LayoutView([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pUMLDiagram, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLPositionalGeneralView pView);

	/// <summary>
	/// nFilter is a plain int with no named set of values here; the returned object is wrapped as
	/// IRoseDiagramExpandFilter and can be passed directly to Populate or to the relation-view
	/// methods.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(3)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	IRoseDiagramExpandFilter SetFilter([System.Runtime.InteropServices.In] int nFilter);

	/// <summary>
	/// pPopulateFrom is the model element to start from and bLayoutAll crosses as a VARIANT_BOOL.
	/// pExpandFilter is an interface the native side can call back into, so its ExpandElement and
	/// FilterElement run during this call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(4)]
	void Populate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pUMLDiagram, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLNamedModelElement pPopulateFrom, [System.Runtime.InteropServices.In] bool bLayoutAll, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRoseDiagramExpandFilter pExpandFilter);

	/// <summary>
	/// ShowRelationViews and HideRelationViews take identical arguments, so the same diagram,
	/// element and filter can be used to undo one with the other.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(5)]
	void ShowRelationViews([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRoseDiagramExpandFilter pExpandFilter);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(6)]
	void HideRelationViews([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRoseDiagramExpandFilter pExpandFilter);

	/// <summary>
	/// The result is marshaled as IDispatch and typed object, so early-bound use needs a cast to a
	/// concrete view interface, while late-bound use works on it directly.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(7)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object AddViewForModelElement([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLNamedModelElement pElement);

	/// <summary>
	/// This overload of deletion finds the view through its model element, whereas DeleteView below
	/// takes the IUMLView itself.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(8)]
	void DeleteViewForModelElement([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLNamedModelElement pElement);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(9)]
	void DeleteView([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLView pView);
}
