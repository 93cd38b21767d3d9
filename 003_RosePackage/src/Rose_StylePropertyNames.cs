/*
 * Defines, as constants on one abstract class that carries a fixed COM Guid, the text keys for
 * style, appearance, print and explorer settings, plus three default numbers and a block of short
 * hint codes. The class has no methods, fields with state or constructors, so callers read every
 * value through the class name. Because every member is const, each literal is copied into the
 * calling assembly at build time, so changing a value here only reaches callers once they are
 * rebuilt. String keys are grouped by prefix: TV_ for single settings, TVS_ for named setting
 * groups, ROSE_ for profile names.
 */
using System;
using System.Runtime.InteropServices;
using UML70INTERFACELib;
using RMSLib;

namespace RosePackage
{

    #region  RMS string constants

    /// <summary>
    /// The Guid attribute gives the type a fixed COM identity, so it must stay unchanged while any
    /// COM client refers to this type by that Guid; abstract keeps the holder from being
    /// instantiated, which it never needs since every member is a const.
    /// </summary>
    [Guid("B4DA54D0-CA00-11D3-83A6-005004868463")]
    public abstract class Rose_StylePropertyNames
    {
        /// <summary>
        /// Each string below is a const with a MarshalAs attribute asking for the LPStr form, a
        /// null-terminated ANSI string; the key text, not the C# identifier, is what a caller hands
        /// over, so renaming an identifier is harmless but editing a literal changes the key every
        /// caller uses.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_FILL_COLOR = "FillColor";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_LINE_COLOR = "LineColor";
        /// <summary>
        /// The identifier says DEFAULT_FONT but the key is just "Font"; searches for where this
        /// setting is read or written must look for the literal value.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_DEFAULT_FONT = "Font";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_DEFAULT_FONT_COLOR = "FontColor";
        /// <summary>
        /// This and the following TV_EXPLORER_ keys share an "Explorer" prefix in their values,
        /// while the later TV_SHOW_EXCLUSIONS reuses the same wording without that prefix, so the
        /// two exclusion keys are distinct strings.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_STEREOTYPE_STYLE = "ExplorerStereotypeStyle";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_FILTERS = "ExplorerFilters";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_FILTER_MESSAGE = "ExplorerFilterMessage";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_WARN_ABOUT_INTERMODEL_REFERENCE = "ExplorerWarnAboutInterModelReference";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_REPAIR_REFERENCES = "ExplorerRepairReferences";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_SORT = "ExplorerSort";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_SHOW_EXCLUSIONS = "ExplorerShowExclusions";
        /// <summary>
        /// The identifier is shortened to SNAP_GRID while the key spells out "SnapToGrid";
        /// TV_GRID_SIZE below has a matching default number, TV_DEFAULT_GRID_SIZE, further down.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SNAP_GRID = "SnapToGrid";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_GRID_SIZE = "GridSize";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_LINE_STYLE = "LineStyle";
        /// <summary>
        /// Identifier and key differ in wording here ("ELIDE_VIEW" versus "HideNestedShapes"), as
        /// they do for several keys below; the HINT_ELIDE code later shares the ELIDE wording of
        /// this identifier.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_ELIDE_VIEW = "HideNestedShapes";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_HIDE_ACTION_VIEW = "HideAction";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_VERTICAL_SWIMLANES = "VerticalSwimlanes";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_PSEUDOSTATE_KIND = "PseudoStateKind";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_CUSTOM_COLORS = "CustomColors";
        /// <summary>
        /// The value is the bare word "Vertical", which is easy to confuse with "VerticalSwimlanes"
        /// above and with the print key "Orientation" further down; all three are separate strings.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_VERTICAL_ORIENTATION = "Vertical";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_STEREOTYPE_STYLE = "ShapeStereotype";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_CONNECTOR_STEREOTYPE = "ConnectorStereotype";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_REL_LABELS = "ShowRelationshipLabels";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_AUTORESIZE = "AutoResize";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_WORD_WRAP_WIDTH = "WordWrapTextWidth";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_MODEL_NAME = "ShowModelName";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_PARENT_NAME = "ShowParentName";
        /// <summary>
        /// The identifier speaks of showing an interface as a class, while the stored key is
        /// "UseClassShape"; HINT_SHOW_INTERFACE_AS_CLASS, the first hint code at 512, carries the
        /// identifier's wording.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_INTERFACE_AS_CLASS = "UseClassShape";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_EXCLUSIONS = "ShowExclusions";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_CHOICE_POINT_LABELS = "ShowChoicePointLabels";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_JUNCTION_LABELS = "ShowJunctionPointLabels";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_STATE_LABELS = "ShowStateLabels";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_TRANSITION_LABELS = "ShowTransitionLabels";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_MESSAGE_SIGNATURE = "MessageSignature";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_TRANSITION_NAMES = "ShowTransitionNames";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_TRIGGERS = "ShowTriggers";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_GUARDS = "ShowGuards";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_ACTIONS = "ShowActions";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_QUALIFIED_NAMES = "ShowQualifiedNames";
        /// <summary>
        /// From here the SHOW_ identifiers for compartments map to keys ending in "Compartment"
        /// (for example TV_SHOW_OPERATIONS is "OperationCompartment"), while the signature switches
        /// use keys ending in "Signatures".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_OPERATIONS = "OperationCompartment";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_OPERATION_SIGNATURES = "OperationSignatures";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_ATTRIBUTES = "AttributeCompartment";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_SIGNAL_RECEPTIONS = "SignalCompartment";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_SIGNAL_RECEPTION_SIGNATURES = "SignalSignatures";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_DEPLOYS = "DeploysCompartment";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_REALIZES = "RealizesCompartment";
        /// <summary>
        /// Unlike its neighbours, TV_SHOW_ACTIVE maps to "IsActive" rather than to a compartment
        /// key.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_ACTIVE = "IsActive";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_SUPPORTS = "SupportsCompartment";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_SHAPES = "ShapeCompartment";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_ENUMERATION_LITERALS = "EnumerationLiteralCompartment";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_VISIBILITY_STYLE = "VisibilityStyle";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_COMPARTMENT_STEREOTYPES = "CompartmentStereotypes";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHOW_ATTRIBUTELINK = "AttributeLinkCompartment";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SORT_OPERATIONS = "SortOperations";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SORT_ATTRIBUTES = "SortAttributes";
        /// <summary>
        /// TV_SHAPE_INDEX has a matching default, TV_DEFAULT_SHAPE_INDEX, further down; the
        /// rendition keys that follow are separate settings with no default given in this class.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHAPE_INDEX = "ShapeIndex";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_RENDITION = "Rendition";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_ACTIVERENDITION = "ActiveRendition";
        /// <summary>
        /// The source and destination end keys are written out in full ("SourceEndType",
        /// "DestinationEndType") although the identifiers abbreviate them to SRC and DEST.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SRCENDTYPE = "SourceEndType";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_DESTENDTYPE = "DestinationEndType";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_LINE_TYPE = "LineType";
        /// <summary>
        /// The margin identifiers put the side first (TOP_MARGIN) while the keys put it last
        /// ("MarginTop"); the same side-last form holds for all four margins.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_TOP_MARGIN = "MarginTop";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_BOTTOM_MARGIN = "MarginBottom";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_LEFT_MARGIN = "MarginLeft";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_RIGHT_MARGIN = "MarginRight";
        /// <summary>
        /// Together with the margins above, these keys share the print-related wording of
        /// ROSE_PRINT_PROFILE and TVS_DIAGRAM_PRINT below; the key for orientation is the bare word
        /// "Orientation".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_PAPER_SIZE = "PaperSize";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_PRINT_ORIENTATION = "Orientation";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_PRINT_DIMENSION = "Dimension";
        /// <summary>
        /// The ROSE_ constants hold short profile names rather than setting keys;
        /// ROSE_SWENGPROCESS_PROFILE, the fifth of them, sits further down among the TVS_ group
        /// names.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string ROSE_APPEARANCE_PROFILE = "Appearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string ROSE_PRINT_PROFILE = "Print";
        [MarshalAs(UnmanagedType.LPStr)] public const string ROSE_USER_PREFERENCES_PROFILE = "ModelerUser";
        [MarshalAs(UnmanagedType.LPStr)] public const string ROSE_STEREOTYPEIMAGE_PROFILE = "StereotypeImage";
        /// <summary>
        /// TVS_ constants name groups of settings; most values end in "Appearance", but
        /// "DiagramPrint", "General", "ModelExplorer" and "UniformReferencesPolicy" do not.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_COMMON_VIEW_APPEARANCE = "CommonViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_VIEW_APPEARANCE = "ViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_UNNAMED_VIEW_APPEARANCE = "UnnamedViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_TEXT_VIEW_APPEARANCE = "TextViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_TEXTLESS_VIEW_APPEARANCE = "TextlessViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SWIMMING_POOL_VIEW_APPEARANCE = "SwimmingPoolViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SYNCHRO_STATE_VIEW_APPEARANCE = "SynchroStateViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_PSEUDOSTATE_VIEW_APPEARANCE = "PseudoStateViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_DIAGRAM_APPEARANCE = "DiagramAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_DIAGRAM_APPEARANCE_STATECHART = "DiagramAppearanceStatechart";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_DIAGRAM_VIEW_APPEARANCE = "DiagramViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_DIAGRAM_PRINT = "DiagramPrint";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CLASSIFIER_VIEW_APPEARANCE = "ClassifierViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SUBSYSTEM_VIEW_APPEARANCE = "SubSystemViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SIGNAL_RECEPTION_VIEW_APPEARANCE = "SignalReceptionViewAppearance";
        /// <summary>
        /// These four values begin with a lowercase "classifier", unlike the capitalised
        /// "ClassifierViewAppearance" above; a casing edit would change the key every caller
        /// passes.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CLASSIFIER_NODE_VIEW_APPEARANCE = "classifierNodeViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CLASSIFIER_COMPONENT_VIEW_APPEARANCE = "classifierComponentViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CLASSIFIER_COMPONENTINSTANCE_VIEW_APPEARANCE = "classifierComponentInstanceViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CLASSIFIER_NODE_INSTANCE_VIEW_APPEARANCE = "classifierNodeInstanceViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CLASS_SHAPE_APPEARANCE = "ClassShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CONNECTOR_VIEW_APPEARANCE = "ConnectorViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_GENERAL = "General";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_MODEL_EXPLORER = "ModelExplorer";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_GENERIC_SHAPE_APPEARANCE = "GenericShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_GENERALRELATIONSHIP_APPEARANCE = "GeneralRelationshipAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_MESSAGE_VIEW_APPEARANCE = "MessageViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CLASSIFIER_ENUMERATION_VIEW_APPEARANCE = "ClassifierEnumerationViewAppearance";
        /// <summary>
        /// This profile name is declared among the TVS_ groups; it is followed by
        /// TVS_UNIFORM_REFERENCES_POLICY and by the single setting key
        /// TV_UREF_LOCATION_AUTO_CREATE, whose value "RegisteredLocationAutoCreate" shares no
        /// wording with its identifier.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string ROSE_SWENGPROCESS_PROFILE = "SoftwareEngineeringProcess";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_UNIFORM_REFERENCES_POLICY = "UniformReferencesPolicy";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_UREF_LOCATION_AUTO_CREATE = "RegisteredLocationAutoCreate";
        /// <summary>
        /// This run of group names uses values ending in "NodeImageAppearance", one per node image,
        /// while the identifiers end in STEREOTYPEIMAGE_APPEARANCE.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CLOUD_STEREOTYPEIMAGE_APPEARANCE = "CloudNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_COMLINK_STEREOTYPEIMAGE_APPEARANCE = "ComLinkNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_DESKTOP_STEREOTYPEIMAGE_APPEARANCE = "DesktopNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_ETHERNET_STEREOTYPEIMAGE_APPEARANCE = "EthernetNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_FAX_STEREOTYPEIMAGE_APPEARANCE = "FaxNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_FDDI_STEREOTYPEIMAGE_APPEARANCE = "FDDINodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_HUB_STEREOTYPEIMAGE_APPEARANCE = "HubNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_LAPTOP_STEREOTYPEIMAGE_APPEARANCE = "LaptopNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_MACCLASSIC_STEREOTYPEIMAGE_APPEARANCE = "MacClassicNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_MACINTOSH_STEREOTYPEIMAGE_APPEARANCE = "MacintoshNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_MAINFRAME_STEREOTYPEIMAGE_APPEARANCE = "MainframeNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_MINICOMPUTER_STEREOTYPEIMAGE_APPEARANCE = "MiniComputerNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_MODEM_STEREOTYPEIMAGE_APPEARANCE = "ModemNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_PLOTTER_STEREOTYPEIMAGE_APPEARANCE = "PlotterNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_PRINTER_STEREOTYPEIMAGE_APPEARANCE = "PrinterNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_RADIOTOWER_STEREOTYPEIMAGE_APPEARANCE = "RadioTowerNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_ROUTER_STEREOTYPEIMAGE_APPEARANCE = "RouterNodeImageAppearance";
        /// <summary>
        /// The two satellite values start with a lowercase letter, unlike the rest of this run, and
        /// must keep that exact casing.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SATELLITE_STEREOTYPEIMAGE_APPEARANCE = "satelliteNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SATELLITEDISH_STEREOTYPEIMAGE_APPEARANCE = "satelliteDishNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SCANNER_STEREOTYPEIMAGE_APPEARANCE = "ScannerNodeImageAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_TOWER_STEREOTYPEIMAGE_APPEARANCE = "TowerNodeImageAppearance";
        /// <summary>
        /// From here the values end in "ShapeAppearance" instead of "NodeImageAppearance", although
        /// the identifiers keep the same STEREOTYPEIMAGE_APPEARANCE ending.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SQAURE_STEREOTYPEIMAGE_APPEARANCE = "SquareShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_THREEDRECT_STEREOTYPEIMAGE_APPEARANCE = "ThreeDRectShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_CIRCLE_STEREOTYPEIMAGE_APPEARANCE = "CircleShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_DIAMOND_STEREOTYPEIMAGE_APPEARANCE = "DiamondShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_ELLIPSE_STEREOTYPEIMAGE_APPEARANCE = "EllipseShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_HEXAGON_STEREOTYPEIMAGE_APPEARANCE = "HexagonShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_ISOTRIANGLE_STEREOTYPEIMAGE_APPEARANCE = "IsoTriangleShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_OCTAGON_STEREOTYPEIMAGE_APPEARANCE = "OctagonShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_PENTAGON_STEREOTYPEIMAGE_APPEARANCE = "PentagonShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_RECTANGLE_STEREOTYPEIMAGE_APPEARANCE = "RectangleShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_ROUNDEDRECT_STEREOTYPEIMAGE_APPEARANCE = "RoundedRectangleShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SHADOWEDRECT_STEREOTYPEIMAGE_APPEARANCE = "ShadowedRectangleShapeAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_RIGHTTRIANGLE_STEREOTYPEIMAGE_APPEARANCE = "RightTriangleShapeAppearance";
        /// <summary>
        /// These are single setting keys again; the image path keys differ from their identifiers,
        /// with TV_SHAPE_IMAGE_PATH stored as "ImagePath" and TV_EXPLORER_IMAGE_PATH as
        /// "ExplorerPath".
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHAPE_IMAGE = "ShapeImage";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_IMAGE = "ExplorerImage";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_IMAGE_INDEX = "ExplorerImageIndex";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_SHAPE_IMAGE_PATH = "ImagePath";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_EXPLORER_IMAGE_PATH = "ExplorerPath";
        [MarshalAs(UnmanagedType.LPStr)] public const string TV_MAINTAIN_IMAGE_ASPECT_RATIO = "MaintainImageAspectRatio";
        /// <summary>
        /// The last two group names sit apart from the earlier TVS_ appearance list but follow the
        /// same "Appearance" suffix.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_COMPOSITEVIEW_APPEARANCE = "CompositeViewAppearance";
        [MarshalAs(UnmanagedType.LPStr)] public const string TVS_SUBMACHINESTATEVIEW_APPEARANCE = "SubmachineStateViewAppearance";

        /// <summary>
        /// Plain int defaults, with no unit stated in this class; the names tie them to the
        /// TV_WORD_WRAP_WIDTH, TV_GRID_SIZE and TV_SHAPE_INDEX keys above.
        /// </summary>
        public const int TV_DEFAULT_WORD_WRAP_WIDTH = 6000;
        public const int TV_DEFAULT_GRID_SIZE = 250;
        public const int TV_DEFAULT_SHAPE_INDEX = 1;

        /// <summary>
        /// HINT_ codes are shorts numbered one apart from 512 through 537, which gives 26 codes;
        /// each is distinct, so a new code taken from this run must not repeat an existing number,
        /// and all values stay well inside the short range that ends at 32767.
        /// </summary>
        public const short HINT_SHOW_INTERFACE_AS_CLASS = 512;
        public const short HINT_SHOW_OPERATIONS = 513;
        public const short HINT_SHOW_ATTRIBUTES = 514;
        public const short HINT_STEREOTYPE_STYLE = 515;
        public const short HINT_VISIBILITY_STYLE = 516;
        public const short HINT_COMPARTMENT_STEREOTYPES = 517;
        public const short HINT_SHOW_OPERATION_SIGNATURES = 518;
        public const short HINT_DEFAULT_FONT = 519;
        public const short HINT_SHOW_PARENT_NAME = 520;
        public const short HINT_WORD_WRAP_WIDTH = 521;
        public const short HINT_AUTORESIZE = 522;
        public const short HINT_CONNECTOR_STEREOTYPE = 523;
        public const short HINT_SHOW_DEPLOYS = 524;
        public const short HINT_SHOW_SUPPORTS = 525;
        public const short HINT_SHOW_SIGNAL_RECEPTIONS = 526;
        public const short HINT_SHOW_SHAPES = 527;
        /// <summary>
        /// HINT_ELIDE is the one code in this run whose name keeps the ELIDE wording of
        /// TV_ELIDE_VIEW, whose key is "HideNestedShapes".
        /// </summary>
        public const short HINT_ELIDE = 528;
        public const short HINT_SHOW_SIGNAL_RECEPTION_SIGNATURES = 529;
        public const short HINT_SHOW_REALIZES = 530;
        public const short HINT_SHOW_ATTRIBUTELINK = 531;
        public const short HINT_SORT_ATTRIBUTES = 532;
        public const short HINT_SORT_OPERATIONS = 533;
        public const short HINT_VERTICAL_SWIMLANES = 534;
        public const short HINT_MESSAGE_SIGNATURE = 535;
        public const short HINT_SHOW_ENUMERATION_LITERALS = 536;
        /// <summary>
        /// 537 closes the consecutive run; the names of most codes in it match a TV_ identifier
        /// above, and this one pairs by wording with TV_HIDE_ACTION_VIEW.
        /// </summary>
        public const short HINT_HIDEACTION_COMPARTMENT = 537;

        /// <summary>
        /// No constant in this class uses 538 through 543, so this code at 544 stands apart from
        /// the run above; neither it nor HINT_VERTICAL_SYNCHRO has a TV_ key with matching wording
        /// here.
        /// </summary>
        public const short HINT_TEMPLATEPARAMETER_VIEW = 544;

        /// <summary>
        /// At 545 this is the highest hint code in the class, one above
        /// HINT_TEMPLATEPARAMETER_VIEW.
        /// </summary>
        public const short HINT_VERTICAL_SYNCHRO = 545;

    }
    #endregion

}
