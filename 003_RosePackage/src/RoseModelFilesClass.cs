/*
 * Wraps a COM collection of model files so .NET code can index it and walk it with foreach. The
 * runtime forwards every call to the COM object.
 */
namespace RosePackage {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("7713B932-FCCE-11D2-8D46-00105A133BD7")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class RoseModelFilesClass : IRoseModelFiles, RoseModelFiles, System.Collections.IEnumerable {

        /// <summary>
        /// DispId 0 makes Item the COM default member, matching DefaultMember.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RoseModelFile Item([In()] int Index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM
        /// IEnumVARIANT as an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
