/*
 * Wraps a COM event source that reports INavAcc objects being added and removed. RaiseAdded and
 * RaiseRemoved ask the COM object to fire those events. The add_ and remove_ methods, forwarded by
 * the runtime like the rest, attach and detach the managed delegates that receive them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("FA51A4D6-DEE1-435A-805F-E0167EB3CBDE")]
  [ComSourceInterfaces("RTE.__NavAccMapEvents\0\0")]
  public class NavAccMapEventsClass : _NavAccMapEvents,
      NavAccMapEvents,
      __NavAccMapEvents_Event
  {
    /// <summary>
    /// The INavAcc argument passes as a COM interface pointer and is marked In only.
    /// </summary>
    [DispId(1610809344)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RaiseAdded([In] [MarshalAs(UnmanagedType.Interface)] INavAcc NavAcc);

    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RaiseRemoved([In] [MarshalAs(UnmanagedType.Interface)] INavAcc NavAcc);
          /// <summary>
          /// These come as two add_/remove_ pairs, one per event, each typed by that event's
          /// delegate.
          /// </summary>
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Removed(__NavAccMapEvents_RemovedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Removed(__NavAccMapEvents_RemovedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Added(__NavAccMapEvents_AddedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Added(__NavAccMapEvents_AddedEventHandler d);
    }
}
