namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RMSLib;
    using UML70INTERFACELib;

    [ComImport]
    [Guid("ABF01495-3FC5-11D3-A295-0050047ACDE6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RoseModelProviderClass : IRoseModelProvider, RoseModelProvider {

        /// <summary>
        /// This has the same DispId and signature as RoseProviderClass.ProvidesFor, so a late-bound
        /// caller reaches either one with id 102.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProvidesFor([In()] [MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateModel([In()] [MarshalAs(UnmanagedType.Interface)] RMSElement context, [Out()] [MarshalAs(UnmanagedType.Interface)] out RMSElement ModelElement);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateRelModel([In()] [MarshalAs(UnmanagedType.Interface)] RMSElement startElement, [In()] [MarshalAs(UnmanagedType.Interface)] RMSElement endElement, [Out()] [MarshalAs(UnmanagedType.Interface)] out RMSElement ModelElement);

        /// <summary>
        /// Both ordinals are 16-bit shorts, so they must fit in -32768 to 32767.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetRelModelProvider([In()] [MarshalAs(UnmanagedType.Interface)] IUMLRelationship pModel, [In()] [MarshalAs(UnmanagedType.Interface)] UMLConnectorView pView, [In()] [MarshalAs(UnmanagedType.Interface)] IUMLView oldValue, [In()] short slotOrdinal, [In()] short eventOrdinal);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateCrossModel([In()] [MarshalAs(UnmanagedType.Interface)] RMSElement context, [In()] [MarshalAs(UnmanagedType.Interface)] RMSElement crossModelContext, [Out()] [MarshalAs(UnmanagedType.Interface)] out RMSElement ModelElement);
    }
}
