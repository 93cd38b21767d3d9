/*
 * Wraps a COM manager that is started with an Irte object and can be stopped. It can also be asked
 * to show help for a context id, which is sent as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
  /// <summary>
  /// TypeLibType 18 combines the type library's creatable and hidden flags.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("DB981CC5-E4DE-4C46-AEF2-D11C91B9E0F7")]
  [TypeLibType((short)18)]
  public class ModelAssistantManagerClass : IModelAssistantManager,
      ModelAssistantManager
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] Irte RHS);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Stop();

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DisplayHelp([In] [MarshalAs(UnmanagedType.BStr)] string bstrContextId);
  }
}
