/*
 * Declares a COM interface through which managed code reads and writes settings that an unmanaged
 * component keeps for each model object. Every member takes that model object as an IDispatch
 * argument, and the runtime forwards the call to the COM object, passing strings as BSTRs and the
 * generic value as a VARIANT. Properties appear as get_/set_ method pairs that share one DispId,
 * which is how IDispatch pairs a property get with its put. Only the Attributes setting is exposed
 * as a C# indexer.
 */
namespace RTE
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is ComImport and dual, so callers may reach it through the vtable or through
    /// IDispatch. Vtable slots follow the declaration order, so members must not be reordered,
    /// inserted or removed unless the unmanaged definition matches. The DispIds must stay as given
    /// for late-bound callers.
    /// </summary>
    [ComImport, Guid("E4F7A6A1-973F-4E66-A31E-B53BD39036F1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITVSMapping
    {
        /// <summary>
        /// InternalCall means the runtime's COM call path supplies the body rather than managed
        /// code, and the model object passed must be something that can be handed out as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Connect([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Disconnect([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        /// <summary>
        /// Reading mapping[model] calls the get at DispId 15, and assigning calls its put.
        /// IndexerName publishes the property as Attributes instead of the default Item.
        /// </summary>
        [IndexerName("Attributes"), DispId(15)]
        string this[[In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject] { [return: MarshalAs(UnmanagedType.BStr)] [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The hex DispIds are plain integers, so 0x10 is 16, next after the Attributes property at
        /// 15.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_ImplementationFile([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ImplementationFile([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        /// <summary>
        /// 0x11 is 17; the getter and setter below share it, so late-bound code sees one
        /// ModelVersion property.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        string get_ModelVersion([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void set_ModelVersion([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        /// <summary>
        /// The enum is marshaled as its underlying integer, so a number the unmanaged side returns
        /// outside the declared members still arrives as an rteModelKind holding that raw value.
        /// </summary>
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        rteModelKind get_ModelKind([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void set_ModelKind([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In] rteModelKind LHS);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        string get_ManagedCppModifiers([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void set_ManagedCppModifiers([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        rteCSEnumType get_CSEnumType([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_CSEnumType([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In] rteCSEnumType LHS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Modifiers([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Modifiers([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        /// <summary>
        /// In a COM interface a bool defaults to VARIANT_BOOL, where true travels as -1 and false
        /// as 0, and it is converted to a managed bool on return.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsImplementationModel([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void set_IsImplementationModel([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In] bool LHS);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        string get_ProjectConfiguration([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void set_ProjectConfiguration([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VBHandles([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void set_VBHandles([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        /// <summary>
        /// 0x1a is 26, following VBHandles at 0x19 (25); the enum travels as its underlying
        /// integer, as with the other enum-typed settings.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        rteVBCharsetModifier get_VBCharsetModifier([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void set_VBCharsetModifier([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In] rteVBCharsetModifier LHS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VBLibClause([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_VBLibClause([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        string get_VBAliasClause([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_VBAliasClause([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        string get_ConstructorInitializer([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ConstructorInitializer([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string LHS);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The result may therefore be a
        /// string, a number, null or another COM type, depending on what the unmanaged side holds
        /// for TVName, so callers must check its type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        object get_Value([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string TVName);
        /// <summary>
        /// LHS comes last, matching the IDispatch put convention where the assigned value follows
        /// the indexing arguments, here the model object and TVName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void set_Value([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In, MarshalAs(UnmanagedType.BStr)] string TVName, [In, MarshalAs(UnmanagedType.Struct)] object LHS);
    }
}
