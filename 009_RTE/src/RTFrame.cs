/*
 * Declares two dual COM interfaces that managed code calls on objects of the same component:
 * IAccessor works on an Item's name, code GUID, property dictionary and identity strings, and
 * IAdaptor exposes an adaptor's name, GUID and navigation-accessor map and looks up items and
 * their paths. Calls can bind through the vtable in declaration order or late-bind through each
 * member's DispId, so both the member order and the IDs have to stay as declared.
 */
#pragma warning disable 1591

namespace RTE {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    /// Every member except Events takes the Item it works on as its first argument, so no signature
    /// here ties an accessor to a single item.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E0AA67D9-7031-44DC-B2F3-77B74110ABD1")]
    public interface IAccessor {
        
        /// <summary>
        /// Typed only as object and marshalled as IDispatch, so callers must cast or late-bind to
        /// reach whatever events interface it carries.
        /// </summary>
        [DispId(1)]
        object Events {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Seen from C# as an indexer taking an Item; IndexerName gives it the metadata name Name.
        /// </summary>
        [IndexerName("Name")]
        [DispId(11)]
        string this[[In()] [MarshalAs(UnmanagedType.Interface)] Item Item] {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// CodeGUID takes an Item argument, which C# cannot express as a property other than an
        /// indexer, so its getter and setter appear as SpecialName methods sharing DispId 12 and
        /// are called as methods.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        string get_CodeGUID([In()] [MarshalAs(UnmanagedType.Interface)] Item Item);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_CodeGUID([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.BStr)] string LHS);
        
        /// <summary>
        /// Has no setter counterpart, so SupportsCodeGUID is read-only.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        bool get_SupportsCodeGUID([In()] [MarshalAs(UnmanagedType.Interface)] Item Item);

        /// <summary>
        /// Properties is in/out, so the callee may hand back a different dictionary; Modifiers is
        /// input only here, unlike in WriteProperties.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        rteSyncStatus ReadProperties([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Scripting.Dictionary Properties, [In()] int Modifiers);

        /// <summary>
        /// Modifiers is passed by ref, so flags changed by the callee reach the caller along with
        /// the returned rteSyncStatus.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        rteSyncStatus WriteProperties([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In()] [MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In()] ref int Modifiers);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string RawImage([In()] [MarshalAs(UnmanagedType.Interface)] Item Item);

        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Signature([In()] [MarshalAs(UnmanagedType.Interface)] Item Item);

        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Kind([In()] [MarshalAs(UnmanagedType.Interface)] Item Item);

        /// <summary>
        /// Obj is any IDispatch object, not necessarily an Item.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEquivalentTo([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [MarshalAs(UnmanagedType.IDispatch)] object Obj);
    }
    
    /// <summary>
    /// DefaultMember together with DispId 0 on AdaptorName makes the name the object's default
    /// value for late-bound clients.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("AdaptorName")]
    [Guid("B3D8781C-CF25-4EB5-A3C0-23306EF0163D")]
    public interface IAdaptor {
        
        [DispId(1)]
        object Events {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(0)]
        string AdaptorName {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(3)]
        string AdaptorGUID {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(11)]
        INavAccMap NavAccMap {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Modifiers is marked Optional, so callers may leave it out; Path below takes it the same
        /// way.
        /// </summary>
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Item Find([In()] [MarshalAs(UnmanagedType.Interface)] Item OtherItem, [In()] [Optional()] int Modifiers);
        
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ItemPath Path([In()] [MarshalAs(UnmanagedType.Interface)] Item Item, [In()] [Optional()] int Modifiers);
    }
}
