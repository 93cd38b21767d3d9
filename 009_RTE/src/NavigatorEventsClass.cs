/*
 * Wraps a COM event source used while navigating Item objects. Each Raise method asks the COM
 * object to fire one of four events, passing the Item and a set of by-reference values. Those
 * values are marked In and Out, so handlers can change them and the caller reads the changed
 * values back after the call returns. The add_ and remove_ pairs attach and detach the managed
 * delegates for each event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
  [ComImport]
  [Guid("B799C983-C9EF-4FEA-A89D-256FFA63BE4F")]
  [TypeLibType((short)2)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("RTE.__NavigatorEvents\0\0")]
  public class NavigatorEventsClass : _NavigatorEvents,
      NavigatorEvents,
      __NavigatorEvents_Event
  {
    /// <summary>
    /// Parent passes as IDispatch, so any automation object can come back in it. Modifiers and
    /// Overridden start with what the caller put in them and return with what the handlers left.
    /// </summary>
    [DispId(1610809344)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RaiseGettingParent([In] [MarshalAs(UnmanagedType.Interface)] Item Item, [In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object Parent, [In] [Out] ref int Modifiers, [In] [Out] ref bool Overridden);

    /// <summary>
    /// SubObjects is passed by reference, so a handler may replace the whole RTECollection, not
    /// only change the one it was given.
    /// </summary>
    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RaiseGettingSubObjects([In] [MarshalAs(UnmanagedType.Interface)] Item Item, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref RTECollection SubObjects, [In] [Out] ref int Modifiers, [In] [Out] ref bool Overridden);

    /// <summary>
    /// This has the same shape as RaiseGettingSubObjects, with the by-reference collection named
    /// for referenced objects.
    /// </summary>
    [DispId(1610809346)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RaiseGettingReferencedObjects([In] [MarshalAs(UnmanagedType.Interface)] Item Item, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref RTECollection ReferencedObjects, [In] [Out] ref int Modifiers, [In] [Out] ref bool Overridden);

    /// <summary>
    /// Target is passed by value as a VARIANT, so changes to it do not reach the caller. Modifiers
    /// and Overridden still flow back.
    /// </summary>
    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RaiseNavigating([In] [MarshalAs(UnmanagedType.Interface)] Item Item, [In] [MarshalAs(UnmanagedType.Struct)] object Target, [In] [Out] ref int Modifiers, [In] [Out] ref bool Overridden);
          /// <summary>
          /// There are four add_/remove_ pairs, one per event, each typed by that event's delegate.
          /// </summary>
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Navigating(__NavigatorEvents_NavigatingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Navigating(__NavigatorEvents_NavigatingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingReferencedObjects(__NavigatorEvents_GettingReferencedObjectsEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingReferencedObjects(__NavigatorEvents_GettingReferencedObjectsEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingSubObjects(__NavigatorEvents_GettingSubObjectsEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingSubObjects(__NavigatorEvents_GettingSubObjectsEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingParent(__NavigatorEvents_GettingParentEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingParent(__NavigatorEvents_GettingParentEventHandler d);
    }
}
