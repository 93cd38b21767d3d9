/*
 * Wraps a COM class that edits UML diagrams: it lays out a whole diagram or one view, fills a
 * diagram from a model element, shows or hides relation views, and adds or deletes views. All
 * members are extern InternalCall, so each call is forwarded to the COM object built from the
 * class GUID. IRoseDiagramExpandFilter objects steer expansion: SetFilter hands one back, and
 * Populate, ShowRelationViews and HideRelationViews each take one as their last argument. The
 * class also implements that filter interface through ExpandElement and FilterElement, so an
 * instance can be passed where a filter is expected.
 */
namespace RosePackage {
    /// <summary>
    /// Creating an instance with new activates the COM class named by the GUID. With no class
    /// interface, callers use IRoseDiagramUtility, RoseDiagramUtility or IRoseDiagramExpandFilter.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("1AC37A24-BFEB-4199-9E94-6ABC9D8D0867")]
    public class RoseDiagramUtilityClass : IRoseDiagramUtility, RoseDiagramUtility, IRoseDiagramExpandFilter {
        
        /// <summary>
        /// DispId values 1 through 9 identify these members when they are called late-bound through
        /// IDispatch, so late-bound callers depend on these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LayoutDiagram([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pUMLDiagram);
        
        /// <summary>
        /// LayoutDiagram receives only the diagram, while this one also receives a single
        /// IUMLPositionalGeneralView. Both are marshaled as interface pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LayoutView([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pUMLDiagram, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLPositionalGeneralView pView);
        
        /// <summary>
        /// nFilter is a plain int passed by value. The filter comes back as an
        /// IRoseDiagramExpandFilter interface pointer, which can be handed to Populate,
        /// ShowRelationViews or HideRelationViews.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IRoseDiagramExpandFilter SetFilter([System.Runtime.InteropServices.InAttribute()] int nFilter);
        
        /// <summary>
        /// pPopulateFrom is a named model element and bLayoutAll a bool. Both are handed on as they
        /// are, together with the filter given in pExpandFilter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Populate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pUMLDiagram, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLNamedModelElement pPopulateFrom, [System.Runtime.InteropServices.InAttribute()] bool bLayoutAll, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRoseDiagramExpandFilter pExpandFilter);
        
        /// <summary>
        /// ShowRelationViews and HideRelationViews share one signature. They take an
        /// RMSLib.RMSElement rather than a UML named element, so a caller holding UML types must
        /// supply the RMS element here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowRelationViews([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRoseDiagramExpandFilter pExpandFilter);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HideRelationViews([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRoseDiagramExpandFilter pExpandFilter);
        
        /// <summary>
        /// The result comes back as object, marshaled from an IDispatch pointer, so callers cast it
        /// to the interface they expect or use it late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object AddViewForModelElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLNamedModelElement pElement);
        
        /// <summary>
        /// DeleteViewForModelElement identifies what to remove by the model element, while
        /// DeleteView below identifies it by the IUMLView itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteViewForModelElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLNamedModelElement pElement);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteView([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLView pView);
        /// <summary>
        /// ExpandElement and FilterElement carry no DispId. They fulfil IRoseDiagramExpandFilter,
        /// each taking one RMSElement: this one answers with an RMSElements collection and
        /// FilterElement answers with a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSLib.RMSElements ExpandElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool FilterElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement);
    }
}
