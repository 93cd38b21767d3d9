/*
 * Declares managed views of COM interfaces for a modeling host: providers that create model
 * elements and notation views, parse and print text, or describe property metadata, plus tools for
 * printing, property viewing, rule evaluation and provider registration. Each interface is
 * ComImport with a fixed Guid, so the runtime finds the native interface by that identifier and
 * calls it through a runtime callable wrapper; none has a managed body. IRoseProvider holds the
 * single ProvidesFor method. The four interfaces deriving from it repeat that method in their own
 * member lists, because a COM vtable layout comes from the interface's own declaration order and
 * not from its managed base. IRoseProviderHandler takes a string provider id and works with
 * providers typed as RoseProvider.
 */
namespace RosePackage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 combines the dual and dispatchable flags. Callers may therefore bind
    /// through the vtable in declaration order or late-bind by DispId, and both must keep matching
    /// the native definition.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("ABF01494-3FC5-11D3-A295-0050047ACDE6")]
    public interface IRoseModelProvider : IRoseProvider
    {
        /// <summary>
        /// ProvidesFor comes first here, so it takes the first slot after the IDispatch methods, as
        /// in IRoseProvider. Its DispId 0x66 is the same in every provider interface, so a
        /// late-bound call reaches it on any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void ProvidesFor([In, MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
        /// <summary>
        /// The new element comes back through the out parameter rather than a return value. The Out
        /// attribute tells the marshaler to copy the callee's interface pointer back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void CreateModel([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement context, [Out, MarshalAs(UnmanagedType.Interface)] out RMSLib.RMSElement ModelElement);
        /// <summary>
        /// Same pattern as CreateModel, but the new element is built from two endpoint elements
        /// instead of one context.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateRelModel([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement startElement, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement endElement, [Out, MarshalAs(UnmanagedType.Interface)] out RMSLib.RMSElement ModelElement);
        /// <summary>
        /// slotOrdinal and eventOrdinal stay short because the native signature fixes their width.
        /// pView is the connector view and oldValue the previous view passed alongside it.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetRelModelProvider([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.IUMLRelationship pModel, [In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.UMLConnectorView pView, [In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.IUMLView oldValue, [In] short slotOrdinal, [In] short eventOrdinal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void CreateCrossModel([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement context, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement crossModelContext, [Out, MarshalAs(UnmanagedType.Interface)] out RMSLib.RMSElement ModelElement);
    }

    /// <summary>
    /// Unlike IRoseModelProvider, Name and Priority are declared before ProvidesFor, so ProvidesFor
    /// sits in the third slot here. Moving any member would shift every later vtable slot and call
    /// the wrong native method.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("A6B24378-DA2F-4CD5-827B-18C58981BB96")]
    public interface IRoseNotationProvider : IRoseProvider
    {
        /// <summary>
        /// Name and Priority carry the same DispIds in IRoseNotationProvider, IRoseParser and
        /// IRosePropertyMetadataProvider, so late-bound callers read them the same way. The
        /// getter's BSTR is converted to a managed string.
        /// </summary>
        [DispId(-2147418112)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(-2147418112)] get; }
        [DispId(100)]
        int Priority { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] get; }
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
        void ProvidesFor([In, MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
        /// <summary>
        /// X and Y are integer coordinates inside parentView. The created view comes back through
        /// ppView typed as a positional view.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateNotation([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram parentView, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement modelRef, [In] int X, [In] int Y, [Out, MarshalAs(UnmanagedType.Interface)] out UML70INTERFACELib.IUMLPositionalGeneralView ppView);
        /// <summary>
        /// bendPoints is marshaled as a bare IUnknown, so any COM object can be passed; its
        /// expected interface is not fixed by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void CreateRelNotation([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.IUMLView startView, [In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.IUMLView endView, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement modelRef, [In, MarshalAs(UnmanagedType.IUnknown)] object bendPoints, [Out, MarshalAs(UnmanagedType.Interface)] out UML70INTERFACELib.UMLConnectorView ppView);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetNotationProvider([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.IUMLModelElement pModel, [In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.IUMLView pView, [In] short slotOrdinal, [In] short eventOrdinal);
        /// <summary>
        /// The bool result has no MarshalAs, so COM interop marshals it as the default
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool HandlesNotation([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.IUMLModelElement pModelElement);
        /// <summary>
        /// Both sizes come back through out parameters; no value is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void GetDefaultSize(out int width, out int height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void CreateCrossNotation([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram parentView, [In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.IUMLView crossParentView, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement modelRef, [In] int X, [In] int Y, [Out, MarshalAs(UnmanagedType.Interface)] out UML70INTERFACELib.IUMLPositionalGeneralView ppView);
        /// <summary>
        /// The provider returns a count in pNumHints and a single BSTR in pHints.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void GetListCompartmentFactoryHints([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement modelRef, out short pNumHints, [MarshalAs(UnmanagedType.BStr)] out string pHints);
    }

    /// <summary>
    /// TypeLibType 0x1000 marks this interface dispatchable but not dual. Unlike the other
    /// interfaces here, its methods carry no DispIds.
    /// </summary>
    [TypeLibType((short) 0x1000), ComImport, Guid("C3FE8C0E-258A-11D3-A28A-0050047ACDE6")]
    public interface IRoseParser : IRoseProvider
    {
        [DispId(-2147418112)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(100)]
        int Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProvidesFor([In, MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
        /// <summary>
        /// Parse and Print take the same element and uint style. Parse sends text in and reports a
        /// character count through numChars; Print returns text through pText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Parse([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement element, [In] uint style, [In, MarshalAs(UnmanagedType.BStr)] string text, out int numChars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Print([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement element, [In] uint style, [MarshalAs(UnmanagedType.BStr)] out string pText);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, so the result may be a boxed
        /// value or a COM object. pListener and pHandler are untyped IUnknown pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AddFilters([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement element, [MarshalAs(UnmanagedType.IUnknown), In] object pListener, [MarshalAs(UnmanagedType.IUnknown), In] object pHandler, [In] uint style);
    }

    /// <summary>
    /// IRosePrintManager does not derive from IRoseProvider and has no ProvidesFor. Print takes a
    /// collection of diagrams, while PrintDiagram takes one.
    /// </summary>
    [TypeLibType((short) 0x1040), ComImport, Guid("8ADF1BDE-E406-4E12-B508-1ECF53DF4EC3")]
    public interface IRosePrintManager
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Print([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pDiagrams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void PrintDiagram([In, MarshalAs(UnmanagedType.Interface)] UML70INTERFACELib.UMLDiagram pDiagram);
    }

    [TypeLibType((short) 0x1040), ComImport, Guid("EC40F04A-46B7-4343-9574-AAA5CD21258E")]
    public interface IRosePropertyMetadataProvider : IRoseProvider
    {
        [DispId(-2147418112)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(-2147418112)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(100)]
        int Priority { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void ProvidesFor([In, MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
        /// <summary>
        /// Count and GetMetadata form an indexed pair. For each Index, GetMetadata returns an
        /// element kind, a DispId, a PB_METADATA_KIND and the metadata itself as a VARIANT.
        /// </summary>
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// ComAliasName keeps the type-library name of the enum; the value is marshaled as the
        /// managed enum PB_METADATA_KIND.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetMetadata([In] int Index, out int pElemKind, out int pDispId, [ComAliasName("RosePackage.PB_METADATA_KIND")] out PB_METADATA_KIND pMetadataKind, [MarshalAs(UnmanagedType.Struct)] out object pMetadata);
    }

    /// <summary>
    /// DispIds run from 100 to 0x6e in declaration order, so vtable order and DispId numbering line
    /// up. Inserting a member anywhere but the end would shift the vtable slots of every member
    /// after it.
    /// </summary>
    [TypeLibType((short) 0x1040), ComImport, Guid("D90B3FA2-84CE-4628-B072-B21891C7F29A")]
    public interface IRosePropertyViewerTool
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void Show();
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        void Hide();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void IsVisible();
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// The element is passed as an untyped object marshaled as IUnknown rather than as an
        /// RMSElement interface.
        /// </summary>
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)]
        void InsertOneRow([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnknown_IRMSElement, [In] int iEnumOutputType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        void SetSearchString([In, MarshalAs(UnmanagedType.BStr)] string bsSearchString);
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateToolWindow();
        /// <summary>
        /// ConfirmReplacment has no MarshalAs, so it travels as the default COM boolean,
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
        void Replace([In, MarshalAs(UnmanagedType.BStr)] string bsReplaceString, bool ConfirmReplacment);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6e)]
        void SetElements([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements);
    }

    /// <summary>
    /// The base provider interface has one method, ProvidesFor with DispId 0x66, which takes a
    /// RoseProviderHint. Derived interfaces restate it instead of inheriting its slot.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("B004F1A2-12C8-11D3-8D55-00105A133BD7")]
    public interface IRoseProvider
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void ProvidesFor([In, MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
    }

    [TypeLibType((short) 0x1040), Guid("448D2541-12F9-11D3-8D55-00105A133BD7"), ComImport]
    public interface IRoseProviderHandler
    {
        /// <summary>
        /// GetProviderGuidStr and RegisterProviderByGuidStr take the same string providerId and the
        /// same RoseProvider type. Only the lookup also takes a hint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RoseProvider GetProviderGuidStr([In, MarshalAs(UnmanagedType.BStr)] string providerId, [In, MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterProviderByGuidStr([In, MarshalAs(UnmanagedType.BStr)] string providerId, [In, MarshalAs(UnmanagedType.Interface)] RoseProvider pProvider);
    }

    /// <summary>
    /// The four Evaluate methods differ in scope: a model, one element, an RMSSelection, or an
    /// untyped selection container. Each returns RMSRuleActivationRecords through ppRules, which
    /// Report and ReportLiveErrors accept back. DispIds skip 1 and 11 through 14, and late-bound
    /// callers depend on these exact numbers.
    /// </summary>
    [TypeLibType((short) 0x1040), ComImport, Guid("DFE16222-01AE-11D3-92BF-0050041C90A4")]
    public interface IRoseRulesEvaluator
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void EvaluateModel([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSModel pModel, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSClient pClient, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSSession pSession, [Out, MarshalAs(UnmanagedType.Interface)] out RMSLib.RMSRuleActivationRecords ppRules);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void EvaluateElement([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pElement, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSClient pClient, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSSession pSession, [Out, MarshalAs(UnmanagedType.Interface)] out RMSLib.RMSRuleActivationRecords ppRules);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void EvaluateRMSSelection([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSSelection pSelection, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSClient pClient, [MarshalAs(UnmanagedType.Interface), In] RMSLib.RMSSession pSession, [MarshalAs(UnmanagedType.Interface), Out] out RMSLib.RMSRuleActivationRecords ppRules);
        /// <summary>
        /// The selection container is an untyped IUnknown, unlike EvaluateRMSSelection, which takes
        /// a typed RMSSelection.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void EvaluateSelection([In, MarshalAs(UnmanagedType.IUnknown)] object pSelectionContainer, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSClient pClient, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSSession pSession, [Out, MarshalAs(UnmanagedType.Interface)] out RMSLib.RMSRuleActivationRecords ppRules);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Report([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSRuleActivationRecords pRules);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void ReportLiveErrors([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSRuleActivationRecords pRules);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllItemsFromTaskList();
        /// <summary>
        /// The model is identified by its GUID passed as a BSTR string, not by an RMSModel
        /// reference.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveModelItemsFromTaskList([In, MarshalAs(UnmanagedType.BStr)] string bstrModelGUID);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void AddItemToTaskList([In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pElement);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshTaskList();
        /// <summary>
        /// pRuleResults is passed by ref with In and Out. The caller's object goes in, and the
        /// callee may hand back a different object, so callers must read the variable after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void GetRulesRecords([In, MarshalAs(UnmanagedType.Interface)] RMSLib.RMSRuleActivationRecords pRuleInput, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RMSLib.RMSRuleActivationRecords pRuleResults);
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("B6862331-27B1-4EEA-932F-6C451DD8C654")]
    public interface IRoseSWTToJIntegraConverter
    {
        /// <summary>
        /// Takes an integer address and returns an object marshaled as IUnknown, which the runtime
        /// wraps for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object AddressToIUnknown([In] int nSWTAddress);
    }
}
