/*
 * COM-imported collection of storage units with Item as the default member at DispId 0.
 * GetEnumerator at DispId -4 exposes the COM enumerator so that foreach can walk the collection.
 */
namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5A99804F-2C47-4A8F-8065-777EB0C13E00"), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
    public class RMSStorageUnitsClass : IRMSStorageUnits, RMSStorageUnits, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSStorageUnit Item([In] int Index);
        /// <summary>
        /// The custom marshaler wraps the COM object's IEnumVARIANT enumerator as a managed
        /// IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
