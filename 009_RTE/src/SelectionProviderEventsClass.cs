/*
 * Wraps a creatable COM class that raises and subscribes to the GettingItems event. The
 * ComSourceInterfaces string names __SelectionProviderEvents as the source interface, ended by two
 * null characters as that attribute's string form requires.
 */
namespace RTE
{

    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("35F6BE60-B448-431C-A1FF-EEE66C845DBB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("RTE.__SelectionProviderEvents\0\0")]
    public class SelectionProviderEventsClass : _SelectionProviderEvents, SelectionProviderEvents, __SelectionProviderEvents_Event
    {
        
        /// <summary>
        /// Items is passed by reference with In and Out, so a handler may replace the collection
        /// and the caller reads back what it leaves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030000)]
        public virtual extern void RaiseGettingItems([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Items Items);
            /// <summary>
            /// These event accessors hook a delegate to the COM source interface and unhook it
            /// through remove_GettingItems.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingItems(__SelectionProviderEvents_GettingItemsEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingItems(__SelectionProviderEvents_GettingItemsEventHandler d);
    }
}
