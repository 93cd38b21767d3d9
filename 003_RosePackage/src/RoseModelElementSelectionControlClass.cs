/*
 * Wraps a COM-created control for the managed side. Instances come from the COM class registered
 * under the Guid attribute. Each method is extern with InternalCall, so the runtime forwards the
 * call to the COM object's interface member with the matching DispId. The selection and the
 * checked set are separate element sets, each passed in and out as an RMSElements interface. Event
 * subscription goes through add_/remove_ accessors tied to the source interface named in
 * ComSourceInterfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using RMSLib;

namespace RosePackage
{

	// Wrapper class for the COM control RoseModelElementSelectionControl
	[ComImport, ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("05B4AFD3-1FB4-4A5F-93E5-CCCC3769FEF5")]
	[ComSourceInterfaces(typeof(_IRoseModelElementSelectionControlEvents))]
	public class RoseModelElementSelectionControlClass : 
		IRoseModelElementSelectionControl, 
		RoseModelElementSelectionControl,
		_IRoseModelElementSelectionControlEvents_Event
	{
        /// <summary>
        /// Reads the current selection; DispId 2 picks the COM member and the result comes back as
        /// an interface pointer.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements GetSelection();
        /// <summary>
        /// [In] marshals pElements one way only, into the control.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSelection([In, MarshalAs(UnmanagedType.Interface)] RMSElements pElements);

        /// <summary>
        /// Reads the checked set, which is distinct from the selection.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElements GetCheckedElements();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCheckedElements([In, MarshalAs(UnmanagedType.Interface)] RMSElements pElements);
                /// <summary>
                /// Attaches a handler for changes to the checked set; detach it later with the
                /// matching remove_ call.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnCheckedElementSetChanged(_IRoseModelElementSelectionControlEvents_OnCheckedElementSetChangedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnCheckedElementSetChanged(_IRoseModelElementSelectionControlEvents_OnCheckedElementSetChangedEventHandler d);
        /// <summary>
        /// Attaches a handler for selection changes; pair it with remove_OnSelectionChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnSelectionChanged(_IRoseModelElementSelectionControlEvents_OnSelectionChangedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnSelectionChanged(_IRoseModelElementSelectionControlEvents_OnSelectionChangedEventHandler d);
    }
}
