/*
 * Declares a COM grid control. It is given an RMSElements collection, shaped by column-name
 * strings, built with BuildGrid, and queried for rows, selection and count; it also lets a user
 * edit be started or cancelled. Every method is extern InternalCall and forwards to the COM object
 * made from the class GUID. It also raises events from the _IRoseGridControlEvents source
 * interface, which handlers join and leave through the add_ and remove_ methods for
 * OnSelectionChanged and OnDisplayContextMenu.
 */
namespace RosePackage {
    /// <summary>
    /// ComSourceInterfaces lists event source interfaces as a null-separated string ending in a
    /// double null; here it names only _IRoseGridControlEvents. new activates the COM class with
    /// the GUID below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("RosePackage._IRoseGridControlEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("29B472FF-C115-45F0-AC49-A85D19F32296")]
    public class RoseGridControlClass : IRoseGridControl, RoseGridControl, _IRoseGridControlEvents_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetElements([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElements pElements);
        
        /// <summary>
        /// ColumnsExclude, ColumnsShowOnly and ColumnsSetOrder each take the column names as a
        /// single BSTR string rather than an array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ColumnsExclude([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputColumnNames);
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ColumnsShowOnly([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputColumnNames);
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ColumnsSetOrder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputColumnNames);
        
        /// <summary>
        /// ColumnsGet hands its result back through an out BSTR instead of a return value, so the
        /// variable needs no value before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ColumnsGet([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pOutputColumnNames);
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BuildGrid();
        
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectRows([System.Runtime.InteropServices.InAttribute()] int firstSelected, [System.Runtime.InteropServices.InAttribute()] int lastSelected);
        
        /// <summary>
        /// Both bounds are ref with In and Out, so C# requires them to be assigned before the call.
        /// The COM side writes the selection back into the same variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSelectedRows([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Out()] ref int pfirstSelected, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Out()] ref int plastSelected);
        
        /// <summary>
        /// The element travels through an In/Out ref interface pointer, so the variable must be
        /// assigned (null is allowed) before the call. It holds the element for row afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetElementAtRow([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSLib.RMSElement pElement);
        
        /// <summary>
        /// The count comes back through a ref int rather than a return value, so declare and assign
        /// the variable first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Count([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Out()] ref int nCount);

        /// <summary>
        /// column is an object marshaled as a VARIANT, so it can carry any value a VARIANT can
        /// hold. nRow is a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartUserEdit([System.Runtime.InteropServices.InAttribute()] int nRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object column);
        
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelUserEdit();
            /// <summary>
            /// add_ attaches a handler of the OnSelectionChanged delegate type to the COM event
            /// source, and remove_ detaches it. Pass the same delegate instance to both so the
            /// removal matches the earlier addition.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnSelectionChanged(_IRoseGridControlEvents_OnSelectionChangedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnSelectionChanged(_IRoseGridControlEvents_OnSelectionChangedEventHandler d);
        /// <summary>
        /// The context-menu event pair follows the same add_ and remove_ pattern, using its own
        /// delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDisplayContextMenu(_IRoseGridControlEvents_OnDisplayContextMenuEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDisplayContextMenu(_IRoseGridControlEvents_OnDisplayContextMenuEventHandler d);
    }
}
