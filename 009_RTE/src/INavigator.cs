/*
 * Declares an imported dual COM interface whose methods each take an EnvDTE Item and an integer of
 * modifier flags. It returns the item's parent, and its sub-objects and referenced objects as
 * RTECollection, navigates to a target, and reports whether sub-objects should not be
 * synchronized; Events exposes an IDispatch object. Vtable calls follow declaration order, so
 * members must not be reordered.
 */
using System;
using System.Runtime.InteropServices;
using EnvDTE;

namespace RTE
{
    /// <summary>
    /// This is the root object that coordinates all interaction between
    /// the IDE and the Rose model hierarchy.
    /// </summary>
    [ComImport,
    Guid("5A8DFAE1-9B66-11D3-87BC-0020AFD6C181"),
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INavigator
    {
        [DispId(1)]
        object Events { [DispId(1)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Parent([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In] int Modifiers);

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RTECollection SubObjects([In, MarshalAs(UnmanagedType.Interface)] Item Item,[In] int Modifiers);

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RTECollection ReferencedObjects([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In] int Modifiers);

        /// <summary>
        /// Target is marshaled as a VARIANT, so any value convertible to one can be passed.
        /// </summary>
        [DispId(21)]
        void Navigate([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, MarshalAs(UnmanagedType.Struct)] object Target, [In] int Modifiers);

        [DispId(22)]
        bool DontSyncSubObjects([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In] int Modifiers);

        /// <summary>
        /// Both ref arguments are marshaled In and Out, so the caller supplies a Project and a File
        /// object and gets back whatever values the callee leaves in them.
        /// </summary>
        [DispId(23)]
        void GetCodeUndoInformation(
            [In, MarshalAs(UnmanagedType.Interface)] Item Item, 
            [In] int Modifiers, 
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref Project project,
            [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object File);
    }
}
