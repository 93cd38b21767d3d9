/*
 * COM-imported collection of undo intervals with Item as the default member at DispId 0.
 * GetEnumerator at DispId -4 lets foreach walk it through a custom marshaler.
 */
namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B97FFA57-93C3-4BB7-AE73-41C80D1CDDB5"), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
    public class RMSUndoIntervalsClass : IRMSUndoIntervals, RMSUndoIntervals, IEnumerable
    {
        /// <summary>
        /// The index is a 16-bit short, unlike the int index of RMSStorageUnitsClass.Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSUndoInterval Item([In] short theIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
