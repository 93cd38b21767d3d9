/*
 * Holds twelve GUID values as brace-wrapped strings, one const per provider or artist name, so
 * callers compare or parse them without creating any object.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class is abstract and has only const members, so it cannot be created directly; its own
    /// GUID attribute identifies the class itself and is not one of the listed values.
    /// </summary>
    [GuidAttribute("E7A72CC5-D639-486C-A0DE-8DA06D2C94D4")]
    public abstract class CYSARIOProvider_Constants {
        
        /// <summary>
        /// Each value keeps its braces, so new Guid(value) parses it, but a plain string comparison
        /// against an unbraced form fails; being const, each value is copied into calling code when
        /// that code is built, so changing one means rebuilding its callers.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_ARTIST_GUIDSTR = "{CE697E33-2425-11D3-89E4-00105A6037B6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_PARSER_GUIDSTR = "{C3FE8C0E-258A-11D3-A28A-0050047ACDE6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_ICON_PROVIDER_GUIDSTR = "{B004F1A4-12C8-11D3-8D55-00105A133BD7}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_MODEL_PROVIDER_GUIDSTR = "{ABF01494-3FC5-11D3-A295-0050047ACDE6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_DND_PROVIDER_GUIDSTR = "{3F0813B8-10E5-46A2-B00E-E8B8D785997A}";

        /// <summary>
        /// The CORE_ entries from here down form a second group after the five above; keep every
        /// value unique, since two names sharing a GUID could not be told apart.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_CORE_BITMAP_ARTIST_GUIDSTR = "{42B34120-C460-11D3-8A14-00105A6037B6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_CORE_COMPARTMENT_ARTIST_GUIDSTR = "{CFB32A00-6AC0-11D3-89F5-00105A6037B6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_CORE_ELIDE_ARTIST_GUIDSTR = "{6FF1C1D3-A647-43DA-BFDA-54F7AD70D3C8}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_CORE_LABEL_ARTIST_GUIDSTR = "{C3FE8C11-258A-11D3-A28A-0050047ACDE6}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_CORE_METAFILE_ARTIST_GUIDSTR = "{B9F1AB45-76FC-4471-892C-A9535554C806}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_CORE_PARAMBOX_ARTIST_GUIDSTR = "{01CC85CA-208D-4A1C-9D6D-4F98BEB3AE9F}";
        
        [MarshalAsAttribute(UnmanagedType.LPStr)]
        public const string CYSARIO_CORE_SHAPE_ARTIST_GUIDSTR = "{CE697E34-2425-11D3-89E4-00105A6037B6}";
    }
}
