namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("CC598DCB-077D-4748-8E27-C6D8A79B392E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RoseSelectionContainerClass : IRoseSelectionContainer, RoseSelectionContainer {
        
        /// <summary>
        /// selected has no MarshalAs, so it uses the COM-interop default for bool, a VARIANT_BOOL.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertElements([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements, [In()] bool selected);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteElements([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SelectElements([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void AddToSelection([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFromSelection([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);
        
        /// <summary>
        /// CountElements takes the same tag_SELECTION_FLAGS type as GetElements. Its result can
        /// therefore supply cObjects for a matching GetElements call.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountElements([In()] tag_SELECTION_FLAGS Flags);
        
        /// <summary>
        /// Here ppElements is a pure out parameter, unlike the by-ref ones above. The caller passes
        /// no initial value and receives the object the COM side writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GetElements([In()] tag_SELECTION_FLAGS Flags, [In()] int cObjects, [MarshalAs(UnmanagedType.IUnknown)] out object ppElements);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void ClearSelection();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void SelectAll();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
    }
}
