namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RMSLib;

    [ComImport]
    [Guid("48F1E9C0-8BC3-4B30-AD9E-A18527EAB93E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RosePropertyViewerToolClass : IRosePropertyViewerTool, RosePropertyViewerTool {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void Show();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void Hide();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void Close();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void IsVisible();

        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        /// <summary>
        /// The element is passed as a raw IUnknown object rather than a typed RMSElement, so the
        /// marshaler accepts any COM object here. iEnumOutputType is a plain int.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertOneRow([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIUnknown_IRMSElement, [In()] int iEnumOutputType);
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSearchString([In()] [MarshalAs(UnmanagedType.BStr)] string bsSearchString);
        
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateToolWindow();
        
        /// <summary>
        /// ConfirmReplacment has no MarshalAs, so it uses the COM-interop default for bool, a
        /// VARIANT_BOOL. The replacement text goes over as a BSTR.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Replace([In()] [MarshalAs(UnmanagedType.BStr)] string bsReplaceString, bool ConfirmReplacment);
        
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetElements([In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pElements);
    }
}
