/*
 * Declares a COM-imported collection of language elements that callers can index through Item or
 * walk with foreach, with each call forwarded by the runtime wrapper.
 */
namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;                   // DefaultMemberAttribute
    using System.Runtime.InteropServices;      // ComImport, TypeLibType, DispId, MarshalAs

    /// <summary>
    /// IRMSLanguageElements interface.
    /// </summary>
    [ComImport]
    [Guid("C049AF7B-536C-40C9-9EE4-A721696A009C")]
    [TypeLibType((short)4288 /* TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable */)]
    [DefaultMemberAttribute("Item")]
    public interface IRMSLanguageElements : IEnumerable
    {
      /// <summary>
      /// DispId 0 makes Item the dispatch default member, matching DefaultMember("Item"), so
      /// late-bound callers can index the collection directly with a short.
      /// </summary>
      [DispId(0)]
      RMSLanguageElement Item([In] short Index);

      #pragma warning disable 108
      /// <summary>
      /// DispId -4 is the standard new-enumerator id; the custom marshaler turns the returned COM
      /// enumerator into an IEnumerator, and new hides the inherited IEnumerable method.
      /// </summary>
      [DispId(-4)]
      [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
      new System.Collections.IEnumerator GetEnumerator();
      #pragma warning restore 108      
    }
}
