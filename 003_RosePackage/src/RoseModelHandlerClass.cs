namespace RosePackage {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RMSLib;

    /// <summary>
    /// The interface list in ComSourceInterfaces ends with a double null, which its list format
    /// needs. This class carries no FCanCreate flag.
    /// </summary>
    [ComImport]
    [Guid("DAE3E4D3-FCB3-11D2-8D46-00105A133BD7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RosePackage.IRoseModelHandlerEvents\0\0")]
    public class RoseModelHandlerClass : IRoseModelHandler, RoseModelHandler, IRoseModelHandlerEvents_Event {
        public virtual extern RMSLib.RMSSession ModelSession { get; }
        
        /// <summary>
        /// Passes the element as an interface pointer. The result is a RoseModelFile, the same type
        /// RoseModelFilesClass.Item yields.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RoseModelFile GetModelFileForElement([In()] [MarshalAs(UnmanagedType.Interface)] RMSElement pElement);
            /// <summary>
            /// Each add_ and remove_ pair below backs one event of IRoseModelHandlerEvents_Event.
            /// Each pair takes its own delegate type, so a handler for one event can't be attached
            /// to another.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnUpdateModelFile(IRoseModelHandlerEvents_OnUpdateModelFileEventHandler d);
        /// <summary>
        /// A handler is removed only when the delegate passed equals one that was added. Removing a
        /// delegate that was never added leaves the subscriptions as they were.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnUpdateModelFile(IRoseModelHandlerEvents_OnUpdateModelFileEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnActivateModelFile(IRoseModelHandlerEvents_OnActivateModelFileEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnActivateModelFile(IRoseModelHandlerEvents_OnActivateModelFileEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnBeforeModelFileDelete(IRoseModelHandlerEvents_OnBeforeModelFileDeleteEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnBeforeModelFileDelete(IRoseModelHandlerEvents_OnBeforeModelFileDeleteEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnAfterModelFileAdd(IRoseModelHandlerEvents_OnAfterModelFileAddEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnAfterModelFileAdd(IRoseModelHandlerEvents_OnAfterModelFileAddEventHandler d);
    }
}
