/*
 * Declares COM-imported classes whose members are all extern with InternalCall, so the runtime
 * sends each call to the underlying COM object and no method body runs in managed code. Four of
 * the five classes pair a Raise method per event with add_/remove_ accessors, each taking one
 * handler delegate, for the matching event interface. Their by-ref arguments, marked [In, Out],
 * are marshaled back after the call, so values a handler changes reach the caller.
 * CodeElementUtilitiesClass exposes an indexed property and two removal operations, each keyed by
 * an EnvDTE.CodeElement. CommandGUIDs holds braced GUID strings as constants, and nothing in the
 * file keeps instance state.
 */
namespace RTE
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID the runtime uses to create or bind this class, and FCanCreate marks
    /// the coclass as creatable in the type library. ComSourceInterfaces takes a null-delimited
    /// list of source interface names, here with a single entry.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("60D1C1FC-DC76-4BE0-BF53-0E51631DCDAB"), ComSourceInterfaces("RTE.__AccessorEvents\x0\0")]
    public class AccessorEventsClass : _AccessorEvents, AccessorEvents, __AccessorEvents_Event
    {
        /// <summary>
        /// The Item goes in only, while Name and Overridden travel both ways, so a replacement name
        /// and the flag set by the COM side are visible once the call returns. Name crosses as a
        /// BSTR. The DispIds run consecutively from 0x60050000 across the ten Raise methods and
        /// must match the type library, because late-bound IDispatch callers find each method by
        /// that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        public virtual extern void RaiseGettingName([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out] ref bool Overridden);
        /// <summary>
        /// Follows the same in/out pattern as RaiseGettingName, with Image as the string a handler
        /// may replace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        public virtual extern void RaiseGettingRawImage([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Image, [In, Out] ref bool Overridden);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        public virtual extern void RaiseGettingSignature([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Signature, [In, Out] ref bool Overridden);
        /// <summary>
        /// Kind is a string here, not an enum, so any value a handler writes back passes through
        /// unchecked by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)]
        public virtual extern void RaiseGettingKind([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Kind, [In, Out] ref bool Overridden);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050004)]
        public virtual extern void RaiseGettingCodeGUID([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string CodeGUID, [In, Out] ref bool Overridden);
        /// <summary>
        /// Unlike the Getting methods, CodeGUID goes in by value and only Overridden comes back. A
        /// handler can therefore signal that it took over the write, but it cannot change the value
        /// the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050005)]
        public virtual extern void RaisePuttingCodeGUID([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, MarshalAs(UnmanagedType.BStr)] string CodeGUID, [In, Out] ref bool Overridden);
        /// <summary>
        /// Properties is a Scripting.Dictionary passed as an interface pointer, so entries a
        /// handler adds or changes land in the same dictionary object the caller holds. Modifiers,
        /// SyncStatus and Overridden all return by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050006)]
        public virtual extern void RaiseReadingProperties([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        /// <summary>
        /// Extends the reading signature with ChangedProperties, an RTECollection passed by
        /// interface. Both object arguments are in-only pointers, so the references cannot be
        /// swapped, though their contents can change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050007)]
        public virtual extern void RaiseWritingProperties([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In, MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus, [In, Out] ref bool Overridden);
        /// <summary>
        /// Neither past-tense method has an Overridden parameter. A handler here can still adjust
        /// Modifiers and SyncStatus but has no way to report that it took over.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050008)]
        public virtual extern void RaiseReadProperties([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050009)]
        public virtual extern void RaiseWroteProperties([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary Properties, [In, MarshalAs(UnmanagedType.Interface)] RTECollection ChangedProperties, [In, Out] ref int Modifiers, [In, Out] ref rteSyncStatus SyncStatus);
            /// <summary>
            /// There is one add_/remove_ pair for each of the ten Raise methods, listed in reverse
            /// order. These accessors carry no DispId, since they implement __AccessorEvents_Event
            /// rather than a dispatch interface.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_WroteProperties(__AccessorEvents_WrotePropertiesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_WroteProperties(__AccessorEvents_WrotePropertiesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ReadProperties(__AccessorEvents_ReadPropertiesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ReadProperties(__AccessorEvents_ReadPropertiesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_WritingProperties(__AccessorEvents_WritingPropertiesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_WritingProperties(__AccessorEvents_WritingPropertiesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ReadingProperties(__AccessorEvents_ReadingPropertiesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ReadingProperties(__AccessorEvents_ReadingPropertiesEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_PuttingCodeGUID(__AccessorEvents_PuttingCodeGUIDEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_PuttingCodeGUID(__AccessorEvents_PuttingCodeGUIDEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingCodeGUID(__AccessorEvents_GettingCodeGUIDEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingCodeGUID(__AccessorEvents_GettingCodeGUIDEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingKind(__AccessorEvents_GettingKindEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingKind(__AccessorEvents_GettingKindEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingSignature(__AccessorEvents_GettingSignatureEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingSignature(__AccessorEvents_GettingSignatureEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingRawImage(__AccessorEvents_GettingRawImageEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingRawImage(__AccessorEvents_GettingRawImageEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingName(__AccessorEvents_GettingNameEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingName(__AccessorEvents_GettingNameEventHandler d);
    }

    /// <summary>
    /// Has the same arrangement as AccessorEventsClass but no TypeLibType attribute. It declares
    /// three events, and each Raise method passes a by-ref result object that a handler can
    /// replace.
    /// </summary>
    [ComImport, Guid("B0DF17B7-DDB0-4733-9C88-3822266F61EA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("RTE.__AdaptorEvents\x0\0")]
    public class AdaptorEventsClass : _AdaptorEvents, AdaptorEvents, __AdaptorEvents_Event
    {
        /// <summary>
        /// Object is marshaled as IDispatch and goes in only. Adaptor is an in/out interface
        /// pointer, so after the call the caller may hold a different IAdaptor than it passed,
        /// along with updated Modifiers and Overridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        public virtual extern void RaiseGettingAdaptor([In, MarshalAs(UnmanagedType.IDispatch)] object Object, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IAdaptor Adaptor, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        /// <summary>
        /// Path is an in/out ItemPath pointer, so a handler can substitute its own path object for
        /// the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        public virtual extern void RaiseGettingPath([In, MarshalAs(UnmanagedType.Interface)] Item Item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ItemPath Path, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
        /// <summary>
        /// OtherItem is in-only, and FoundItem is the slot a handler fills. The caller reads
        /// FoundItem after the call together with Overridden and Modifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        public virtual extern void RaiseFinding([In, MarshalAs(UnmanagedType.Interface)] Item OtherItem, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Item FoundItem, [In, Out] ref int Modifiers, [In, Out] ref bool Overridden);
            /// <summary>
            /// One accessor pair per Raise method, each taking its event-specific delegate type.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Finding(__AdaptorEvents_FindingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Finding(__AdaptorEvents_FindingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingPath(__AdaptorEvents_GettingPathEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingPath(__AdaptorEvents_GettingPathEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GettingAdaptor(__AdaptorEvents_GettingAdaptorEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GettingAdaptor(__AdaptorEvents_GettingAdaptorEventHandler d);
    }

    /// <summary>
    /// FAppObject lets clients of the type library call the members without qualification, and
    /// FPreDeclId gives the type a predeclared instance; FCanCreate still allows explicit creation.
    /// The class implements no event interface.
    /// </summary>
    [ComImport, Guid("C512A835-E06D-4443-A2CB-120FA7EA6B60"), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ClassInterface(ClassInterfaceType.None)]
    public class CodeElementUtilitiesClass : ICodeElementUtilities, CodeElementUtilities
    {
        /// <summary>
        /// The getter and setter share DispId 2 and are marked SpecialName, which makes them the
        /// two halves of one indexed property whose index is the code element. The getter returns
        /// its string as a BSTR.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DTECodeGUID([In, MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement);
        /// <summary>
        /// The index argument pCodeElement comes first, as in the getter, and LHS is the value
        /// being assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2), SpecialName]
        public virtual extern void set_DTECodeGUID([In, MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement, [In, Out, MarshalAs(UnmanagedType.BStr)] string LHS);
        /// <summary>
        /// DispIds 3 and 4 follow the property. Both methods take only the code element and return
        /// nothing, so a failure HRESULT surfaces as an exception from the call.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DTERemoveCodeGUID([In, MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void DTERemoveComment([In, MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement);
    }

    /// <summary>
    /// Only Executing carries data, a command GUID string passed by reference; Stopped and Executed
    /// take no arguments.
    /// </summary>
    [ComImport, Guid("5BFB2D06-0E0C-44CA-839A-10F187811DB5"), ComSourceInterfaces("RTE.__CommandEvents\x0\0"), ClassInterface(ClassInterfaceType.None)]
    public class CommandEventsClass : _CommandEvents, CommandEvents, __CommandEvents_Event
    {
        /// <summary>
        /// CommandGUID is in/out, so a handler may rewrite the identifier the caller sees after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        public virtual extern void RaiseExecuting([In, Out, MarshalAs(UnmanagedType.BStr)] ref string CommandGUID);
        /// <summary>
        /// With no arguments, a handler learns only that the call happened and can return nothing
        /// to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        public virtual extern void RaiseStopped();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        public virtual extern void RaiseExecuted();
            /// <summary>
            /// Three accessor pairs, one per Raise method, in reverse order.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Executed(__CommandEvents_ExecutedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Executed(__CommandEvents_ExecutedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Stopped(__CommandEvents_StoppedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Stopped(__CommandEvents_StoppedEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Executing(__CommandEvents_ExecutingEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Executing(__CommandEvents_ExecutingEventHandler d);
    }

    /// <summary>
    /// The class is abstract and holds only constants, so it is never instantiated and members are
    /// reached as CommandGUIDs.name. Being const, each value is compiled into every caller, so
    /// changing one here requires rebuilding the callers.
    /// </summary>
    public abstract class CommandGUIDs
    {
        /// <summary>
        /// The hex case varies between entries, with some groups in upper case and some in lower.
        /// Comparing these with Guid parsing or a case-insensitive comparison avoids misses that
        /// ordinal string equality would give.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandsynchronizeGUID = "{545C2B40-CD64-4570-9C3D-FFB39750DA2B}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandupdatecodeGUID = "{C03F2B05-32E6-4ae0-AEB2-CDC6DF3C077A}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandupdatemodelGUID = "{62B8FD91-AA35-4cda-A42F-2C2D0B0451AC}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandloadtimesyncGUID = "{58616B81-7CA9-43d6-82F6-A0BE12C5A98F}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandbrowsecodeGUID = "{075F207C-C603-4b1a-B436-A8802E4619AF}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandbrowsemodelGUID = "{A6DB76E7-75F2-4704-B7A5-D4A0C6896B7C}";

        /// <summary>
        /// The three morphto entries sit outside both language groups that follow.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandmorphtoattributeGUID = "{8AC901CA-6FEC-4fc4-A54C-BEB84B1DA9DA}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandmorphtoassociationGUID = "{DF569FC9-7F18-4095-A9CF-1AA1BDD004BB}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandmorphtopropertyGUID = "{A4057BB4-E358-4917-B4AD-FD81419B81EE}";

        /// <summary>
        /// The C# group has eight entries and the VB group nine; only VB has an implement entry,
        /// and its struct entry comes last rather than second.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandcsharpnamespaceGUID = "{50B1AC1B-4FBA-4820-A587-610A66C9F8D5}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandcsharpstructGUID = "{B6C9CD46-89B8-404e-AF88-2933927EC18E}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandcsharpclassGUID = "{D7E8A252-35C8-46a7-838B-7118559AF024}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandcsharpinterfaceGUID = "{8D21AEFF-52DE-4f57-81F9-3B32AF27FD5E}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandcsharpenumGUID = "{D2381CC1-03C0-4af9-BB30-353D84AC8BF9}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandcsharppropertyGUID = "{FE7CD139-0704-4fa5-8FDA-A51BAA6D5D08}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandcsharpdelegateGUID = "{54A823C0-61AA-4277-B099-979A571D251D}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandcsharpeventGUID = "{E45CD8AE-7E80-48ac-87E2-D6C876842D51}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbnamespaceGUID = "{996DEE83-F7E7-44e9-A309-4C7FF32015EE}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbclassGUID = "{EBD0AC1F-4CD3-465f-8A6A-BFFF5C402424}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbinterfaceGUID = "{CFE56FA2-6D22-48ba-9566-AE9D7E10F19A}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbenumGUID = "{80B67511-0D9D-4c77-8AA7-374E848A9887}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbpropertyGUID = "{FC99882B-8825-44f9-8FDE-A953CD21F2C6}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbdelegateGUID = "{B843830D-8895-4f18-95E7-21CF05BA88BB}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbeventGUID = "{991560EE-563D-4245-9206-C34159022B3C}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbimplementGUID = "{585F54AE-9DEF-4076-894C-313F60BEEBC6}";

        [MarshalAs(UnmanagedType.LPStr)]
        public const string rte_commandvbstructGUID = "{895900DE-77E6-4fe1-9628-A514D6EAEEA4}";
    }

    /// <summary>
    /// This class also implements IContextMenu, so RaiseContextMenuOpening can be reached two ways:
    /// through the public class method and through the explicit interface implementation.
    /// </summary>
    [ComImport, Guid("20445E24-8A00-4B0D-9EDE-CE1FE7B34BAC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("RTE.__ContextMenuEvents\x0\0")]
    public class ContextMenuEventsClass : _ContextMenuEvents, ContextMenuEvents, __ContextMenuEvents_Event, IContextMenu
    {
        /// <summary>
        /// The DispId here starts at 0x60050001, not 0x60050000 as in the other event classes. It
        /// has to stay this way, since IDispatch binding uses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        public virtual extern void RaiseContextMenuOpening([In, MarshalAs(UnmanagedType.BStr)] string contextMenu);
        /// <summary>
        /// This explicit implementation is callable only through an IContextMenu reference, and
        /// FHidden marks it as not to be shown to users of the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IContextMenu.RaiseContextMenuOpening([In, MarshalAs(UnmanagedType.BStr)] string contextMenu);
            /// <summary>
            /// This is the only event on this class.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ContextMenuOpening(__ContextMenuEvents_ContextMenuOpeningEventHandler d);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ContextMenuOpening(__ContextMenuEvents_ContextMenuOpeningEventHandler d);
    }
}
