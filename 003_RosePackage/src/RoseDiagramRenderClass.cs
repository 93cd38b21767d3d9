/*
 * Exposes a COM class that draws a UML diagram, either to a file or to the clipboard, and measures
 * the area such a drawing covers. Every method is extern with InternalCall, so no managed body
 * runs and each call goes to the COM object created from the class GUID. The two Calc methods take
 * the same diagram and selection flag: one answers with a tagRECT, the other through four out
 * integers.
 */
namespace RosePackage {
    /// <summary>
    /// ComImport with the GuidAttribute means new RoseDiagramRenderClass() activates the COM class
    /// with that CLSID. ClassInterfaceType.None gives it no class interface of its own, so callers
    /// reach it through IRoseDiagramRender or RoseDiagramRender.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("2D9BECB0-A839-4404-A2D5-09BF71C1EEBF")]
    public class RoseDiagramRenderClass : IRoseDiagramRender, RoseDiagramRender {
        
        /// <summary>
        /// The diagram crosses as a COM interface pointer and sFile as a BSTR. The chosen
        /// DiagramRenderFormat and bSelected are passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RenderToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] DiagramRenderFormat rf, [System.Runtime.InteropServices.InAttribute()] bool bSelected, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFile);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RenderToClipboard([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] DiagramRenderFormat rf, [System.Runtime.InteropServices.InAttribute()] bool bSelected);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern tagRECT CalcRenderingRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] bool bSelected);
        
        /// <summary>
        /// Takes the same inputs as CalcRenderingRect, but the caller gets the result as four
        /// separate integers ulx, uly, lrx and lry. Because they are out parameters, they need no
        /// value before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CalcRenderingCoordinates([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram, [System.Runtime.InteropServices.InAttribute()] bool bSelected, out int ulx, out int uly, out int lrx, out int lry);
    }
}
