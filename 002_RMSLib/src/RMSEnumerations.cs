/*
 * Declares three COM classes for the enumerations of a type library. RMSEnumerationsClass and
 * RMSEnumLiteralsClass are collections: each reads an entry through Item, its default dispatch
 * member with a short index, or walks all entries through GetEnumerator. RMSEnumerationsClass.Item
 * returns RMSEnumeration, the interface that RMSEnumerationClass implements.
 */
namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This class carries no TypeLibType creatable flag, unlike RMSElementCollectionClass, so
    /// instances come back from other COM calls.
    /// </summary>
    [Guid("1DFB0718-B22E-4893-8172-46D8405B94E5")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSEnumLiteralsClass : IRMSEnumLiterals, RMSEnumLiterals, IEnumerable
    {
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSEnumLiteral Item([In()] short Index);
        
        /// <summary>
        /// Dispatch ID -4 returns an IEnumVARIANT; the custom marshaler converts it to IEnumerator
        /// so managed foreach loops can walk the literals.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// DefaultMember names LocalName, so a late-bound read with no member name returns that value.
    /// GetVersion fills four short out values, from major to nano. A call through an
    /// IRMSLanguageItem reference binds to the explicit member below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C4B25101-2D90-4BD0-ADEA-79FEC75F6C5F")]
    [DefaultMember("LocalName")]
    [ComImport()]
    public class RMSEnumerationClass : IRMSEnumeration, RMSEnumeration, IRMSLanguageItem
    {
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSVersionNumber
        [DispId(8)]
        public virtual extern void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
        
        // NOTE: The following symbol(s) were generated from user defined datatypes:
        // RMSVersionNumber
        extern void IRMSLanguageItem.GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
    }
    
    [DefaultMember("Item")]
    [Guid("21FD8E6E-7DC6-406A-B106-B973D4CB9721")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSEnumerationsClass : IRMSEnumerations, RMSEnumerations, IEnumerable
    {
        
        /// <summary>
        /// The index is a short, so Item can reach entries only up to position 32767.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSEnumeration Item([In()] short Index);
        
        /// <summary>
        /// The same new-enumerator conversion as in RMSEnumLiteralsClass applies here.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
