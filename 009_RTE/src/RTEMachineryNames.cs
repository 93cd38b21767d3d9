/*
 * Holds, as compile-time string constants, the display name and GUID text under which each RTE
 * component is registered and identified. The components covered are the DTE and UML adaptors, the
 * generator and engine, structors, model-side and code-side navigators, C# and CLR
 * navigator/structor pairs, WMNet accessors, selection providers and log analyzers. Almost every
 * entry is a pair of a *_name and a *_guid constant, and clients reference the pair instead of
 * retyping either literal. The class is abstract, holds no state, runs no code and is reached only
 * as RTEMachineryNames.member. C# copies const values into each referencing assembly at compile
 * time, so changing any value here takes effect only after every consumer is rebuilt.
 */
using System.Runtime.InteropServices;

namespace RTE {
    /// <summary>
    /// A utility class to relieve clients of having to know the exact name
    /// used to register components and identify RTE elements in the model
    /// hiearchy.
    /// </summary>
    public abstract class RTEMachineryNames
    {
        // DTE adaptor
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_adaptor_dte_name = "DTE";
        /// <summary>
        /// The GUID constants are written in the braced, hyphenated text form that new Guid(string)
        /// and Guid.Parse accept. This one belongs with the short adaptor name "DTE" declared just
        /// above it. Both strings carry MarshalAs(LPStr), which describes a single-byte,
        /// null-terminated ANSI string wherever the interop marshaler applies it.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_adaptor_dte_guid = "{AC0988B7-31D4-4719-8FD6-1FA8E520CE95}";
        
        // UML adaptor
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_adaptor_uml_name = "UML";
        /// <summary>
        /// Some GUID groups use lowercase hex, as "4bb9" does here. Guid parsing ignores case, but
        /// plain string equality (==, or string.Equals without a comparer) does not. Two textual
        /// forms of the same GUID therefore compare equal only after both are parsed into Guid
        /// values.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_adaptor_uml_guid = "{818E5DDA-DB21-4bb9-9BAC-674EB79A5E70}";
        
        // Machinery
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_generator_name = "Rational RTE Generator";
        /// <summary>
        /// Unlike the one-word adaptor names, the generator's registered name is a multi-word
        /// display string with spaces. Any lookup keyed by this text has to match it exactly,
        /// including spacing and capitalisation.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_generator_guid = "{324C9F17-CFC9-4d73-A103-D1CF194B4B68}";

        /// <summary>
        /// The generator and the engine are single entries. The structor and navigator sections
        /// that follow are families, with one pair for each element kind.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_engine_name = "Default RTE Engine";
        /// <summary>
        /// Keep each GUID next to its name when moving entries. The identifiers alone tie a name to
        /// a GUID, because nothing in the code links them.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_engine_guid = "{600EB9E3-7A7D-4fce-9B61-1878366A35E6}";
        
        // structor/model names
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_rekindcatchall_name = "Rekind Catch-All Structor";
        /// <summary>
        /// The catch-all structor sits ahead of the alphabetical run that starts with assembly, but
        /// that placement is only textual. Reflection over const fields does not guarantee
        /// declaration order, so code should not depend on where an entry appears.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_rekindcatchall_guid = "{38581906-56A7-41da-9943-D9371B354630}";
        /// <summary>
        /// From here on, structor display names mostly follow "&lt;Kind&gt; Structor". The
        /// identifier token does not always match the display text: assembly maps to "Assembly
        /// Model Structor", not "Assembly Structor".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_assembly_name = "Assembly Model Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_assembly_guid = "{311D7205-45D8-4a5d-9407-2301B5574978}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_association_name = "Association Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_association_guid = "{7AB6E0EE-4534-4e7b-B6BC-9F377EA834D7}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_attribute_name = "Attribute Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_attribute_guid = "{21832483-6838-472b-96B1-EDE0DB5A882D}";
        /// <summary>
        /// Class, delegate, enum, interface, struct and union structors each have a same-kind
        /// rte_navacc_code_* entry further down. These are separate constants with different GUIDs,
        /// so editing one leaves the other untouched.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_class_name = "Class Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_class_guid = "{26466F62-6A7F-42ec-B142-0D5F900E46C4}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_delegate_name = "Delegate Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_delegate_guid = "{9D9E6D99-DE86-4145-99D6-4B1C8B9E76B6}";
        /// <summary>
        /// Delegate Invoke is its own structor with its own GUID, distinct from the plain Delegate
        /// structor above. Registering or looking up one does not cover the other.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_delegate_invoke_name = "Delegate Invoke Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_delegate_invoke_guid = "{A1396DFE-6903-4fb6-911D-67D4A64EFC1F}";
        /// <summary>
        /// Its display text is "Directory Structor". The matching UML and DTE entries use different
        /// words ("Directory Package" and "Directory ProjectItem"), so names across sections cannot
        /// be derived from one another by swapping a prefix.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_directory_name = "Directory Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_directory_guid = "{DF724469-46FD-4e16-9776-3472DFD1E2CF}";
        /// <summary>
        /// The display text writes ElementResidence as one word, while the identifier shortens it
        /// to elemreside. The same display spelling recurs in the UML and DTE navigator entries.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_elemreside_name = "ElementResidence Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_elemreside_guid = "{5158B2E7-C048-4beb-9430-C329A807372C}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_enum_name = "Enum Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_enum_guid = "{CB57531F-666F-4f00-BDDD-FA4087DD535E}";
        /// <summary>
        /// The display text uses a lowercase "literal", while the UML and DTE navigators use "Enum
        /// Literal". Case-sensitive comparisons treat these spellings as different strings.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_enumliteral_name = "Enum literal Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_enumliteral_guid = "{9FFB413A-9446-4b13-A8BA-F4F0B05BB758}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_file_name = "File Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_file_guid = "{0C531B97-B4A5-49c3-8087-ED05D400618D}";
        /// <summary>
        /// The UML counterpart of this entry is called "UML Filesystem Artifacts Package" and the
        /// DTE one "DTE Filesystem Artifacts". Only the shared words, not a fixed naming rule,
        /// connect the three.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_fsartifacts_name = "Filesystem Artifacts Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_fsartifacts_guid = "{0C018681-783D-45b4-82D7-901168131109}";
        /// <summary>
        /// Generalize and Realize are separate structors here. The UML, DTE, CSE and WMNet sections
        /// instead each have one combined Generalize/Realize entry, and the CLR section splits them
        /// again.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_generalize_name = "Generalize Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_generalize_guid = "{E2EDE88C-6DF0-4574-B9EA-2CBFB615C3A0}";
        /// <summary>
        /// The VC prefix is in the display text but not in the identifier, as it also is for union
        /// and unmanaged below. A search by display text has to include the prefix.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_include_name = "VC Include Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_include_guid = "{325C517E-AADA-4fea-91F8-BB37675A0C82}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_interface_name = "Interface Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_interface_guid = "{5276A980-7DE0-493f-9ED5-E41B1DDD29D7}";
        /// <summary>
        /// "Model Structor" and "Assembly Model Structor" both contain the word Model. Substring
        /// matching on display names would not tell them apart, but exact matching or the GUID
        /// does.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_model_name = "Model Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_model_guid = "{1E31FD88-4E03-4fea-A4F8-EFFFFAE176DA}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_operation_name = "Operation Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_operation_guid = "{79B2ED97-2035-4dc6-BCEB-3702448F2AC5}";
        /// <summary>
        /// Parameter Structor is the generic parameter entry. The ServerPage section below adds its
        /// own parameter structor under a different name and GUID.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_parameter_name = "Parameter Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_parameter_guid = "{1B59178D-B796-4056-B622-A8AB9368CFC5}";
        /// <summary>
        /// Property Structor is one of several property entries. UML, DTE, CSE and CLR each define
        /// their own property constant, and each has a distinct GUID.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_property_name = "Property Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_property_guid = "{6F85AD08-441B-48db-90B2-CAA8D3599E90}";
        /// <summary>
        /// Realize Structor stands apart from Generalize Structor above. Code that handles both
        /// relations looks up two GUIDs in this section.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_realize_name = "Realize Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_realize_guid = "{218861CA-0F90-4fff-B0C2-C6012DAE54DB}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_struct_name = "Struct Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_struct_guid = "{D8D2D0E8-BE55-4654-9C18-5E4A3FE9174D}";
        /// <summary>
        /// TypeRef keeps its capital R in the display text here and in the UML and DTE navigators
        /// ("UML TypeRef", "DTE TypeRef").
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_typeref_name = "TypeRef Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_typeref_guid = "{A617FD64-429A-4006-8B8E-233ED104733F}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_union_name = "VC Union Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_union_guid = "{4AE2CC08-AECE-4aa6-ABAE-73EBDE7C929F}";
        /// <summary>
        /// This is the longest structor name, at 35 characters: 2 for "VC", 9 for "Unmanaged", 8
        /// for "External", 4 for "Base", 8 for "Structor", plus 4 spaces. An LPStr copy of it
        /// therefore needs 36 bytes, including the terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_unmanaged_name = "VC Unmanaged External Base Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_unmanaged_guid = "{D3A22D75-2898-4642-95A7-4BC69BD6DD99}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_utility_name = "Utility Class Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_utility_guid = "{F623DBC2-057B-4f39-A3BE-C1DADD2724D8}";
        /// <summary>
        /// The DTE section has a matching rte_navacc_code_reference entry, but the UML section has
        /// no Reference constant. Not every structor kind has a model-side accessor.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_reference_name = "Reference Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_reference_guid = "{B36F43E4-402E-4b71-AAE5-6B4C4493CB14}";
        /// <summary>
        /// The four ServerPage structors (class, method, parameter, attribute) use aspx in their
        /// identifiers and ServerPage in their display text. Tracing uses means searching for both
        /// forms.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_aspx_name = "ServerPage Class Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_aspx_guid = "{0933707D-13B9-4435-8BEC-BAB54FF5E7D8}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_aspx_method_name = "ServerPage Method Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_aspx_method_guid = "{0602A8C6-7EF2-4ec1-9E70-5348FD65E349}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_aspx_param_name = "ServerPage Parameter Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_aspx_param_guid = "{6B33E13E-02F7-4023-A142-9143C49FBC2C}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_aspx_attribute_name = "ServerPage Attribute Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_aspx_attribute_guid = "{1A8A8E8C-E558-420b-A4AD-A2D492E6F77F}";
        /// <summary>
        /// ClientPage has class, method and attribute structors but no parameter structor.
        /// ServerPage, above, has all four.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clientpage_class_name = "ClientPage Class Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clientpage_class_guid = "{498A840A-9ED6-4775-95A6-57F37E397B9B}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clientpage_method_name = "ClientPage Method Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clientpage_method_guid = "{F0E2C805-CC71-43f9-B5E9-CBC5CB2E5714}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clientpage_attribute_name = "ClientPage Attribute Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clientpage_attribute_guid = "{11761024-1C7E-49a1-9302-BF0B8287592A}";
        /// <summary>
        /// Form has only a class-level structor, and no method, parameter or attribute entry exists
        /// for it.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_form_class_name = "Form Class Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_form_class_guid = "{A738F353-324D-40ce-864E-D99C12DDC1FD}";
        /// <summary>
        /// This entry closes the structor list. Web-reference navigators appear later in the UML
        /// section, named as a package, and in the WMNet section.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_webref_artifacts_name = "Web Reference Artifacts Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_webref_artifacts_guid = "{B0C9E095-E65C-4958-BB14-9C5A9232F099}";
      
        // UML model accessors
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_association_name = "UML Association";
        /// <summary>
        /// The model accessors start here. Every display name begins with "UML " and every
        /// identifier with rte_navacc_model_, and each entry keeps the name-then-GUID layout used
        /// above.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_association_guid = "{049FAB3B-5F97-44bd-B936-F8534EB65530}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_attribute_name = "UML Attribute";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_attribute_guid = "{54638CF4-6567-49fd-9F94-3EF429200826}";
        /// <summary>
        /// The UML section has one Classifier accessor, whereas the DTE section lists separate
        /// class, interface, struct, union, enum and utility entries.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_classifier_name = "UML Classifier";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_classifier_guid = "{505E4734-85C7-4ff9-A8DF-775B1A24989D}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_delegate_name = "UML Delegate";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_delegate_guid = "{5CE843E5-2914-45d4-A54C-22525A7745B9}";
        /// <summary>
        /// The UML-side display text is "UML Directory Package". The DTE section calls its
        /// directory entry "DTE Directory ProjectItem".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_dirpackage_name = "UML Directory Package";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_dirpackage_guid = "{7BCB358F-7D0E-4f0d-90E7-407F8FE7C34C}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_elemreside_name = "UML ElementResidence";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_elemreside_guid = "{BA6009DC-AF43-4d2d-A3CC-49F025F19936}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_enumliteral_name = "UML Enum Literal";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_enumliteral_guid = "{35E1CE46-511A-4f55-8C95-FF1321A65ABC}";
        /// <summary>
        /// File Component is the UML-side file entry. On the DTE side, file entries are called File
        /// ProjectItem.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_filecomponent_name = "UML File Component";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_filecomponent_guid = "{B01B2585-4EA4-42de-B8D2-6CA78E6E6103}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_fsartifacts_name = "UML Filesystem Artifacts Package";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_fsartifacts_guid = "{B769C39E-C921-431f-9C56-A3AD54B46384}";
        /// <summary>
        /// The words are joined with a slash here, while the DTE variant reads "DTE Generalize
        /// Realize". The two names differ in more than their prefix.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_generalize_realize_name = "UML Generalize/Realize";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_generalize_realize_guid = "{701695F3-5DBE-457b-B5AD-7E66BF6D92BF}";
        /// <summary>
        /// The display text contains the '#' of "#include". That character is plain ASCII and
        /// survives LPStr marshaling unchanged.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_includedep_name = "UML #include Dependency";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_includedep_guid = "{BFEFA9DE-4FC3-4c13-AF29-A7F65B7D5A17}";
        /// <summary>
        /// The doubled "model" in the identifier is the section prefix followed by the kind. The
        /// display text is just "UML Model".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_model_name = "UML Model";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_model_guid = "{2236F0A7-7ECC-47b7-AEE5-691945F18BF2}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_operation_name = "UML Operation";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_operation_guid = "{6A489322-6F0D-475e-813B-7456124B51F8}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_package_name = "UML Package";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_package_guid = "{1E45B1E5-9CB4-4b2d-8779-C1A3D8890480}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_parameter_name = "UML Parameter";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_parameter_guid = "{C0ADA384-6C55-4b06-8F61-7789611ACFB1}";
        /// <summary>
        /// The identifier says solution, but the registered display text is "UML Model Handler".
        /// Code that finds this entry by text must use that exact string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_solution_name = "UML Model Handler";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_solution_guid = "{D700B487-CFC3-4738-B1BF-E3601054B7CD}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_typeref_name = "UML TypeRef";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_typeref_guid = "{A451E9DE-0D75-4c60-9588-0784EF05D7DC}";
        /// <summary>
        /// Utility Class also exists as "DTE Utility Class" and as the "Utility Class Structor".
        /// All three carry separate GUIDs.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_utility_name = "UML Utility Class";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_utility_guid = "{0050B450-2C95-4eb7-91D0-C80E044E2C00}";
        /// <summary>
        /// Dependency, and the access, property, module, event and web-reference entries after it,
        /// sit outside the alphabetical run and are set apart by blank lines. That layout means
        /// nothing to the compiler.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_dependency_name = "UML Dependency";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_dependency_guid = "{5ACA8B90-2D93-4a2e-885D-27A32B8140D7}";

        /// <summary>
        /// UML Access appears only in the model section; no DTE, CSE or CLR constant uses the word
        /// Access.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_access_name = "UML Access";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_access_guid = "{7C2626E0-07AA-4989-92A0-6544F4103A64}";

        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_property_name = "UML Property";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_property_guid = "{B5F8C81E-771C-42f0-9AC8-4E1B8ECB83A0}";

        /// <summary>
        /// UML Module has no same-named entry in any other section.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_module_name = "UML Module";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_module_guid = "{25650472-327B-47d4-8981-FF52DFBE5E80}";

        /// <summary>
        /// UML Event sits alongside the CSE and CLR event navigators, each under its own GUID.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_event_name = "UML Event";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_event_guid = "{C43C4BC5-7DE8-441e-8D90-1424B3F70A98}";

        /// <summary>
        /// The display text ends with "Package", like "UML Filesystem Artifacts Package". Both
        /// artifact accessors on the UML side are named as packages.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_webref_artifacts_name = "UML Web Reference Artifacts Package";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_model_webref_artifacts_guid = "{C9C7B52D-30B5-47f5-8570-3C55AF0A6D64}";
        
        // VC++ model accessors
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_assembly_name = "DTE Assembly";
        /// <summary>
        /// The section comment says VC++, but every display name here begins with "DTE ". The
        /// shared rte_navacc_code_ prefix is also used by the WMNet and web-reference entries near
        /// the end, so the prefix alone does not pick out this section.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_assembly_guid = "{31C380D4-67A7-4a12-8A48-E099B86AAA36}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_association_name = "DTE Association";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_association_guid = "{7D8231C7-0926-4a22-9B68-47D0CE4BBBA2}";
        /// <summary>
        /// DTE Class is one of several classifier-like code accessors. Each has its own GUID and
        /// display name and does not share the UML Classifier entry's GUID.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_class_name = "DTE Class";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_class_guid = "{E64E0B32-914C-4056-90D4-7E3DA295E320}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_delegate_name = "DTE Delegate";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_delegate_guid = "{16A360EB-E0F8-4c24-82FB-4A90A06C5CBD}";
        /// <summary>
        /// This accessor mirrors the separate Delegate Invoke structor. Delegate and Delegate
        /// Invoke remain two distinct registrations on the code side too.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_delegate_invoke_name = "DTE Delegate Invoke";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_delegate_invoke_guid = "{1B70DB89-38D2-4d59-AD6A-F040C0BE3376}";
        /// <summary>
        /// The directory entry is called "DTE Directory ProjectItem", and the file entry below is
        /// called "DTE File ProjectItem".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_dirprojectitem_name = "DTE Directory ProjectItem";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_dirprojectitem_guid = "{E3104B70-895A-4a97-A8E9-E519E27C020D}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_elemreside_name = "DTE ElementResidence";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_elemreside_guid = "{64682A5B-4ECF-4c0c-800A-5057DE500C9E}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_enum_name = "DTE Enum";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_enum_guid = "{2C40DB85-B61B-479a-B75E-DABC61A39D91}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_enumliteral_name = "DTE Enum Literal";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_enumliteral_guid = "{0852C827-65DF-40ab-B1AF-3976ACF4F138}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_fileprojectitem_name = "DTE File ProjectItem";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_fileprojectitem_guid = "{57924590-7F40-429c-AF5B-A0EE776FA48F}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_fsartifacts_name = "DTE Filesystem Artifacts";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_fsartifacts_guid = "{0693C258-482D-41b9-98D6-1D919CDA24D2}";
        /// <summary>
        /// No "DTE Operation" constant exists; DTE Function is the nearest code-side name, while
        /// the UML section uses Operation.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_function_name = "DTE Function";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_function_guid = "{53EC3BE5-EE0A-434b-B271-B2AF49BD10C4}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_generalize_realize_name = "DTE Generalize Realize";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_generalize_realize_guid = "{EF92B52B-8AAB-4d2b-843E-2EF9B4BF23A1}";
        /// <summary>
        /// DTE Include is a shorter display text than the UML "#include Dependency" entry. The two
        /// strings share no common prefix apart from their section word.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_include_name = "DTE Include";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_include_guid = "{4AF8CCC8-EECF-4762-81AF-0264648F32A7}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_interface_name = "DTE Interface";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_interface_guid = "{16139D81-F5ED-4cf5-AD56-401AD8D48E96}";
        /// <summary>
        /// DTE Namespace has no UML constant with the same word; the UML section uses Package for
        /// its containers.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_namespace_name = "DTE Namespace";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_namespace_guid = "{74879E93-E56D-4ca7-AC10-808C4E818339}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_parameter_name = "DTE Parameter";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_parameter_guid = "{549E5E07-C651-4023-A8ED-D496A108A3A9}";
        /// <summary>
        /// DTE Project and the CSE Project entries further down are separate registrations with
        /// separate GUIDs.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_project_name = "DTE Project";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_project_guid = "{ABC43120-4E2A-45ad-B01A-4DE1C122E316}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_property_name = "DTE Property";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_property_guid = "{9575E27D-6A1D-41d6-BD5C-AD8E95DC9E37}";
        /// <summary>
        /// DTE Solution and "UML Model Handler" are distinct entries, and only their identifiers
        /// share the word solution.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_solution_name = "DTE Solution";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_solution_guid = "{CD0BA691-437E-41a4-B9F4-B984C3563E8D}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_struct_name = "DTE Struct";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_struct_guid = "{5B28EFF6-CBEC-44d9-8AB3-64E3EB18BF42}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_typeref_name = "DTE TypeRef";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_typeref_guid = "{E9C2FAFB-8AB0-4b5b-9542-BCDAB19A4A95}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_union_name = "DTE Union";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_union_guid = "{50B01BD1-2CA8-4828-B4CF-8F45C53A0312}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_unmanaged_name = "DTE Unmanaged External Base";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_unmanaged_guid = "{3AD8A212-A434-4a10-BA53-C19F9C07E303}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_utility_name = "DTE Utility Class";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_utility_guid = "{FA430410-A420-44ce-AACA-A272D9971277}";
        /// <summary>
        /// Variable has no same-named UML or CLR entry.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_variable_name = "DTE Variable";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_variable_guid = "{4AC8DA6A-2540-4df9-BA94-B362AE9BD543}";
        /// <summary>
        /// The three IDL entries (CoClass, Import, Library) exist only on the DTE side. No UML or
        /// structor constant has IDL in its name.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_idlcoclass_name = "DTE IDL CoClass";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_idlcoclass_guid = "{6F5E752C-6272-43ff-BA5B-5BE51E63D136}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_idlimport_name = "DTE IDL Import";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_idlimport_guid = "{93498158-A36C-4d4f-812D-8E75818056B5}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_idllibrary_name = "DTE IDL Library";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_idllibrary_guid = "{B1CD3DF6-3907-4051-B2C2-9E83985F0C73}";
        /// <summary>
        /// VC CodeMap and VC Map Entry are code-side accessors only, and no structor constant
        /// mentions a code map.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_vccodemap_name = "DTE VC CodeMap";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_vccodemap_guid = "{11FE508F-89FD-47ac-B47D-227B0317E77D}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_vcmapentry_name = "DTE VC Map Entry";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_vcmapentry_guid = "{14965984-D0C1-4d4f-8B7B-AA4C26B3E2B7}";
        /// <summary>
        /// DTE Reference pairs by name with "Reference Structor" in the structor list; the UML
        /// section has no reference accessor.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_reference_name = "DTE Reference";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_reference_guid = "{94B0167B-B6A7-48f3-9A9E-6D1DB37D888F}";

        // C# end navigators
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_class_name = "CSE Classifier";
        /// <summary>
        /// The C# end section is laid out as navigator/structor pairs, four constants per element
        /// kind. The order is navigator name, navigator GUID, structor name, structor GUID. Nine
        /// kinds appear: class, project, generalize_realize, field, property, method, enum_member,
        /// event and implicit_delegate, which gives 36 constants.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_class_guid = "{27085855-1648-4e2b-B88D-5F408690E329}";
        /// <summary>
        /// Each structor name is the navigator name plus " Structor", so "CSE Classifier" becomes
        /// "CSE Classifier Structor". The identifier keeps class while the display text says
        /// Classifier.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_class_name = "CSE Classifier Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_class_guid = "{944EB249-4F20-47da-95DA-A5358B4B268E}";
        /// <summary>
        /// The CSE project pair is separate from "DTE Project"; only the word Project is shared.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_project_name = "CSE Project";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_project_guid = "{1EEEB40C-F8BF-41b1-B429-55C78E9CDF9B}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_project_name = "CSE Project Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_project_guid = "{69E57D2B-1DC5-4931-B961-EBA95AD8947C}";
        /// <summary>
        /// The CSE section keeps Generalize and Realize as one combined entry, like the UML and DTE
        /// sections and unlike the CLR section.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_generalize_realize_name = "CSE Generalize Realize";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_generalize_realize_guid = "{D73ACE58-A5F5-4afc-9543-18B33D2B2756}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_generalize_realize_name = "CSE Generalize Realize Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_generalize_realize_guid = "{05B2DABE-6198-45b3-B7D8-7BB8F5C17BAC}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_field_name = "CSE Field";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_field_guid = "{904761F7-2E20-4ef7-83CF-1AA689168137}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_field_name = "CSE Field Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_field_guid = "{925CB9EE-315D-4b61-AAB8-92F39FE4514E}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_property_name = "CSE Property";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_property_guid = "{1C99D1D4-0311-4f17-A15D-109E7E336951}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_property_name = "CSE Property Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_property_guid = "{5AB59333-A823-475f-AB56-517B8F355B04}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_method_name = "CSE Method";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_method_guid = "{4266FA33-44FC-4190-AF25-E9993470E9B5}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_method_name = "CSE Method Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_method_guid = "{9374029B-AB8F-48a8-855A-7737472A3981}";
        /// <summary>
        /// The identifier token enum_member matches the display words "Enum Member". No enum-type
        /// entry exists in this section, only the member.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_enum_member_name = "CSE Enum Member";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_enum_member_guid = "{3EDB87D8-216E-45a9-BB20-A6673D38BC4E}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_enum_member_name = "CSE Enum Member Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_enum_member_guid = "{34FB7B37-48E4-442d-B724-F551AE3906D4}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_event_name = "CSE Event";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_event_guid = "{202A1249-AD23-4353-9FD5-39FA2A1BA9C3}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_event_name = "CSE Event Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_event_guid = "{E9561D1C-A1EF-4ed9-8299-06995AF7EBFE}";
        /// <summary>
        /// Implicit Delegate appears only in the CSE section. No other section has an
        /// implicit-delegate constant.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_implicit_delegate_name = "CSE Implicit Delegate";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_cse_implicit_delegate_guid = "{0E283CA3-7B54-4bd6-87A5-E8C836E46E80}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_implicit_delegate_name = "CSE Implicit Delegate Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_cse_implicit_delegate_guid = "{1E1CA55C-DB81-4434-9253-A9AB8F8B8233}";

        // CLR accessors
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_assembly_name = "CLR Assembly";
        /// <summary>
        /// The CLR section repeats the CSE four-constant layout for 14 kinds, which gives 56
        /// constants. The kinds are assembly, assemblyref, class, interface, struct, delegate,
        /// enum, enumliteral, operation, attribute, property, event, generalize and realize.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_assembly_guid = "{0FEE8120-6A77-4ba8-8A57-23625A54FF85}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_assembly_name = "CLR Assembly Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_assembly_guid = "{406112C8-4CD6-4b19-A244-8DB3889FFE13}";
        /// <summary>
        /// AssemblyRef keeps a capital R in both its navigator and structor names, matching the
        /// identifier token assemblyref only when case is ignored.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_assemblyref_name = "CLR AssemblyRef";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_assemblyref_guid = "{F4CCB2F1-2FDB-4443-BA1A-E7AE3924A9FB}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_assemblyref_name = "CLR AssemblyRef Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_assemblyref_guid = "{1E4CADDC-2834-48fc-A536-27F143997D76}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_class_name = "CLR Class";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_class_guid = "{EE150AEA-A6D0-4a71-AEED-AED6951543A4}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_class_name = "CLR Class Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_class_guid = "{9633AE34-580B-4343-8984-9DB9DCA0C210}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_interface_name = "CLR Interface";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_interface_guid = "{799631EB-A439-4b0b-81BA-126F85F899DE}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_interface_name = "CLR Interface Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_interface_guid = "{C6DB61C2-55EF-4cf6-A452-D248B5DD39C2}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_struct_name = "CLR Struct";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_struct_guid = "{5E88DC86-C0C5-409c-AC42-9E00D74FE66E}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_struct_name = "CLR Struct Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_struct_guid = "{049765A5-3810-4872-B586-36DA28BB6AB5}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_delegate_name = "CLR Delegate";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_delegate_guid = "{3A08653E-5A52-4547-A3F6-5BA2228A3419}";
        /// <summary>
        /// This structor's display text does not follow the "&lt;navigator name&gt; Structor"
        /// pattern that the other CLR entries use. Reference it through this constant rather than
        /// building the string from the navigator name.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_delegate_name = "CLR Delegate Delegateor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_delegate_guid = "{6366175A-B5C7-4afe-ACD6-0BE7F3C705BA}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_enum_name = "CLR Enum";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_enum_guid = "{94F75859-7659-4fd2-9973-37140BFE66FB}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_enum_name = "CLR Enum Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_enum_guid = "{8FC62ADB-A4DE-4796-B765-7EB2E724B962}";
        /// <summary>
        /// CLR writes EnumLiteral as one word, while the UML and DTE sections write "Enum Literal"
        /// with a space. Exact string matches across these sections will not line up.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_enumliteral_name = "CLR EnumLiteral";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_enumliteral_guid = "{F26648F1-6361-44d1-9159-53655D1546E7}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_enumliteral_name = "CLR EnumLiteral Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_enumliteral_guid = "{E451224D-A313-4f56-9593-C3CEE8DBBB0F}";
        /// <summary>
        /// The CLR section uses Operation, as the UML section does, rather than the DTE section's
        /// Function.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_operation_name = "CLR Operation";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_operation_guid = "{7E5BBEF4-16D0-448a-A648-09BC6DF2C690}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_operation_name = "CLR Operation Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_operation_guid = "{6A7C6EC8-1F2F-4e59-A8C2-F439EE9B7C67}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_attribute_name = "CLR Attribute";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_attribute_guid = "{48FD5064-DA68-43b1-A81E-C38FD0B5F81A}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_attribute_name = "CLR Attribute Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_attribute_guid = "{9BC89740-99E1-4b76-8282-739FB8D4266C}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_property_name = "CLR Property";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_property_guid = "{E4073F92-C467-4854-91BE-3583A2E7F489}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_property_name = "CLR Property Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_property_guid = "{97E9468F-77CF-4203-AB21-CDAFAD054785}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_event_name = "CLR Event";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_event_guid = "{00E0C823-A032-4d1f-9AB4-6D6D51B30B65}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_event_name = "CLR Event Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_event_guid = "{0F2656AC-8AC3-422a-A71B-1F91B4066624}";
        /// <summary>
        /// The CLR section registers Generalize and Realize as separate navigators, each with its
        /// own structor. Those four constants replace the single combined entry used elsewhere.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_generalize_name = "CLR Generalize";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_generalize_guid = "{28946430-74A9-43d2-897E-CB090F9D0660}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_generalize_name = "CLR Generalize Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_generalize_guid = "{D77E18D5-CF8A-4d92-892B-0FA53F9B6A6D}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_realize_name = "CLR Realize";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_clr_realize_guid = "{335710C6-A984-460e-90EC-4290EBBC833A}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_realize_name = "CLR Realize Structor";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_clr_realize_guid = "{038928FC-C3E9-4a0b-9F65-7197CC11CF00}";

        // WMNet accessors
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetserverclass_name = "WMNetClassServerPage Code Accessor"; 
        /// <summary>
        /// The WMNet accessor display names end in "Code Accessor" and share the rte_navacc_code_
        /// identifier prefix. The server entry reads "WMNetClassServerPage" and the client entry
        /// "WMNetClientPage Class", so word order differs between them.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetserverclass_guid = "{22057F1B-94B8-4388-B06B-798DF353D050}";
        /// <summary>
        /// Method and parameter accessors exist only for the server-page side. The client and form
        /// sides each have a class accessor only.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetmethod_name = "WMNetClass Method Code Accessor"; 
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetmethod_guid = "{F96BAA62-4AAB-481a-AD79-2338AA85FCA8}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetparam_name = "WMNetClass Parameter Code Accessor"; 
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetparam_guid = "{6E2D2FE3-E41E-4fe4-BE6C-8EB43D745714}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetclientclass_name = "WMNetClientPage Class Code Accessor"; 
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetclientclass_guid = "{6E5F57D2-8958-44bc-9509-6D84D880AC17}";
        /// <summary>
        /// The form class accessor matches the single "Form Class Structor" in the structor list;
        /// both sections offer only the class level for Form.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetformclass_name = "WMNetForm Class Code Accessor"; 
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnetformclass_guid = "{32176F47-8537-434e-8F1A-CF906E3FB7EE}";
        
        // WMNet generalize accessors
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnet_generalize_realize_guid = "{9D6DDFD2-0A2E-4ae3-A1E9-A7BB4BD76395}";
        /// <summary>
        /// In this pair the GUID is declared before the name, reversing the usual order. The name
        /// is identical to the structor name declared below.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_wmnet_generalize_realize_name = "WMNet Generalize Realize";

        // WMNet generalize structors
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_code_wmnet_generalize_realize_guid = "{855EDADB-A337-437f-83C5-59169363604E}";
        /// <summary>
        /// This is the same display text, "WMNet Generalize Realize", as the accessor above. A
        /// lookup by name alone would match either entry, so only the GUID or the identifier tells
        /// them apart.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_structor_code_wmnet_generalize_realize_name = "WMNet Generalize Realize";

        // WMNet Web Reference Artifacts
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_webref_artifacts_name = "WMNet Web Reference Artifacts"; 
        /// <summary>
        /// This is the code-side web-reference accessor. Its display text begins with "WMNet"
        /// rather than "DTE", though its identifier uses the code prefix.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_navacc_code_webref_artifacts_guid = "{30490A30-9B75-49cf-828A-9248EAF584DF}";

        // selection providers
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_class_view_name = "Class View Selection Provider";
        /// <summary>
        /// There are seven selection providers: class view, code window, model diagram, model
        /// explorer, solution browser, find window and HTML window. Each display name ends with
        /// "Selection Provider".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_class_view_guid = "{193A6861-121E-4184-9300-E2B67A55C4D5}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_code_window_name = "Code Window Selection Provider";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_code_window_guid = "{DCEF4636-E3B4-4922-A8CE-191D59F05E66}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_model_diagram_name = "Model Diagram Selection Provider";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_model_diagram_guid = "{C1DE4A43-6453-4a8c-813C-BF1C883793DB}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_model_explorer_name = "Model Explorer Selection Provider";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_model_explorer_guid = "{3AE91130-B54D-44c2-8066-42DA20028DC9}";
        /// <summary>
        /// Despite sharing the word "Solution", this provider is unrelated to the DTE Solution
        /// navigator, and its GUID differs.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_solution_browser_name = "Solution Browser Selection Provider" ;
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_solution_browser_guid = "{3DED2E42-E170-4e18-9130-49FBD02B2043}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_find_window_name = "Find Window Selection Provider" ;
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_find_window_guid = "{7B43A8B8-629D-4c93-8ED7-630EF5F6C5DE}";
        /// <summary>
        /// "HTML" is written in capitals in the display text while the identifier uses lowercase
        /// html.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_html_window_name = "HTML Window Selection Provider" ;
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_sel_prov_html_window_guid = "{D98F97A6-DB93-471d-B7B3-0A7996B29750}";

        // log analyzers
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_confirmdelete_name = "Log analyzer for delete confirmations";
        /// <summary>
        /// There are seven log analyzers, and their display names mix "Log analyzer" with "Log
        /// Analyzer". Case-sensitive text matching has to use each constant's exact casing.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_confirmdelete_guid = "{0385FA08-1000-4a29-A45E-EF2147A0DFBD}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_conflicts_name = "Log Analyzer for Merge Conflicts";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_conflicts_guid = "{9090A9BE-A909-4bf9-AFB8-C27B30D34556}"; 
        /// <summary>
        /// The identifier says default, while the display text speaks of "unspecified categories".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_default_name = "Log Analyzer for unspecified categories";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_default_guid = "{1161FB62-BD74-4707-87E6-ED845FB617D6}";
        /// <summary>
        /// The identifier says readonly, while the display text says "Write Protected files";
        /// search for both when tracing this analyzer.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_readonly_name = "Log Analyzer for Write Protected files";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_readonly_guid = "{25FBE400-41B4-4386-B753-0B5EC0103585}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_vb_nyi_name = "Log analyzer for non-implemented VB constructs";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_vb_nyi_guid = "{E8EC7A42-8BF2-4688-A897-D998D7FABDC5}";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_reference_oob_name = "Log analyzer For References Out Of Bounds";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_reference_oob_guid = "{CE511FA8-DF5B-468e-93CD-EC7A242424DA}";
        /// <summary>
        /// This last analyzer follows the same name-then-GUID layout as the others. New analyzers
        /// can be appended in the same form without affecting existing constants.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_simple_task_item_name = "Log analyzer For Simple Task Items";
        [MarshalAs(UnmanagedType.LPStr)] public const string rte_log_analyzer_simple_task_item_guid = "{512EBFF2-D49F-444b-9FD2-027B4ACEE7E9}";
    }
}
