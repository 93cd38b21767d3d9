/*
 * Declares the managed side of the RosePackage COM types: coclass interfaces, the event interfaces
 * their controls expose, and explicit-layout unions. Each coclass interface is marked ComImport
 * with a Guid and a CoClass attribute, so C# code can write new RoseApp() and get an instance of
 * the named *Class, typed as its default interface. Where a coclass interface also derives from an
 * *_Event interface, one reference serves for both calling methods and subscribing to events. The
 * unions overlay all their fields at offset zero, so each one is a single slot read through
 * differently typed views.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.InteropServices;

    // The coclass interfaces that each *Class names as its second base: each carries the Guid of the
    // coclass's default interface and points back at the coclass, as a type library import writes them.

    [ComImport, Guid("EF3CCB21-6B9B-11D3-99B5-0010A4F43DE1"), CoClass(typeof(AxViewCompanionClass))]
    public interface AxViewCompanion : IAxViewCompanion { }

    /// <summary>
    /// Casting a COM object to this interface queries for the Guid above, not for the coclass.
    /// Calls then go through the members inherited from IRoseApp, since this interface declares
    /// none of its own.
    /// </summary>
    [ComImport, Guid("27F15062-DCD1-11D2-8D39-00105A133BD7"), CoClass(typeof(RoseAppClass))]
    public interface RoseApp : IRoseApp { }

    /// <summary>
    /// The events half of this interface is _IRoseCollectionPropertyControlEvents_Event, which
    /// declares no members, so nothing can be subscribed through a RoseCollectionPropertyControl
    /// reference.
    /// </summary>
    [ComImport, Guid("B84BB309-C03C-43BF-B6E3-417D47F11424"), CoClass(typeof(RoseCollectionPropertyControlClass))]
    public interface RoseCollectionPropertyControl : IRoseCollectionPropertyControl, _IRoseCollectionPropertyControlEvents_Event { }

    [ComImport, Guid("300AEDA1-2020-4281-8D8D-627D05D6F53A"), CoClass(typeof(RoseDiagramRenderClass))]
    public interface RoseDiagramRender : IRoseDiagramRender { }

    [ComImport, Guid("5DA48DD2-0FE1-4AED-91E2-36DE411D7E8D"), CoClass(typeof(RoseDiagramUtilityClass))]
    public interface RoseDiagramUtility : IRoseDiagramUtility { }

    [ComImport, Guid("BFBC73F0-4E86-11D3-80B2-005004B20CEA"), CoClass(typeof(RoseDocumentationToolClass))]
    public interface RoseDocumentationTool : IRoseDocumentationTool { }

    [ComImport, Guid("DA258EE0-A6DD-4CD8-8264-D4F500443266"), CoClass(typeof(RoseFindQueryOutputToolClass))]
    public interface RoseFindQueryOutputTool : IRoseFindQueryOutputTool { }

    [ComImport, Guid("9EEA7C73-4F47-11D3-A299-0050047ACDE6"), CoClass(typeof(RoseGUIListenerClass))]
    public interface RoseGUIListener : IRoseGUIListener { }

    [ComImport, Guid("5EA46178-63E6-4E4B-9610-C399B4FACAC2"), CoClass(typeof(RoseGridControlClass))]
    public interface RoseGridControl : IRoseGridControl, _IRoseGridControlEvents_Event { }

    [ComImport, Guid("0279C272-DD9D-41DA-97EF-5A47E0EBA983"), CoClass(typeof(RoseModelElementSelectionControlClass))]
    public interface RoseModelElementSelectionControl : IRoseModelElementSelectionControl, _IRoseModelElementSelectionControlEvents_Event { }

    [ComImport, Guid("DAE3E4D5-FCB3-11D2-8D46-00105A133BD7"), CoClass(typeof(RoseModelFileClass))]
    public interface RoseModelFile : IRoseModelFile { }

    [ComImport, Guid("7713B931-FCCE-11D2-8D46-00105A133BD7"), CoClass(typeof(RoseModelFilesClass))]
    public interface RoseModelFiles : IRoseModelFiles { }

    /// <summary>
    /// One reference of this type both calls IRoseModelHandler members and adds or removes handlers
    /// for the four model-file events declared in IRoseModelHandlerEvents_Event.
    /// </summary>
    [ComImport, Guid("DAE3E4D2-FCB3-11D2-8D46-00105A133BD7"), CoClass(typeof(RoseModelHandlerClass))]
    public interface RoseModelHandler : IRoseModelHandler, IRoseModelHandlerEvents_Event { }

    [ComImport, Guid("ABF01494-3FC5-11D3-A295-0050047ACDE6"), CoClass(typeof(RoseModelProviderClass))]
    public interface RoseModelProvider : IRoseModelProvider { }

    [ComImport, Guid("8ADF1BDE-E406-4E12-B508-1ECF53DF4EC3"), CoClass(typeof(RosePrintManagerClass))]
    public interface RosePrintManager : IRosePrintManager { }

    [ComImport, Guid("D90B3FA2-84CE-4628-B072-B21891C7F29A"), CoClass(typeof(RosePropertyViewerToolClass))]
    public interface RosePropertyViewerTool : IRosePropertyViewerTool { }

    [ComImport, Guid("B004F1A2-12C8-11D3-8D55-00105A133BD7"), CoClass(typeof(RoseProviderClass))]
    public interface RoseProvider : IRoseProvider { }

    [ComImport, Guid("448D2541-12F9-11D3-8D55-00105A133BD7"), CoClass(typeof(RoseProviderHandlerClass))]
    public interface RoseProviderHandler : IRoseProviderHandler { }

    [ComImport, Guid("DFE16222-01AE-11D3-92BF-0050041C90A4"), CoClass(typeof(RoseRulesEvaluatorClass))]
    public interface RoseRulesEvaluator : IRoseRulesEvaluator { }

    [ComImport, Guid("B6862331-27B1-4EEA-932F-6C451DD8C654"), CoClass(typeof(RoseSWTToJIntegraConverterClass))]
    public interface RoseSWTToJIntegraConverter : IRoseSWTToJIntegraConverter { }

    [ComImport, Guid("D4A2DC55-FB10-4177-BBCC-D4A9FDD947E0"), CoClass(typeof(RoseSelectionContainerClass))]
    public interface RoseSelectionContainer : IRoseSelectionContainer { }

    [ComImport, Guid("19533B11-7AAA-4F0E-95DB-835F1C4A754F"), CoClass(typeof(RoseSelectionContainerExClass))]
    public interface RoseSelectionContainerEx : IRoseSelectionContainerEx { }

    [ComImport, Guid("DEA16042-CF2C-4D12-87ED-DD1EB465A3F0"), CoClass(typeof(RoseSelectionManagerClass))]
    public interface RoseSelectionManager : IRoseSelectionManager { }

    [ComImport, Guid("477278E2-1ACB-4E4D-B3AA-23E8157CDF00"), CoClass(typeof(RoseSelectionProviderClass))]
    public interface RoseSelectionProvider : IRoseSelectionProvider { }

    [ComImport, Guid("DAC99C8B-E2DD-456D-9068-16BAFCD85727"), CoClass(typeof(RoseSelectionSummaryClass))]
    public interface RoseSelectionSummary : IRoseSelectionSummary { }

    [ComImport, Guid("961BE380-FC19-11D2-92BA-0050041C90A4"), CoClass(typeof(RoseTaskItemClass))]
    public interface RoseTaskItem : IRoseTaskItem { }

    [ComImport, Guid("4E5FFD80-F9A9-11D2-92BA-0050041C90A4"), CoClass(typeof(RoseTaskItemsClass))]
    public interface RoseTaskItems : IRoseTaskItems { }

    [ComImport, Guid("85977672-C964-4A7C-B423-C3264519621C"), CoClass(typeof(RoseUtilityClass))]
    public interface RoseUtility : IRoseUtility { }

    /// <summary>
    /// Same Guid and same base interface as RoseApp; only the CoClass differs. So new
    /// RoseVsPkgApp() creates a RoseVsPkgAppClass, while casting an existing object to either
    /// interface asks for the same interface identity.
    /// </summary>
    [ComImport, Guid("27F15062-DCD1-11D2-8D39-00105A133BD7"), CoClass(typeof(RoseVsPkgAppClass))]
    public interface RoseVsPkgApp : IRoseApp { }

    /// <summary>
    /// Declares no members, so a reference of this type only identifies the object; the flags mark
    /// it as dual, reachable through both vtable and IDispatch.
    /// </summary>
    [ComImport, Guid("2AEF9949-A1A7-51DB-967B-7AD9B9E96B82")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRoseProviderHint
    {
    }

    /// <summary>
    /// Shares its Guid with IRoseProviderHint and, unlike the interfaces above, carries no CoClass
    /// attribute. It cannot be created with new; a reference comes only from casting an existing
    /// object.
    /// </summary>
    [ComImport, Guid("2AEF9949-A1A7-51DB-967B-7AD9B9E96B82")]
    public interface RoseProviderHint : IRoseProviderHint { }

    // The source interface of the collection property control; its Guid is the one its event
    // provider asks the connection point container for. It has no events.
    [ComImport, Guid("5E7A54CA-4F2A-4458-BC79-A1FDBCC14C38")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IRoseCollectionPropertyControlEvents
    {
    }

    // The event interfaces that the event providers implement, one add_/remove_ pair per event.
    public interface IRoseModelHandlerEvents_Event
    {
        /// <summary>
        /// Events are declared as plain add_/remove_ methods rather than as C# events, so callers
        /// invoke them by name and pass a delegate of the matching handler type.
        /// </summary>
        void add_OnUpdateModelFile(IRoseModelHandlerEvents_OnUpdateModelFileEventHandler d);
        void remove_OnUpdateModelFile(IRoseModelHandlerEvents_OnUpdateModelFileEventHandler d);
        void add_OnActivateModelFile(IRoseModelHandlerEvents_OnActivateModelFileEventHandler d);
        void remove_OnActivateModelFile(IRoseModelHandlerEvents_OnActivateModelFileEventHandler d);
        void add_OnBeforeModelFileDelete(IRoseModelHandlerEvents_OnBeforeModelFileDeleteEventHandler d);
        void remove_OnBeforeModelFileDelete(IRoseModelHandlerEvents_OnBeforeModelFileDeleteEventHandler d);
        void add_OnAfterModelFileAdd(IRoseModelHandlerEvents_OnAfterModelFileAddEventHandler d);
        void remove_OnAfterModelFileAdd(IRoseModelHandlerEvents_OnAfterModelFileAddEventHandler d);
    }

    public interface _IRoseCollectionPropertyControlEvents_Event
    {
    }

    public interface _IRoseGridControlEvents_Event
    {
        /// <summary>
        /// Both the grid control and the model element selection control have an OnSelectionChanged
        /// event, but their delegate types differ. A handler for one must be wrapped before it can
        /// be passed to the other.
        /// </summary>
        void add_OnSelectionChanged(_IRoseGridControlEvents_OnSelectionChangedEventHandler d);
        void remove_OnSelectionChanged(_IRoseGridControlEvents_OnSelectionChangedEventHandler d);
        void add_OnDisplayContextMenu(_IRoseGridControlEvents_OnDisplayContextMenuEventHandler d);
        void remove_OnDisplayContextMenu(_IRoseGridControlEvents_OnDisplayContextMenuEventHandler d);
    }

    public interface _IRoseModelElementSelectionControlEvents_Event
    {
        void add_OnCheckedElementSetChanged(_IRoseModelElementSelectionControlEvents_OnCheckedElementSetChangedEventHandler d);
        void remove_OnCheckedElementSetChanged(_IRoseModelElementSelectionControlEvents_OnCheckedElementSetChangedEventHandler d);
        void add_OnSelectionChanged(_IRoseModelElementSelectionControlEvents_OnSelectionChangedEventHandler d);
        void remove_OnSelectionChanged(_IRoseModelElementSelectionControlEvents_OnSelectionChangedEventHandler d);
    }

    // The unions that the remoting structs (_user*, _GDI_OBJECT, _STGMEDIUM_UNION) hold: an
    // in-process handle or a pointer to the remoted data, at the same offset.
    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0001
    {
        /// <summary>
        /// The struct is as wide as its widest field: 4 bytes in a 32-bit process and 8 in a 64-bit
        /// one, where dwValue overlaps only the low half of pwszName.
        /// </summary>
        [FieldOffset(0)] public int dwValue;
        [FieldOffset(0)] public IntPtr pwszName;
    }

    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0003
    {
        /// <summary>
        /// The long field makes this struct 8 bytes wide in any process, and Pack=4 caps its
        /// alignment at 4. Writing hInproc changes only the low four bytes. On a little-endian
        /// machine, storing hInproc64 = 0x100000002 and then reading hInproc gives 2.
        /// </summary>
        [FieldOffset(0)] public int hInproc;
        [FieldOffset(0)] public IntPtr hRemote;
        [FieldOffset(0)] public long hInproc64;
    }

    /// <summary>
    /// Same three overlapping views as __MIDL_IWinTypes_0003, and the same width and alignment
    /// rules.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0004
    {
        [FieldOffset(0)] public int hInproc;
        [FieldOffset(0)] public IntPtr hRemote;
        [FieldOffset(0)] public long hInproc64;
    }

    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0005
    {
        [FieldOffset(0)] public int hInproc;
        [FieldOffset(0)] public IntPtr hRemote;
        [FieldOffset(0)] public long hInproc64;
    }

    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0006
    {
        [FieldOffset(0)] public int hInproc;
        [FieldOffset(0)] public IntPtr hRemote;
        [FieldOffset(0)] public long hInproc64;
    }

    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0007
    {
        [FieldOffset(0)] public int hInproc;
        [FieldOffset(0)] public IntPtr hRemote;
        [FieldOffset(0)] public long hInproc64;
    }

    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0008
    {
        [FieldOffset(0)] public int hInproc;
        [FieldOffset(0)] public IntPtr hRemote;
        [FieldOffset(0)] public long hInproc64;
    }

    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IAdviseSink_0002
    {
        /// <summary>
        /// All three fields are pointer-sized at offset zero, so reading any of them returns the
        /// same bits as the last one written.
        /// </summary>
        [FieldOffset(0)] public IntPtr hBitmap;
        [FieldOffset(0)] public IntPtr hPalette;
        [FieldOffset(0)] public IntPtr hGeneric;
    }

    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IAdviseSink_0003
    {
        /// <summary>
        /// Seven pointer-sized views of one slot. The struct carries no tag saying which field
        /// holds the value, so that must be known from the code that fills it.
        /// </summary>
        [FieldOffset(0)] public IntPtr hMetaFilePict;
        [FieldOffset(0)] public IntPtr hHEnhMetaFile;
        [FieldOffset(0)] public IntPtr hGdiHandle;
        [FieldOffset(0)] public IntPtr hGlobal;
        [FieldOffset(0)] public IntPtr lpszFileName;
        [FieldOffset(0)] public IntPtr pstm;
        [FieldOffset(0)] public IntPtr pstg;
    }
}
