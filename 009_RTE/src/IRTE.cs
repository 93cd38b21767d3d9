/*
 * Declares a dual COM interface that gives managed code access to a host object's services, mostly
 * as interface-typed properties, plus a few void commands. The runtime supplies every member body
 * and forwards each call to the underlying COM object. Strings cross the boundary as BSTRs and
 * objects as interface pointers, as each MarshalAs attribute states. Early-bound callers reach
 * members by vtable slot, which for an imported interface follows declaration order, so reordering
 * or inserting members would make calls land on the wrong native method. Late-bound callers bind
 * by DispId instead.
 */
namespace RTE
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using EnvDTE;

    /// <summary>
    /// The Guid is the interface ID that the COM QueryInterface call matches, so it must equal the
    /// native definition. FDual with InterfaceIsDual lets the same interface serve both vtable and
    /// IDispatch callers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D3676385-74BB-11D3-A95F-00A0C97930A2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Irte
    {
        /// <summary>
        /// This property has only a getter, so managed code can read the EnvDTE automation object
        /// here but cannot assign it.
        /// </summary>
        [DispId(1)]
        DTE DTE { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(1)]get; }
        /// <summary>
        /// The setter passes the interface pointer in only, and nothing comes back through the
        /// argument.
        /// </summary>
        [DispId(2)]
        IReporter Reporter { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(2)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(2)]set; }
        [DispId(3)]
        ISynchronizer Synchronizer { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(3)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(3)]set; }
        [DispId(4)]
        ICommands Commands { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(4)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]set; }
        /// <summary>
        /// Only the setter carries FHidden, so type-library browsers show the getter but hide the
        /// setter, and both remain callable.
        /// </summary>
        [DispId(5)]
        ISelection Selection { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(5)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5), TypeLibFunc(TypeLibFuncFlags.FHidden)]set; }
        /// <summary>
        /// DispIds need not be contiguous, and this one skips from 5 to 8. Each value must stay as
        /// written because late-bound callers bind by number, not by name.
        /// </summary>
        [DispId(8)]
        IrteResources Resources { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(8)]get; }
        [DispId(9)]
        OutputWindowPane OutputWindowPane { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(9)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(9)]set; }
        [DispId(0x0a)]
        ITasks Tasks { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(0x0a)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x0a), TypeLibFunc(TypeLibFuncFlags.FHidden)]set; }
        /// <summary>
        /// IndexerName exposes this indexer under the name Properties rather than the default Item.
        /// A call such as rte["Page"] sends the page name as a BSTR and returns an EnvDTE
        /// Properties collection.
        /// </summary>
        [IndexerName("Properties")]
        [DispId(11)]
        Properties this[[In, MarshalAs(UnmanagedType.BStr)]string pageName] { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(11)]get; }
        /// <summary>
        /// Both accessors carry FHidden, so the whole property is hidden from type-library browsers
        /// while staying callable.
        /// </summary>
        [DispId(13)]
        IResolutionMenuHandler ResolutionMenuHandler { [return: MarshalAs(UnmanagedType.Interface)][DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]get;[param: In, MarshalAs(UnmanagedType.Interface)][DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]set; }
        /// <summary>
        /// In COM interface signatures, a bool marshals by default as a VARIANT_BOOL, and pOn
        /// follows that default. pAnimationID is passed through as a plain 32-bit integer.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StatusBarAnimate([In]bool pOn, [In]int pAnimationID);
        [DispId(0x11)]
        IEvents Events { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(0x11)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x11), TypeLibFunc(TypeLibFuncFlags.FHidden)]set; }
        [DispId(0x12)]
        IProfile Profile { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(0x12)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x12), TypeLibFunc(TypeLibFuncFlags.FHidden)]set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x13)]
        void NavigateURL([In, MarshalAs(UnmanagedType.BStr)]string pURL);
        /// <summary>
        /// This getter has its own DispId separate from the DTE property. The declarations do not
        /// show whether the two return the same object.
        /// </summary>
        [DispId(0x19)]
        DTE Parent { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(0x19)]get; }
        [DispId(0x1a)]
        IHiddenPreferences HiddenPreferences { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(0x1a)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1a)]set; }
        /// <summary>
        /// vbEnable is a single flag marshalled as a VARIANT_BOOL, so one method both turns the
        /// behaviour on and off.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1b)]
        void EnableModal([In]bool vbEnable);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ClearUserContext();
        /// <summary>
        /// The keyword goes across as a BSTR. The marshaller passes a null string as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1d)]
        void UpdateUserContext([In, MarshalAs(UnmanagedType.BStr)]string keyword);
        /// <summary>
        /// DispIds restart at 0x65 here, and this number and the ones after it must match the
        /// native dispatch table exactly.
        /// </summary>
        [DispId(0x65)]
        IServices Services { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x65)]set; }
        [DispId(0x66)]
        ServicesManager ServicesManager { [return: MarshalAs(UnmanagedType.Interface)][TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;[param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x66), TypeLibFunc(TypeLibFuncFlags.FHidden)]set; }
        /// <summary>
        /// The command GUID travels as a BSTR string, not a System.Guid, so the caller must format
        /// it. InputSet is passed as an Items interface pointer.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ExecuteCommand([In, MarshalAs(UnmanagedType.BStr)]string CmdGUID, [In]int Modifiers, [In, MarshalAs(UnmanagedType.Interface)]Items InputSet);
    }
}
