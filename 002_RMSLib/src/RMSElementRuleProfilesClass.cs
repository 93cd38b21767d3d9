/*
 * Wraps a COM collection of rule profiles. Item, at dispatch ID 0, is the default member and takes
 * a short index, so late-bound indexing reaches it.
 */
namespace RMSLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    [TypeLibType(((short)(2)))]
    [DefaultMember("Item")]
    [Guid("15204716-6C14-47A4-B4F0-B8BB831CB1A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RMSElementRuleProfilesClass : IRMSElementRuleProfiles, RMSElementRuleProfiles, IEnumerable
    {
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSElementRuleProfile Item([In()] short Index);
        
        /// <summary>
        /// Dispatch ID -4 is the COM new-enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
