/*
 * Six brace-wrapped GUID strings named for UML element shapes, held as consts so callers embed and
 * compare them without an instance.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This GUID attribute belongs to the class itself and is not one of the shape values below.
    /// </summary>
    [GuidAttribute("8876F9C0-B273-11D3-81BD-00500462DDBE")]
    public abstract class UML_ShapeConstants {
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string UML_AGGREGATION_ELEMENT_GUIDSTR = "{2B9605F4-A2BB-11D3-A2B1-0050047ACDE6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string UML_BIDIRECTIONAL_ASSOCIATION_ELEMENT_GUIDSTR = "{A38719C5-5BCB-11D3-A29A-0050047ACDE6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string UML_COMPOSITION_ELEMENT_GUIDSTR = "{2B9605F6-A2BB-11D3-A2B1-0050047ACDE6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string UML_UNINAVIGABLE_ASSOCIATION_ELEMENT_GUIDSTR = "{51E004FF-A1D3-11D3-A2B0-0050047ACDE6}";
        
        /// <summary>
        /// This value and the next mix lower-case hex digits with upper-case ones, so compare them
        /// case-insensitively or parse them with new Guid, which ignores case.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string UML_INTERFACECLASS_ELEMENT_GUIDSTR = "{D6FDB240-D8D3-11d3-803C-00105A6037A8}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string UML_LIFELINEACTOR_ELEMENT_GUIDSTR = "{DEC3225E-A220-4e70-B25E-35A32F5A168B}";
    }
}
