// Left out of the build (see README): the COM declaration of RMSElementsClass, which 001 creates
// with new; stubs/RMSLib holds the stand-in built in its place.
namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// TypeLibType value 2 flags the coclass as creatable, so new activates the COM class
    /// registered under the GUID below.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [DefaultMember("Item")]
    [Guid("05E341CB-FC38-47BA-B3C3-EE93ECE11783")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSElementsClass : IRMSElements, RMSElements, IEnumerable
    {
        /// <summary>
        /// Count and Index are int here, while RMSElementCollectionClass uses short for its count
        /// and positions.
        /// </summary>
        public virtual extern int Count { get; }
        
        /// <summary>
        /// Dispatch ID 0 makes Item the default value, matching DefaultMember. The COM object
        /// decides whether indexes start at 0 or 1.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElement Item([In()] int Index);
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add and RemoveAt change the list held by the COM object, so a Count read before either
        /// call is stale after it.
        /// </summary>
        [DispId(2)]
        public virtual extern void Add([In(), MarshalAs(UnmanagedType.Interface)] RMSElement pElement);
        
        [DispId(3)]
        public virtual extern void RemoveAt([In()] int Index);
    }
}
