/*
 * Wraps the native task item collection, which gives indexed access, foreach enumeration, adding,
 * and removal by index, all at once, or by model GUID string.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections;
    using System.Reflection;
    
    
    /// <summary>
    /// DefaultMember makes Item the default member for reflection and late-bound callers, which
    /// matches DispId 0, the dispatch id reserved for an object's default value.
    /// </summary>
    [DefaultMember("Item")]
    [Guid("4E5FFD81-F9A9-11D2-92BA-0050041C90A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RoseTaskItemsClass : IRoseTaskItems, RoseTaskItems, IEnumerable {
        
        #region IRoseTaskItems Members
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RoseTaskItem Item([In()] int Index);
        #endregion

        /// <summary>
        /// DispId -4 is the standard id of the new-enum member. The custom marshaler turns the
        /// IEnumVARIANT that the native side returns into an IEnumerator, which lets foreach walk
        /// the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Interface)] RoseTaskItem pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void RemoveAt([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void RemoveModelItems([In()] [MarshalAs(UnmanagedType.BStr)] string bstrModelGUID);
    }
}
