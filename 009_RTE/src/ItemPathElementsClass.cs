/*
 * Binds a COM coclass whose methods all run inside the COM object. Each extern method marked
 * InternalCall is forwarded by the runtime to the dispatch member named by its DispId, and strings
 * cross as BSTRs. Callers read a string by index through Item and append one with Add. Split takes
 * a source string and a delimiter. The enumerator lets the collection be walked with foreach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;

namespace RTE
{
  [ComImport]
  [Guid("5E53E6CA-FCCC-4236-9DC1-00E2682E702D")]
  [TypeLibType((short) 2)]
  [ClassInterface(ClassInterfaceType.None)]
  [DefaultMember("Item")]
  public class ItemPathElementsClass : IItemPathElements,

    ItemPathElements,
    IEnumerable
  {
    /// <summary>
    /// DispId 0 together with DefaultMember makes Item the default member, so late-bound callers
    /// can index the object directly. Index goes out as a VARIANT by reference, so it must be a
    /// variable, not a literal.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Item([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);

    /// <summary>
    /// When a caller omits BeforeIx or AfterIx, the compiler writes 0 into that call site. Changing
    /// these defaults therefore needs the callers rebuilt.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Add([In] [MarshalAs(UnmanagedType.BStr)] string pVal, [In] int BeforeIx = 0, [In] int AfterIx = 0);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Split([In] [MarshalAs(UnmanagedType.BStr)] string pFromString, [In] [MarshalAs(UnmanagedType.BStr)] string pDelimiter);

    /// <summary>
    /// DispId -4 is the COM new-enumerator slot, and flag 64 hides it from type browsers. The
    /// custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which is what lets
    /// foreach run over the strings.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 64)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
  }
}
