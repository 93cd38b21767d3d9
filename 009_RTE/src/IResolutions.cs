/*
 * A dual COM collection of IResolution objects, with Add, Remove by GUID string, a default Item
 * lookup and enumeration.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
    /// <summary>
    /// DefaultMember names Item, which also carries DispId 0, the COM default member. This lets
    /// late-bound callers index the collection directly.
    /// </summary>
    [Guid("7A8B450F-9854-48AF-99D2-3B16F892C55A")]
    [DefaultMember("Item")]
    [TypeLibType((TypeLibTypeFlags)4160)]
    [ComImport]
    public interface IResolutions : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] IResolution Resolution);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.BStr)] string GUIDString);

        /// <summary>
        /// Index is marshaled as a VARIANT, so which index types Item accepts depends on the
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IResolution Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned COM enumerator as a
        /// managed IEnumerator so foreach works. FHidden keeps it out of browsers.
        /// </summary>
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
