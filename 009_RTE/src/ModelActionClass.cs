/*
 * Wraps a COM model action whose four dispatch members start a read, start a write, complete, or
 * roll back. Each call is forwarded by the runtime to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("31BEB0AE-2D3C-4537-8A97-1AC284546EB9")]
  [TypeLibType((short) 2)]
  public class ModelActionClass : IModelAction,
      ModelAction
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StartRead();

    /// <summary>
    /// If Reason is omitted, rteModelActionWriteReasonSync is compiled into the caller's call site,
    /// so changing this default needs callers rebuilt.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StartWrite([In] rteModelActionWriteReason Reason = rteModelActionWriteReason.rteModelActionWriteReasonSync);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Complete();

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RollBack();
  }
}
