/*
 * Imports a creatable COM class, so constructing it creates the native object by its class ID, and
 * every method is an extern whose body the runtime forwards to that object. Most methods take an
 * integer Modifiers argument and return names, signatures, related items, item collections or
 * Scripting Dictionary property sets. ReadProperties and WriteProperties pass an rteSyncStatus by
 * reference in both directions. Callers can therefore see the status the native side leaves
 * behind.
 */
namespace RTE
{
    using RTE;
    using Scripting;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid here is the class ID used on construction. ClassInterfaceType.None means no class
    /// interface is generated, so calls reach the object through the IItem and Item interfaces it
    /// implements.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("813C96B2-370D-47D0-9944-28424DB72336"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ItemClass : IItem, Item
    {
        /// <summary>
        /// Object is marshalled as IDispatch, so it must be an object COM can expose through that
        /// interface. NavAcc is marked Optional, so callers may omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.IDispatch)]object Object, [MarshalAs(UnmanagedType.Interface), In]IAdaptor Adaptor, [MarshalAs(UnmanagedType.Interface), In, Optional]INavAcc NavAcc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        public virtual extern void SetNavAcc([In, MarshalAs(UnmanagedType.Interface)]INavAcc RHS);
        /// <summary>
        /// SpecialName with the get_ prefix marks this as the getter of a parameterized property.
        /// C# cannot declare such a property, so callers invoke it directly as a method taking
        /// Modifiers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Item get_OtherItem([In]int Modifiers);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Item ParentItem([In]int Modifiers);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string FullSignature([In]int Modifiers);
        /// <summary>
        /// The result is an IDispatch pointer surfaced as a plain object, so callers must cast it
        /// or use late binding to work with it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object ParentObject([In]int Modifiers);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern Items SubItems([In]int Modifiers);
        /// <summary>
        /// Target is marshalled as a VARIANT in both directions and is optional, so the native side
        /// can write a value back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern void Navigate([In]int Modifiers, [In, MarshalAs(UnmanagedType.Struct), Out, Optional]ref object Target);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Items ReferencedItems([In]int Modifiers);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool DontSyncSubObjects([In]int Modifiers);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern string Name();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern ICodeGUID CodeGUID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void PutCodeGUID([In, MarshalAs(UnmanagedType.Interface)]ICodeGUID RHS);
        /// <summary>
        /// SyncStatus is passed in and copied back out, so the caller's variable holds whatever
        /// status the native side left after the read. The properties come back as a Scripting
        /// Dictionary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Dictionary ReadProperties([Out, In]ref rteSyncStatus SyncStatus, [In]int Modifiers);
        /// <summary>
        /// Properties and ChangedProperties travel as interface pointers, while SyncStatus, like in
        /// ReadProperties, is updated in place through the ref argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x23)]
        public virtual extern void WriteProperties([Out, In]ref rteSyncStatus SyncStatus, [MarshalAs(UnmanagedType.Interface), In]Dictionary Properties, [In, MarshalAs(UnmanagedType.Interface)]RTECollection ChangedProperties, [In]int Modifiers);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern string Signature();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x25)]
        public virtual extern bool SupportsCodeGUID();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string Kind();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Dictionary GetOldProperties();
        /// <summary>
        /// Obj is marshalled as IDispatch, and the bool result comes back as a VARIANT_BOOL
        /// converted to a managed bool.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsEquivalentTo([In, MarshalAs(UnmanagedType.IDispatch)]object Obj);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string RawImage();
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SignatureEmptyCache();
    }
}
