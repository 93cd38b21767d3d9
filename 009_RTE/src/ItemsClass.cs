/*
 * Wraps a COM collection of Item objects, with the runtime forwarding each InternalCall method to
 * the object's dispatch member by DispId. Callers look an Item up by a VARIANT index and add or
 * take one out with Add and Remove. They iterate it with foreach through the marshaled enumerator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;

namespace RTE
{
  [ComImport]
  [Guid("1033CCFB-E1ED-4383-A734-0B9A03607B03")]
  [TypeLibType((short) 2)]
  [ClassInterface(ClassInterfaceType.None)]
  [DefaultMember("Item")]
  public class ItemsClass : IItems,
      Items,
      IEnumerable
  {
    /// <summary>
    /// This is the default member through DispId 0. The result comes back as a COM interface
    /// pointer typed as Item.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Item Item([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] Item pVal);

    /// <summary>
    /// Hidden new-enumerator slot; the marshaler turns the COM enumerator into an IEnumerator for
    /// foreach.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 64)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();

    /// <summary>
    /// Remove takes an Item reference, unlike the lookup, which takes an index.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Interface)] Item pVal);
  }
}
