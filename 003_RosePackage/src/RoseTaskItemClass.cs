/*
 * Wraps a native task item whose one member, TaskText, passes text across as a BSTR.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BE69C230-FC09-11D2-92BA-0050041C90A4")]
    [ComImport()]
    public class RoseTaskItemClass : IRoseTaskItem, RoseTaskItem {
        
        /// <summary>
        /// The string is passed by ref, so the native side receives a pointer to the BSTR, and any
        /// string it writes back replaces the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void TaskText([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrTaskText);
    }
}
