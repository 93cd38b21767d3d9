/*
 * Declares a COM listener class that registers filters on RMS elements and hands back a uint
 * cookie for each one. AddFilter, AddSlotFilter, AddEventFilter and AddSlotFilter2 differ only in
 * what they pass beside the element: nothing, a slot name, an event GUID string, or a short slot
 * number. RemoveFilter takes a cookie back, and StopListening takes no arguments. No member
 * carries a DispId, so calls go through the implemented interfaces rather than by dispatch id.
 */
namespace RosePackage {
    /// <summary>
    /// new activates the COM class with this GUID. There is no class interface, so callers use
    /// IRoseGUIListener or RoseGUIListener.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("9EEA7C75-4F47-11D3-A299-0050047ACDE6")]
    public class RoseGUIListenerClass : IRoseGUIListener, RoseGUIListener {
        
        /// <summary>
        /// pWillUpdate is marshaled as a bare IUnknown, so any COM object can be passed. The cookie
        /// arrives through an out parameter and is what RemoveFilter takes, so keep it for as long
        /// as the filter may need removing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pListenFor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pWillUpdate, out uint viewFilterCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFilter([System.Runtime.InteropServices.InAttribute()] uint viewFilterCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopListening();
        
        /// <summary>
        /// AddSlotFilter names the slot as a BSTR, while AddSlotFilter2 below takes it as a short.
        /// Both handle the cookie and pWillUpdate the same way AddFilter does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddSlotFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pListenFor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string slotName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pWillUpdate, out uint viewFilterCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddEventFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pListenFor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string eventGuidStr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pWillUpdate, out uint viewFilterCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddSlotFilter2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pListenFor, [System.Runtime.InteropServices.InAttribute()] short slotEnum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pWillUpdate, out uint viewFilterCookie);
    }
}
