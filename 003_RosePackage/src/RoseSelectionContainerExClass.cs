/*
 * Wraps a native selection container so managed code can call it; each method is an extern stub
 * whose call the runtime forwards to the COM object through the implemented interfaces. The
 * methods come in two sets over the same container. One set passes elements as a count plus an
 * IUnknown reference. The other passes an RMSElements collection. Both sets have queries filtered
 * by tag_SELECTION_FLAGS.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using RMSLib;
    
    
    /// <summary>
    /// ComImport with this Guid makes new create the native coclass of that CLSID. TypeLibType 2 is
    /// the FCanCreate flag. ClassInterfaceType.None means callers reach members only through the
    /// listed interfaces.
    /// </summary>
    [TypeLibType(2)]
    [Guid("6A47D30B-098A-4A0D-BC17-6F5D7F29E313")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RoseSelectionContainerExClass : IRoseSelectionContainerEx, RoseSelectionContainerEx {
        
        #region IRoseSelectionContainer Members
        
        /// <summary>
        /// The count travels in cObjects, apart from the elements. The signature carries the
        /// elements as one object reference, marshaled as a pointer to an IUnknown pointer, and the
        /// same pair recurs in the four methods below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertElements([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements, [In()] bool selected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteElements([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectElements([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddToSelection([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFromSelection([In()] int cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountElements([In()] tag_SELECTION_FLAGS Flags);

        /// <summary>
        /// The native call fills ppElements, which arrives as a managed wrapper around the returned
        /// IUnknown. The requested count goes in through cObjects, beside the same flag type that
        /// CountElements takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetElements([In()] tag_SELECTION_FLAGS Flags, [In()] int cObjects, [Out()] [MarshalAs(UnmanagedType.IUnknown)] out object ppElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSelection();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        #endregion
        
        /// <summary>
        /// The Ex methods take the elements as one RMSElements interface instead of a count and an
        /// IUnknown reference. GetElementsEx returns such a collection rather than filling an out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertElementsEx([In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pElements, [In()] bool selected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteElementsEx([In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectElementsEx([In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddToSelectionEx([In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFromSelectionEx([In()] [MarshalAs(UnmanagedType.Interface)] RMSElements pElements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements GetElementsEx([In()] tag_SELECTION_FLAGS Flags);
    }
}
