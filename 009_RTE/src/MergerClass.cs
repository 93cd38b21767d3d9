/*
 * Wraps a COM merger that works on attribute sets held in Scripting.Dictionary objects. Merge
 * takes three such sets, named for the model, an ancestor and the code, and returns an
 * IMergeResult. Split turns a string into a dictionary, and Serialize turns a dictionary into a
 * string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
  [ComImport]
  [TypeLibType((short) 2)]
  [Guid("664B2A7C-DB1F-4827-A0A1-56011F8054D2")]
  [ClassInterface(ClassInterfaceType.None)]
  public class MergerClass : IMerger,
      Merger
  {
    /// <summary>
    /// All three arguments have the same type, so only their position tells model, ancestor and
    /// code apart; swapping them still compiles.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IMergeResult Merge([In] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary pModelAttributes, [In] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary pAncestorAttributes, [In] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary pCodeAttributes);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Scripting.Dictionary Split([In] [MarshalAs(UnmanagedType.BStr)] string Serialized);

    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Serialize([In] [MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Attributes);
  }
}
