/*
 * Declares a managed view of a COM class that raises selection-provider notifications and delivers
 * them as events. Raise calls go straight to the COM object through the runtime. The add_ and
 * remove_ accessors, also implemented by the runtime, attach and detach managed delegates for the
 * three events of the source interface named in ComSourceInterfaces.
 */
namespace RTE {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("9DF778E9-3276-4121-AD51-6D5795A93A53")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RTE.__SelectionProvidersEvents\0\0")]
    public class SelectionProvidersEventsClass : _SelectionProvidersEvents, SelectionProvidersEvents, __SelectionProvidersEvents_Event {
        
        /// <summary>
        /// Provider and Overridden are marshaled in and back out, so after the call the caller sees
        /// whatever they hold then, which may be a different provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        public extern virtual void RaiseGettingSelectionProvider([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISelectionProvider Provider, [In] [Out] ref bool Overridden);
        
        /// <summary>
        /// Provider is taken by reference here as well, unlike the In-only structor parameter of
        /// the similar RaiseAdded in the structor classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        public extern virtual void RaiseAdded([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISelectionProvider Provider);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        public extern virtual void RaiseRemoved([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ISelectionProvider Provider);
            /// <summary>
            /// Each accessor pair attaches or detaches one delegate. Removal needs a delegate equal
            /// to the one that was added; otherwise the handler stays attached.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Removed(__SelectionProvidersEvents_RemovedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Removed(__SelectionProvidersEvents_RemovedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Added(__SelectionProvidersEvents_AddedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Added(__SelectionProvidersEvents_AddedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingSelectionProvider(__SelectionProvidersEvents_GettingSelectionProviderEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingSelectionProvider(__SelectionProvidersEvents_GettingSelectionProviderEventHandler d);
    }
}
