/*
 * Lets managed code call an unmanaged stereotype object through a dual COM interface. Connect,
 * Disconnect and IsConnected each take a model object passed as an IDispatch pointer. Name and
 * ProfileName are read-write BSTR strings.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RTE
{
  /// <summary>
  /// Flags 4160 are FDual plus FDispatchable, so a call can bind through the vtable or late through
  /// IDispatch using the DispIds below. ComImport means the unmanaged object supplies the
  /// implementation and no managed class does.
  /// </summary>
  [TypeLibType((TypeLibTypeFlags)4160), Guid("FA0C885C-1FBC-46F2-9BC6-D4CCFAA0BE8B")]
  [ComImport]
  public interface IRTEStereotype
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Connect([In] [MarshalAs(UnmanagedType.IDispatch)] object ModelObject);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Disconnect([In] [MarshalAs(UnmanagedType.IDispatch)] object ModelObject);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsConnected([In] [MarshalAs(UnmanagedType.IDispatch)] object ModelObject);

    [DispId(4)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(5)]
    string ProfileName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// IndexerName exposes the indexer to COM as a property named Value, keyed by a model object
    /// and a TVName string. Its value is marshaled as a VARIANT in both directions.
    /// </summary>
    [IndexerName("Value")]
    [DispId(101)]
    object this[[In] [MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In] [MarshalAs(UnmanagedType.BStr)] string TVName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] [DispId(101)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(101)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
  }
}
