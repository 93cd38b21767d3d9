/*
 * Holds the fixed strings, bit flags and ordinals that round-trip engineering code uses as names
 * and codes when it reads or writes a model. These cover model kinds, profiles, property keys,
 * stereotypes, tagged value definitions and sets, Web Modeler names, element and language kinds,
 * and resolution identifiers. Every value is a compile-time constant in an abstract class or an
 * enum, so nothing here keeps state or needs an order of calls. C# copies const values into each
 * assembly that reads them, so an edited value only reaches callers rebuilt against it. Several
 * string values differ from their identifiers, so look names up by value.
 */
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

    //*  Constants that represent the RTE Model Kinds

    public abstract class RTEModelKindNames
    {
        /// <summary>
        /// The C# and VB values are the same text as rteWMLangStrCSharp and rteWMLangStrVB below,
        /// so a plain string comparison cannot tell a model kind from a Web Modeler language tag.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteModelKindStrNA = "na";
        /// <summary>
        /// Same text as RTEWMTaggedValueDefinition.rteWMTvdNameAssembly, so a value of Assembly
        /// equals both constants.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteModelKindStrAssembly = "Assembly";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteModelKindStrVCInclude = "VCInclude";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteModelKindStrCSharpDotNet = "C#";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteModelKindStrVBDotNet = "VB";
        /// <summary>
        /// MC++ and VC++ are both four characters and differ only in their first letter, so a
        /// length or suffix test does not separate them; compare the whole string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteModelKindStrVCDotNet = "MC++";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteModelKindStrUnmanagedVC = "VC++";
    }

    //*  Constants that represent the RTE Profiles

    public abstract class RTEProfileConstants
    {
        /// <summary>
        /// Each profile here has a name, description and version constant, while the composite
        /// profile has only a version constant.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_profile_DotNet = ".Net";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_profile_DotNet_desc = "RTE Model Profile";
        /// <summary>
        /// Version values end in a letter, so System.Version parsing rejects them; as ordinal
        /// strings they sort 1.1a, then 1.1c, then 1.1f.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_profile_DotNet_version = "1.1f";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_profile_UserPreferences = "RTEUserPreferences";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_profile_UserPreferences_desc = "RTE User Profile";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_profile_UserPreferences_version = "1.1a";
        /// <summary>
        /// This tagged value set name has spaces, while the profile name
        /// rte_profile_UserPreferences has none, so the two strings are not interchangeable.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_profile_UserPreferences_tvs_name = "RTE User Preferences";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_profile_Composite_version = "1.1c";
    }

    //*  Constants that represent the RTE Properties

    public abstract class RTEProperties
    {
        /// <summary>
        /// Each property key is its identifier's words in Pascal case with no separators, for
        /// example rte_sync_on_model_save holds SyncOnModelSave.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_conflict = "Conflict";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_confirmation = "Confirmation";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_synchronization = "Synchronization";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_sync_on_model_save = "SyncOnModelSave";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_sync_on_code_save = "SyncOnCodeSave";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_sync_on_model_gets_focus = "SyncOnModelGetsFocus";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_sync_on_code_gets_focus = "SyncOnCodeGetsFocus";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_comment_code_on_delete = "CommentCodeOnDelete";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_expand_selection = "ExpandSelection";
    }

    //*  Constants that represent the RTE Stereotype Names

    public abstract class RTEStereotypeNames
    {
        /// <summary>
        /// Stereotype names are lowercase except the camel-case implementationFile, fileArtifacts
        /// and modelReferences, and #include, which keeps its leading # sign.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameEvent = "event";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameImplementationFile = "implementationFile";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameProperty = "property";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameDelegate = "delegate";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameStruct = "struct";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameUnion = "union";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameCppInclude = "#include";
        /// <summary>
        /// The get, set, add and remove names match the lowercase C# accessor keywords for
        /// properties and events.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameGet = "get";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameSet = "set";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameAdd = "add";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameRemove = "remove";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameDirectory = "directory";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameFileArtifacts = "fileArtifacts";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameNamespace = "namespace";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameModelReferences = "modelReferences";
        /// <summary>
        /// The value is plain module with no language prefix, even though the identifier names VB.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteStNameVBModule = "module";
    }

    //*  Constants that represent the Synchronization Modifiers

    public abstract class RTESyncModifiers
    {
        /// <summary>
        /// Bit flags, each a distinct power of two, combined with | and tested with &amp;; for
        /// example rteSyncModifierNoRecursion | rteSyncModifierImpactOnly is 0x3, and 0x3 &amp;
        /// rteSyncModifierContinue is 0, so Continue is not set.
        /// </summary>
        public const int rteSyncModifierNoRecursion = 0x1;
        public const int rteSyncModifierImpactOnly = 0x2;
        public const int rteSyncModifierContinue = 0x4;
        public const int rteSyncModifierCommitSyncTree = 0x8;
        public const int rteSyncModifierValidateReferences = 0x10;
        /// <summary>
        /// No constant uses 0x20, since the flags jump from 0x10 to 0x40; a new flag needs a power
        /// of two not already listed, or an &amp; test would match two flags.
        /// </summary>
        public const int rteSyncModifierNavigatorLogical = 0x40;
        public const int rteSyncModifierNavigatorPhysical = 0x80;
        public const int rteSyncModifierNoSetAncestorInfo = 0x100;
        public const int rteSyncModifierSubObjectMatchingCurrentSyncPair = 0x200;
        public const int rteSyncModifierValidateParents = 0x400;
        public const int rteSyncModifierAutoExpandSelection = 0x800;
        /// <summary>
        /// 0x1000 (4096) is the highest bit defined, and all flags ORed together give 0x1FDF, well
        /// inside int range.
        /// </summary>
        public const int rteSyncModifierOverrideDeleteConfirmation = 0x1000;
    }

    //*  Constants that represent the RTE Tagged Value Definition Names

    public abstract class RTETaggedValueDefnNames
    {
        /// <summary>
        /// Several values differ from their identifiers: rteTvdNameLibClause holds ExternalLibrary,
        /// rteTvdNameCharsetModifier holds ExternalCharsetModifier and rteTvdNameAliasClause holds
        /// ExternalNameAlias.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameModelKind = "ModelKind";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameModelVersion = "ModelVersion";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameImplementationFile = "ImplementationFile";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameSynchronizationPolicy = "SynchronizationPolicy";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameAttributes = "Attributes";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameEnumUnderlyingType = "EnumUnderlyingType";
        /// <summary>
        /// The value keeps the two plus signs of ManagedC++Modifiers, so it is not a valid
        /// identifier and must be escaped before use as a regular expression.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameManagedCppModifiers = "ManagedC++Modifiers";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameLanguageModifiers = "LanguageModifiers";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameHandlesClause = "HandlesClause";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameLibClause = "ExternalLibrary";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameCharsetModifier = "ExternalCharsetModifier";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameAliasClause = "ExternalNameAlias";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameIsImplementationModel = "IsImplementationModel";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameConstructorInitializer = "ConstructorInitializer";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteTvdNameProjectConfiguration = "ProjectConfiguration";
    }

    //*  Constants that represent the VB .NET Modifiers

    public abstract class RTEVBDotNetModifiers
    {
        /// <summary>
        /// Spellings mix case: new, virtual, sealed, readonly and override are lowercase while
        /// Overloads, WithEvents and Default are Pascal case, so an ordinal comparison needs the
        /// exact case shown.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBDotNetModifiersNew = "new";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBDotNetModifiersVirtual = "virtual";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBDotNetModifiersSealed = "sealed";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBDotNetModifiersReadonly = "readonly";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBDotNetModifiersOverride = "override";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBDotNetModifiersOverloads = "Overloads";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBDotNetModifiersWithEvents = "WithEvents";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBDotNetModifiersDefault = "Default";
    }

    //*  Constants that represent the VB External Method Charset Modifiers

    public abstract class RTEVBExternalMethodCharsetModifiers
    {
        /// <summary>
        /// Ansi, Auto and Unicode match member names of System.Runtime.InteropServices.CharSet;
        /// Unspecified has no member of that name there.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBCharsetModifierStrUnspecified = "Unspecified";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBCharsetModifierStrAnsi = "Ansi";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBCharsetModifierStrAuto = "Auto";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteVBCharsetModifierStrUnicode = "Unicode";
    }

    //*  Constants that represent the language tags

    public abstract class RTEWMLanguageTypes
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMLangStrVB = "VB";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMLangStrJScript = "JScript";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMLangStrCSharp = "C#";
        /// <summary>
        /// Unlike the other tags this value is a single space, not a language name, so it never
        /// equals any of them.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMLangStrMax = " ";
    }

    //*  Constants that represent the form method types

    public abstract class RTEWMMethodTypes
    {
        /// <summary>
        /// Get and Post are Pascal case, so an ordinal comparison with an upper-case HTTP method
        /// token such as GET does not match.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMMethodStrGet = "Get";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMMethodStrPost = "Post";
    }

    //*  Constants that represent the Web Modeler Stereotype Names

    public abstract class RTEWMStereotypeNames
    {
        /// <summary>
        /// Some stereotypes have a separate display constant with different text, such as
        /// ClassWebUserControl against NETWebUserControl for the web user control.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameServerPage = "ServerPage";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameClientPage = "ClientPage";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameForm = "HTMLForm";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameWebUserControl = "ClassWebUserControl";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameAttrWebUserControl = "AttrWebUserControl";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTDisplayNameWebUserControl = "NETWebUserControl";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameWebServiceRef = "WebServiceReference";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameWebServiceProvider = "NETWebService";
        /// <summary>
        /// This name contains a space.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameWebReferenceFolder = "Web References";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameBuild = "Build";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameExecute = "NETExecute";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameForward = "Forward";
        /// <summary>
        /// WMNet_link, its display text Link and rteWMSTNameNETLink's NETLink are three distinct
        /// strings.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameLink = "WMNet_link";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTDisplayNameLink = "Link";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameNETLink = "NETLink";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameRedirect = "Redirect";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameRegister = "NETRegister";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameSubmit = "Submit";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameTransfer = "NETTransfer";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameWebServiceProxy = "NETWebServiceProxy";
        /// <summary>
        /// The HTML names and their NET-prefixed counterparts further down are separate stereotypes
        /// with distinct values.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameInput = "HTMLInput";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameSelect = "HTMLSelect";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameTextArea = "HTMLTextArea";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameWebCustomControl = "NETWebCustomControl";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameWebControl = "NETWebControl";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameWebValidationControl = "NETWebValidationControl";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameServerHTMLInput = "NETHTMLInput";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameServerHTMLSelect = "NETHTMLSelect";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMSTNameServerHTMLTextArea = "NETHTMLTextArea";
    }

    //*  Constants that represent the names of Web Modeler Tagged Value Definitions

    public abstract class RTEWMTaggedValueDefinition
    {
        //*  Attribute defn names
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameAssembly = "Assembly";
        /// <summary>
        /// rteWMTvdNameRunat holds RunatServer, which is longer than its identifier suggests, so
        /// search by the value.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameAutoPostBack = "AutoPostBack";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameCausesValidation = "CausesValidation";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameEnableClientScript = "EnableClientScript";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameEnableViewState = "EnableViewState";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameErrorMessage = "ErrorMessage";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameId = "Id";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameLanguage = "Language";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameMethod = "Method";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameNamespace = "Namespace";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameRunat = "RunatServer";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameSrc = "Src";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameTagName = "TagName";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvdNameTagprefix = "TagPrefix";
    }

    //*  Constants that represent the Web Modeler Tagged Value Sets

    public abstract class RTEWMTaggedValueSetNames
    {
        /// <summary>
        /// Both set names contain a space.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvsNameAttributes = "Web Attributes";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteWMTvsNameEvents = "Web Events";
    }

    //*  Constants that represent the RTE ElementKind(s)

    public enum RTE_ELEMENT_KIND : int
    {
        /// <summary>
        /// C# kinds take 0 to 7 and VB kinds 8 to 15 in the same order, so each VB kind is its C#
        /// counterpart plus 8, for example event 7 and 15.
        /// </summary>
        RTE_CSHARP_ELEMENT_CLASS = 0,
        RTE_CSHARP_ELEMENT_STRUCT = 1,
        RTE_CSHARP_ELEMENT_INTERFACE = 2,
        RTE_CSHARP_ELEMENT_NAMESPACE = 3,
        RTE_CSHARP_ELEMENT_ENUM = 4,
        RTE_CSHARP_ELEMENT_PROPERTY = 5,
        RTE_CSHARP_ELEMENT_DELEGATE = 6,
        RTE_CSHARP_ELEMENT_EVENT = 7,
        RTE_VB_ELEMENT_CLASS = 8,
        RTE_VB_ELEMENT_STRUCT = 9,
        RTE_VB_ELEMENT_INTERFACE = 10,
        RTE_VB_ELEMENT_NAMESPACE = 11,
        RTE_VB_ELEMENT_ENUM = 12,
        RTE_VB_ELEMENT_PROPERTY = 13,
        RTE_VB_ELEMENT_DELEGATE = 14,
        RTE_VB_ELEMENT_EVENT = 15,
        // Kinds of the element that a type is chosen for (TypeChooser) or created as.
        RTE_ELEMENT_KIND_CLASS = 16, RTE_ELEMENT_KIND_GENERIC_CLASS = 17, RTE_ELEMENT_KIND_INTERFACE = 18,
        /// <summary>
        /// Values run without gaps from 16 to TE_ALL at 29; every member has an explicit value, so
        /// a new member needs an unused number such as 30.
        /// </summary>
        RTE_ELEMENT_KIND_GENERIC_INTERFACE = 19, RTE_ELEMENT_KIND_DELEGATE = 20, RTE_ELEMENT_KIND_EVENT = 21,
        RTE_ELEMENT_KIND_EVENT_REFERENCE = 22, RTE_ELEMENT_KIND_GENERALIZATION = 23, RTE_IK_DELEGATE = 24,
        RTE_IK_VALUE = 25, RTE_LIBRARY_DELEGATE = 26, RTE_UML_CLASS = 27, RTE_UML_ATTRIBUTE = 28, TE_ALL = 29,
    }

    // The model server's kinds (language element ordinals) of the UML elements that the engine and
    // the model assistant create.
    public abstract class MappingConstants
    {
        /// <summary>
        /// All ten constants are short and distinct; umlGeneralization also supplies the value of
        /// RTE_MM_UML_GENERALIZATION below.
        /// </summary>
        public const short umlAttribute = 15, umlClass = 27, umlDependency = 48, umlEnumeration = 56, umlEnumerationLiteral = 57,
            umlGeneralization = 66, umlInterface = 80, umlOperation = 111, umlParameter = 113, umlRealization = 123;
    }

    /// <summary>
    /// The short underlying type matches MappingConstants, so the member takes umlGeneralization
    /// without a cast and changes whenever that constant changes.
    /// </summary>
    public enum RTE_UML_METAMODEL_ELEMENT : short
    {
        RTE_MM_UML_GENERALIZATION = MappingConstants.umlGeneralization,
    }

    //*  Constants that represent the RTE LanguageKind(s)

    public enum RTE_LANGUAGE_KIND : int
    {
        /// <summary>
        /// For the values shown, language kind times 8 plus a construct's position gives its
        /// element kind, for example VB (1) and struct (1) give 9.
        /// </summary>
        RTE_LANGUAGE_CSHARP = 0,
        RTE_LANGUAGE_VB = 1,
    }
    public abstract class ResolutionGUIDs
    {
        /// <summary>
        /// Each value is a braced GUID, the form new Guid(string) accepts; hex letter case varies
        /// between values, so compare parsed Guid values or ignore case rather than using ordinal
        /// equality.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteBrowseCodeResolutionGUID = "{1A476FFA-6EA1-4b67-99F3-1F22FB8A89B5}";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteBrowseModelResolutionGUID = "{FDF1AF6F-3401-4f96-A00D-C22441E47424}";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteDeleteCodeResolutionGUID = "{318736C6-76F6-418a-83D3-E27C90667E2A}";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteDeleteModelResolutionGUID = "{4F42DEAB-B146-4562-ADA1-791A5A4A69C5}";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteSyncResolutionGUID = "{45850804-7FF7-48B9-95B8-709C8D9E82C7}";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteUndeleteCodeResolutionGUID = "{1CBC706F-2C74-4c7b-8BAE-E95E2B62F63D}";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteUndeleteModelResolutionGUID = "{906DBF10-C1D5-4df2-9AC1-4B50B3A04140}";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteUpdateCodeResolutionGUID = "{96C97D1D-64E7-4346-A604-3F0727784958}";
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rteUpdateModelResolutionGUID = "{6CA0F9AD-78DB-4f48-86D2-04BDDD1E912B}";
    }
}
