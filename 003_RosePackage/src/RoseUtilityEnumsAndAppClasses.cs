/*
 * Declares managed bindings through which .NET code calls COM objects. The interfaces and
 * ComImport classes have no managed bodies, so the runtime forwards each call to the COM object
 * and converts arguments as their MarshalAs attributes say, such as BStr strings and interface
 * pointers. IRoseUtility is bound by dispatch IDs. IRunningObjectTable is IUnknown-based and
 * called by slot in declared order, so its members must keep that order. No method sets
 * PreserveSig, so a failing HRESULT surfaces as a thrown exception. The enums and constant classes
 * name the integers these calls pass, such as the RoseActionKeyField selector that DecodeActionKey
 * takes.
 */
namespace RosePackage {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IRoseUtility 的包装类
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("85977672-C964-4A7C-B423-C3264519621C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IRoseUtility {
        
        /// <summary>
        /// OpenDiagram 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OpenDiagram([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram);
        
        /// <summary>
        /// PixelToHimetricX 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int PixelToHimetricX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDgrm, [System.Runtime.InteropServices.InAttribute()] int xIn);
        
        /// <summary>
        /// PixelToHimetricY 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int PixelToHimetricY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDgrm, [System.Runtime.InteropServices.InAttribute()] int yIn);
        
        /// <summary>
        /// HimetricToPixelX 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int HimetricToPixelX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDgrm, [System.Runtime.InteropServices.InAttribute()] int xIn);
        
        /// <summary>
        /// HimetricToPixelY 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int HimetricToPixelY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDgrm, [System.Runtime.InteropServices.InAttribute()] int yIn);
        
        /// <summary>
        /// ScrollIntoView 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void ScrollIntoView([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDgrm, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLView pView);
        
        /// <summary>
        /// FindType 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSLib.RMSElement FindType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrType, [System.Runtime.InteropServices.InAttribute()] bool IsSearchCaseSensitive);
        
        /// <summary>
        /// OpenUserPreferenceProfile 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UML70INTERFACELib.UMLProfile OpenUserPreferenceProfile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSSession session);
        
        /// <summary>
        /// RevertToDefaultPreferences 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UML70INTERFACELib.UMLProfile RevertToDefaultPreferences([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.UMLProfile profile);
        
        /// <summary>
        /// ProfileInstallLocation 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ProfileInstallLocation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSSession session);
        
        /// <summary>
        /// GetOpenModelsContainingProfile 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RMSLib.RMSElements GetOpenModelsContainingProfile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile_name);
        
        /// <summary>
        /// RevertToDefaultPreferenceTVS 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UML70INTERFACELib.IUMLTaggedValueSet RevertToDefaultPreferenceTVS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLTaggedValueSet tvs);
        
        /// <summary>
        /// EncodeActionKey 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int EncodeActionKey([System.Runtime.InteropServices.InAttribute()] short actionownerdefine, [System.Runtime.InteropServices.InAttribute()] bool mandatoryautosync, [System.Runtime.InteropServices.InAttribute()] bool autosync, [System.Runtime.InteropServices.InAttribute()] short minor, [System.Runtime.InteropServices.InAttribute()] short major, [System.Runtime.InteropServices.InAttribute()] short actionowner);
        
        /// <summary>
        /// DecodeActionKey 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int DecodeActionKey([System.Runtime.InteropServices.InAttribute()] RoseActionKeyField actionKeyField, [System.Runtime.InteropServices.InAttribute()] int lEncoded);
        
        /// <summary>
        /// InterModelMove 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void InterModelMove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSSelection sourceSelection, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement targetElement, [System.Runtime.InteropServices.InAttribute()] bool suppressRepairDialog);
        
        /// <summary>
        /// UpgradeProfiles 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void UpgradeProfiles([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSModel theModel, out bool refused);
        
        /// <summary>
        /// UpgradeUserProfile 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void UpgradeUserProfile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string profileName, [System.Runtime.InteropServices.InAttribute()] bool overwriteObsolete);
        
        /// <summary>
        /// GetUserProfilePath 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUserProfilePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string profileName);
    }
    
    /// <summary>
    /// IRunningObjectTable 的包装类
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00000010-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IRunningObjectTable {
        
        /// <summary>
        /// Register 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Register([System.Runtime.InteropServices.InAttribute()] uint grfFlags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, out uint pdwRegister);
        
        /// <summary>
        /// Revoke 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revoke([System.Runtime.InteropServices.InAttribute()] uint dwRegister);
        
        /// <summary>
        /// IsRunning 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsRunning([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName);
        
        /// <summary>
        /// GetObject 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppunkObject);
        
        /// <summary>
        /// NoteChangeTime 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NoteChangeTime([System.Runtime.InteropServices.InAttribute()] uint dwRegister, [System.Runtime.InteropServices.InAttribute()] ref RMSLib._FILETIME pfiletime);
        
        /// <summary>
        /// GetTimeOfLastChange 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTimeOfLastChange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, out RMSLib._FILETIME pfiletime);
        
        /// <summary>
        /// EnumRunning 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumRunning([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum MHNDLR_ASPECT {
        /// <summary>
        /// Values run from 0 to 4 in single steps, so each names one aspect at a time. Combining
        /// them with | collides: MHNDLR_UPDATE_LOADED | MHNDLR_UPDATE_UNLOADED gives 3, which is
        /// the value of MHNDLR_UPDATE_RESERVED1.
        /// </summary>
        MHNDLR_UPDATE_SCCSTATE = 0,
        MHNDLR_UPDATE_LOADED = 1,
        MHNDLR_UPDATE_UNLOADED = 2,
        /// <summary>
        /// The two reserved members hold 3 and 4. C# accepts duplicate enum values without error,
        /// so a new member given 3 or 4 would silently become an alias; it needs a value above 4 to
        /// stay distinct.
        /// </summary>
        MHNDLR_UPDATE_RESERVED1 = 3,
        MHNDLR_UPDATE_RESERVED2 = 4,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum MessageSignatureStyle {
        /// <summary>
        /// These values form a sequence, not flags. TV_MESSAGESIGNATURE_NAME |
        /// TV_MESSAGESIGNATURE_TYPE is 0 | 1 = 1, which is TYPE alone, so the combined style must
        /// be chosen as TV_MESSAGESIGNATURE_NAME_AND_TYPE (2).
        /// </summary>
        TV_MESSAGESIGNATURE_NAME = 0,
        TV_MESSAGESIGNATURE_TYPE = 1,
        TV_MESSAGESIGNATURE_NAME_AND_TYPE = 2,
        /// <summary>
        /// NONE is 3 rather than 0. Because default(MessageSignatureStyle) is 0, an unset value of
        /// this type means TV_MESSAGESIGNATURE_NAME, not NONE.
        /// </summary>
        TV_MESSAGESIGNATURE_NONE = 3,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum PB_METADATA_KIND {
        /// <summary>
        /// Each value is a separate bit (1, 2, 4, 8), so kinds can be combined with | and tested
        /// with &amp;. For example, PB_METADATA_PROPPAGE | PB_METADATA_READONLY is 5, and 5 &amp;
        /// PB_METADATA_HIDE is 0.
        /// </summary>
        PB_METADATA_PROPPAGE = 1,
        PB_METADATA_NAME = 2,
        PB_METADATA_READONLY = 4,
        /// <summary>
        /// No member has the value 0, so default(PB_METADATA_KIND) matches no name. The enum has no
        /// Flags attribute, so ToString on a combined value such as 5 prints "5" rather than the
        /// member names.
        /// </summary>
        PB_METADATA_HIDE = 8,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum PrintDimension {
        /// <summary>
        /// default(PrintDimension) is 0, so a field of this type that was never set reads as
        /// TV_DIMENSION_INCHES.
        /// </summary>
        TV_DIMENSION_INCHES = 0,
        TV_DIMENSION_MILLIMETERS = 1,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum PrintOrientation {
        /// <summary>
        /// default(PrintOrientation) is 0, so an unset value reads as TV_ORIENTATION_PORTAIT rather
        /// than LANDSCAPE.
        /// </summary>
        TV_ORIENTATION_PORTAIT = 0,
        TV_ORIENTATION_LANDSCAPE = 1,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum PrintPaperSize {
        /// <summary>
        /// Values run from 0 through 25 with no gaps, one per size, and default(PrintPaperSize) is
        /// TV_PAPERSIZE_LETTER. A cast such as (PrintPaperSize)26 compiles and is not rejected at
        /// run time, so Enum.IsDefined is needed to check values that arrive from outside.
        /// </summary>
        TV_PAPERSIZE_LETTER = 0,
        TV_PAPERSIZE_TABLOID = 1,
        TV_PAPERSIZE_LEDGER = 2,
        TV_PAPERSIZE_LEGAL = 3,
        TV_PAPERSIZE_STATEMENT = 4,
        TV_PAPERSIZE_EXECUTIVE = 5,
        TV_PAPERSIZE_A3 = 6,
        /// <summary>
        /// The A-series sizes are not ordered by value in paper size: A3 is 6, A4 is 7, A5 is 8 and
        /// A2 is 25. Comparing these values with &lt; or &gt; therefore says nothing about which
        /// sheet is larger.
        /// </summary>
        TV_PAPERSIZE_A4 = 7,
        TV_PAPERSIZE_A5 = 8,
        TV_PAPERSIZE_B4 = 9,
        TV_PAPERSIZE_B5 = 10,
        TV_PAPERSIZE_FOLIO = 11,
        TV_PAPERSIZE_QUARTO = 12,
        TV_PAPERSIZE_10X14 = 13,
        TV_PAPERSIZE_11X17 = 14,
        TV_PAPERSIZE_NOTE = 15,
        TV_PAPERSIZE_CSHEET = 16,
        TV_PAPERSIZE_DSHEET = 17,
        TV_PAPERSIZE_ESHEET = 18,
        TV_PAPERSIZE_FANFOLD_US = 19,
        TV_PAPERSIZE_FANFOLD_STD_GERMAN = 20,
        TV_PAPERSIZE_FANFOLD_LGL_GERMAN = 21,
        TV_PAPERSIZE_9X11 = 22,
        TV_PAPERSIZE_10X11 = 23,
        TV_PAPERSIZE_15X11 = 24,
        TV_PAPERSIZE_A2 = 25,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum ProviderTypeEnum {
        /// <summary>
        /// The three kinds are mutually exclusive. PROVIDER_TYPE_NONE (0) is also what
        /// default(ProviderTypeEnum) yields, and SHAPE | CONNECTOR gives 3, which names no member.
        /// </summary>
        PROVIDER_TYPE_NONE = 0,
        PROVIDER_TYPE_SHAPE = 1,
        PROVIDER_TYPE_CONNECTOR = 2,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum RDD_DROPEFFECT_ENUM {
        /// <summary>
        /// NONE is 0 and the other members are distinct bits (1, 2, 4, 16), so effects can be
        /// combined with | and tested with &amp;. For example, COPY | MOVE is 3, and 3 &amp;
        /// RDD_DROPEFFECT_LINK is 0.
        /// </summary>
        RDD_DROPEFFECT_NONE = 0,
        RDD_DROPEFFECT_COPY = 1,
        RDD_DROPEFFECT_MOVE = 2,
        RDD_DROPEFFECT_LINK = 4,
        /// <summary>
        /// BLOCK uses 16, so bit 8 is unassigned. A value of 8 passes a cast but matches no member.
        /// </summary>
        RDD_DROPEFFECT_BLOCK = 16,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum RDO_FORMAT {
        /// <summary>
        /// RDO_NONE (0) means no format, and the rest are single bits, so a set of formats is their
        /// OR. For example, RDO_ELEMENTS | RDO_XMLCLIP is 17, and 17 &amp; RDO_HDROP is 0.
        /// </summary>
        RDO_NONE = 0,
        RDO_ELEMENTS = 1,
        /// <summary>
        /// This member carries the RDD prefix while its neighbours use RDO, so code must refer to
        /// it as RDD_VIEWS. Its value 2 still fits the bit sequence.
        /// </summary>
        RDD_VIEWS = 2,
        RDO_CLSID = 4,
        RDO_HDROP = 8,
        RDO_XMLCLIP = 16,
        RDO_XMLLINK = 32,
        /// <summary>
        /// RDO_USER1 is 256, which leaves bits 64 and 128 unused. The OR of RDO_ELEMENTS through
        /// RDO_XMLLINK is 63, so this value never overlaps any combination of those formats.
        /// </summary>
        RDO_USER1 = 256,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum REXPL_ASPECT {
        /// <summary>
        /// Values run from 0 to 12 in order, one aspect per value, so ORing them collides.
        /// REXPL_UPDATE_ICON | REXPL_UPDATE_STATE_ICON is 3, which is REXPL_UPDATE_IMAGELIST.
        /// </summary>
        REXPL_UPDATE_TEXT = 0,
        REXPL_UPDATE_ICON = 1,
        REXPL_UPDATE_STATE_ICON = 2,
        REXPL_UPDATE_IMAGELIST = 3,
        REXPL_UPDATE_EXPANDABLE = 4,
        REXPL_UPDATE_DIRTIED = 5,
        REXPL_UPDATE_SAVED = 6,
        REXPL_UPDATE_FLUSH_CACHE = 7,
        REXPL_UPDATE_REFRESH = 8,
        REXPL_UPDATE_REPOPULATE = 9,
        REXPL_UPDATE_POSITION = 10,
        /// <summary>
        /// RESERVED1 and RESERVED2 hold 11 and 12. A new aspect needs a value from 13 upward,
        /// because C# would otherwise accept it silently as a duplicate.
        /// </summary>
        REXPL_UPDATE_RESERVED1 = 11,
        REXPL_UPDATE_RESERVED2 = 12,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum REXPL_HWIN {
        /// <summary>
        /// Only some values are single bits. 7 has bits 1, 2 and 4 set, and 13 has bits 1, 4 and 8,
        /// so (v &amp; REXPL_HWIN_SELECT_NODE) != 0 is true for SELECT_NODE, ADD_SELECT_NODE and
        /// EDIT_LABEL alike. Compare with == to tell these members apart. EXPAND_NODE is 0, so an
        /// &amp; test against it is always 0.
        /// </summary>
        REXPL_HWIN_EXPAND_NODE = 0,
        REXPL_HWIN_COLLAPSE_NODE = 1,
        REXPL_HWIN_EXPAND_RECURSE = 2,
        REXPL_HWIN_SELECT_NODE = 4,
        REXPL_HWIN_ADD_SELECT_NODE = 7,
        REXPL_HWIN_EDIT_LABEL = 13,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum REXPL_STATE_FLAGS {
        /// <summary>
        /// The values are single bits 1, 2, 4 and 16, with 8 unused, so a node state can hold
        /// several at once. For example, REXPL_STATE_EXPANDED | REXPL_STATE_SELECTED is 18. There
        /// is no 0 member, so default(REXPL_STATE_FLAGS) matches none.
        /// </summary>
        REXPL_STATE_NEVEREXPANDED = 1,
        REXPL_STATE_EXPANDED = 2,
        REXPL_STATE_EXPANDABLE = 4,
        REXPL_STATE_SELECTED = 16,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum REXPL_SUBNODES_FLAGS {
        /// <summary>
        /// The values are bits 1, 2, 16, 32 and 64, so they combine by OR. For example, IMMEDIATE |
        /// VISIBLE is 17. Bits 4 and 8 belong to no member, so a value containing them matches no
        /// name.
        /// </summary>
        REXPL_SUBNODES_IMMEDIATE = 1,
        REXPL_SUBNODES_RECURSIVE = 2,
        REXPL_SUBNODES_VISIBLE = 16,
        REXPL_SUBNODES_EXISTING = 32,
        REXPL_SUBNODES_ALL = 64,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum RFSFLAGS {
        /// <summary>
        /// These are eight single bits from 1 to 128, so any combination fits in one byte. A loaded
        /// model root is RFSF_Loaded | RFSF_IsModelRoot = 132, and 132 &amp; RFSF_Loading is 0.
        /// Nothing in the type keeps pairs such as Closed and Closing from both being set.
        /// </summary>
        RFSF_Closed = 1,
        RFSF_Closing = 2,
        RFSF_Loaded = 4,
        RFSF_Loading = 8,
        RFSF_IsNew = 16,
        RFSF_IsInSync = 32,
        RFSF_IsOldFormat = 64,
        RFSF_IsModelRoot = 128,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum RICP_ICONFLAG {
        /// <summary>
        /// RICP_IF_None is 0 and each other member is one bit from 1 to 64, so flags combine by OR.
        /// For example, RICP_IF_IconIndex | RICP_IF_Metafile is 18.
        /// </summary>
        RICP_IF_None = 0,
        RICP_IF_IconHandle = 1,
        RICP_IF_IconIndex = 2,
        /// <summary>
        /// IconIndexOrHandle (4) and IconHandleOrIndex (8) are separate bits, so each must be
        /// tested by its own value. A check for one does not detect the other.
        /// </summary>
        RICP_IF_IconIndexOrHandle = 4,
        RICP_IF_IconHandleOrIndex = 8,
        RICP_IF_Metafile = 16,
        RICP_IF_NoDynamic = 32,
        RICP_IF_Unknown = 64,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum RICP_ICONTYPE {
        /// <summary>
        /// Values run from 0 to 6 in order: one icon type per value, not flags. BaseIcon |
        /// DefaultIcon gives 3, which is StateIcon.
        /// </summary>
        RICP_IT_None = 0,
        RICP_IT_DefaultIcon = 1,
        RICP_IT_BaseIcon = 2,
        RICP_IT_StateIcon = 3,
        RICP_IT_OverlayIcon = 4,
        /// <summary>
        /// Reserved1 and Reserved2 occupy 5 and 6, so a new icon type needs a value of 7 or more to
        /// stay distinct.
        /// </summary>
        RICP_IT_Reserved1 = 5,
        RICP_IT_Reserved2 = 6,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum RepairReferences {
        /// <summary>
        /// default(RepairReferences) is 0, so an unset value selects TV_REPAIRREFERENCES_AUTO
        /// rather than PROMPT.
        /// </summary>
        TV_REPAIRREFERENCES_AUTO = 0,
        TV_REPAIRREFERENCES_MANUAL = 1,
        TV_REPAIRREFERENCES_PROMPT = 2,
    }
    
    /// <summary>
    /// 枚举类型定义
    /// </summary>
    public enum RoseActionKeyField {
        /// <summary>
        /// This value is passed as DecodeActionKey's first argument, beside the encoded int. The
        /// six member names match the names of EncodeActionKey's six parameters.
        /// </summary>
        ROSE_ACTIONOWNERDEFINE = 0,
        ROSE_AUTOSYNC = 1,
        ROSE_MAJORCATEGORY = 2,
        ROSE_MINORCATEGORY = 3,
        ROSE_ACTIONOWNER = 4,
        /// <summary>
        /// Member values do not follow EncodeActionKey's parameter order. ROSE_MANDATORY_AUTOSYNC
        /// is 5 although mandatoryautosync is the second parameter, and ROSE_MAJORCATEGORY is 2
        /// while major is fifth, so a member's value cannot be used as a parameter index.
        /// </summary>
        ROSE_MANDATORY_AUTOSYNC = 5,
    }
    
    /// <summary>
    /// RoseApp 协同类
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("27F15063-DCD1-11D2-8D39-00105A133BD7")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class RoseAppClass : IRoseApp, RoseApp {
        /// <summary>
        /// The property is declared extern with no body; because the class is ComImport, the
        /// runtime routes the getter to the COM object. The result is typed object, so callers must
        /// cast it before use.
        /// </summary>
        public virtual extern object ModelHandler { get; }
        /// <summary>
        /// This getter is also routed to the COM object. Its value is typed RoseRulesEvaluator, so
        /// unlike ModelHandler it needs no cast.
        /// </summary>
        public virtual extern RoseRulesEvaluator RulesEvaluator { get; }
        
        /// <summary>
        /// ReportErrorInfo 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern void ReportErrorInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int hrError);
    }
    
    /// <summary>
    /// 常量定义
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7B910768-5422-4F36-A30A-B64C3F253376")]
    public abstract class RoseApp_Constants {
        /// <summary>
        /// Each GUID string here is a const, so the compiler copies its text into every caller, and
        /// changing it means rebuilding those callers. The braces are part of the value, and new
        /// Guid(string) accepts that braced form.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public const string ROSE_RMSCLIENT_NAME_GUIDSTR = "{45636301-DA15-430c-9420-1C7FB1106E61}";
        /// <summary>
        /// This is also a const int that is copied into callers at compile time. Comparing against
        /// the name instead of the literal -999 keeps every use in step with this definition.
        /// </summary>
        public const int ROSE_UNDOINTERVAL_IGNORE = -999;
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public const string ROSE_PACKAGE_GUIDSTR = "{64426513-A521-48B0-B403-523EEA9AB1CF}";
        /// <summary>
        /// This constant holds the same GUID as the GuidAttribute on RoseAppClass, wrapped in
        /// braces. Both must change together, because the attribute sets the class ID the runtime
        /// uses when it creates a RoseAppClass.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public const string ROSE_APP_GUIDSTR = "{27F15063-DCD1-11D2-8D39-00105A133BD7}";
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public const string ROSE_COMMAND_GROUP_GUIDSTR = "{536A88A0-C8F7-11D1-87B9-00A0C91E2A46}";
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public const string ROSE_COMMAND_ID_GUIDSTR = "{49BD3404-B620-11D2-8D25-00105A133BD7}";
    }
    
    /// <summary>
    /// 扩展标识常量定义
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A080BE4D-00D3-4D92-9B53-98EFD22F0212")]
    public abstract class RoseApp_ExtensionIdentityConstants {
        /// <summary>
        /// These are thirty-two short constants running from 0 through 31 with no gaps, each a
        /// distinct identity. short is also the type of EncodeActionKey's actionownerdefine and
        /// actionowner parameters.
        /// </summary>
        public const short ROSE_EXT_VOID = 0;
        public const short ROSE_EXT_JAVA_ENTERPRISE_EJB = 1;
        public const short ROSE_EXT_JAVA_ENTERPRISE_WEB = 2;
        public const short ROSE_EXT_JAVA_STANDARD_LANGUAGE = 3;
        public const short ROSE_EXT_ARCHIVER = 4;
        public const short ROSE_EXT_ANSI_CPP_LANGUAGE = 5;
        public const short ROSE_EXT_VS_NET_VCPP_LANGUAGE = 6;
        public const short ROSE_EXT_VS_NET_CSHARP_LANGUAGE = 7;
        public const short ROSE_EXT_VS_NET_VB_LANGUAGE = 8;
        public const short ROSE_EXT_DATA_MODELING = 9;
        public const short ROSE_EXT_PATTERNS = 10;
        public const short ROSE_EXT_GASKET = 11;
        public const short ROSE_EXT_GUI_SERVICES = 12;
        public const short ROSE_EXT_VS_NET_WEB = 13;
        public const short ROSE_EXT_MODEL_INTEGRATOR = 14;
        public const short ROSE_EXT_WEB_PUBLISHER = 15;
        public const short ROSE_EXT_REQUIREMENTS_MANAGEMENT = 16;
        public const short ROSE_EXT_TEST_AUTOMATION = 17;
        public const short ROSE_EXT_AUTO_SYNC = 18;
        public const short ROSE_EXT_OTHER = 19;
        public const short ROSE_EXT_EVENT_BROKER = 20;
        public const short ROSE_EXT_BUSINESS_PROCESS_ENGINEERING = 21;
        public const short ROSE_EXT_CODE_TEMPLATES = 22;
        /// <summary>
        /// Values 23 to 31 are held by reserved names. A duplicate value compiles without error, so
        /// any new identity should take a value not already listed here.
        /// </summary>
        public const short ROSE_EXT_RESERVED02 = 23;
        public const short ROSE_EXT_RESERVED03 = 24;
        public const short ROSE_EXT_RESERVED04 = 25;
        public const short ROSE_EXT_RESERVED05 = 26;
        public const short ROSE_EXT_RESERVED06 = 27;
        public const short ROSE_EXT_RESERVED07 = 28;
        public const short ROSE_EXT_RESERVED08 = 29;
        public const short ROSE_EXT_RESERVED09 = 30;
        public const short ROSE_EXT_RESERVED10 = 31;
    }
    
    /// <summary>
    /// RoseCollectionPropertyControl 协同类
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("RosePackage._IRoseCollectionPropertyControlEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("D21B479F-6D8B-42C7-8143-D9994B69B9BA")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class RoseCollectionPropertyControlClass : IRoseCollectionPropertyControl, RoseCollectionPropertyControl, _IRoseCollectionPropertyControlEvents_Event {
        
        /// <summary>
        /// Populate 方法的包装类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Populate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.RMSElement pElement, [System.Runtime.InteropServices.InAttribute()] UML70INTERFACELib.UMLLanguageBaseSlotKind nCollectionSlot, [System.Runtime.InteropServices.InAttribute()] CollectionElementKind enKind);
    }
}
