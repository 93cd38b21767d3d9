namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RMSLib;
    using UML70INTERFACELib;

    /// <summary>
    /// Print wrapper; diagrams are passed as COM objects and printing happens in the host.
    /// </summary>
    [ComImport]
    [Guid("6E77D792-3C75-40A6-B51C-35937BC95168")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RosePrintManagerClass : IRosePrintManager, RosePrintManager {
        
        /// <summary>
        /// Prints every diagram in the collection, where PrintDiagram takes a single one.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Print([In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pDiagrams);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrintDiagram([In()] [MarshalAs(UnmanagedType.Interface)] UMLDiagram pDiagram);
    }
}
