/*
 * Declares managed views of COM interfaces for engines, adaptors, commands, change sets, code
 * identifiers and a general collection, so .NET code can call the underlying COM objects directly.
 * Each interface is bound by its Guid to a COM interface ID, and a COM object takes one of these
 * shapes when it is cast or returned from another member here. For example, IEngines hands out
 * IEngine objects, whose Synchronize takes an ISyncPair and returns an rteSyncStatus. The keyed
 * collections share one pattern: Add with a GUID string, Remove by that string, Item by a VARIANT
 * index, Count, and an enumerator wrapped for foreach. Nothing is stored on the managed side, and
 * each call is forwarded to the COM object.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    
    /// <summary>
    /// None of these interfaces sets InterfaceType, so the runtime treats each as dual and assigns
    /// vtable slots in declaration order. Reordering, inserting or removing a member here shifts
    /// every later early-bound call onto the wrong COM method. The DispId values only steer
    /// late-bound IDispatch calls.
    /// </summary>
    [Guid("DE178743-4532-433D-B384-70331F8C9CD0")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IAdaptors : IEnumerable
    {
        #region Method IAdaptors::Add
        
        /// <summary>
        /// The adaptor goes across as an interface pointer and its key as a BSTR. Remove, at DispId
        /// 3, takes the same kind of string.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] IAdaptor Adaptor, [In] [MarshalAs(UnmanagedType.BStr)] string GUIDString);
        #endregion
        
        #region Property IAdaptors::Count
        
        [DispId(2)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }
        #endregion
        
        #region Method IAdaptors::Item
        
        /// <summary>
        /// DispId 0 is the COM default-member id, so late-bound callers reach Item without naming
        /// it. The index travels as a VARIANT, so any key type the COM side accepts passes through
        /// unconverted.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdaptor Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        #endregion
        
        #region Method IAdaptors::GetEnumerator
        
        /// <summary>
        /// It is redeclared with new so that foreach on an IAdaptors calls this COM method rather
        /// than the inherited IEnumerable one. DispId -4 is the standard enumeration id, and the
        /// custom marshaler wraps the returned IEnumVARIANT as a .NET IEnumerator. ICollection,
        /// ICommands and IEngines repeat this pattern.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new IEnumerator GetEnumerator();
        #endregion
        
        #region Method IAdaptors::Remove
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.BStr)] string GUIDString);
        #endregion
        
        #region Property IAdaptors::Events
        
        /// <summary>
        /// Events comes back as a raw IDispatch typed as object, so callers must cast it to a
        /// concrete interface or bind late.
        /// </summary>
        [DispId(4)]
        object Events
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }
        #endregion
        
        #region Property IAdaptors::Adaptor
        
        /// <summary>
        /// IndexerName renames the accessor to Adaptor, so C# code writes adaptors[obj, modifiers]
        /// while COM sees a property named Adaptor at DispId 11. The object is marshaled through
        /// IDispatch, and an omitted Modifiers is sent as 0. The matching indexer on IEngines
        /// requires both arguments.
        /// </summary>
        [IndexerName("Adaptor")]
        [DispId(11)]
        IAdaptor this[[In] [MarshalAs(UnmanagedType.IDispatch)] object Object, [In] [Optional()] int Modifiers]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
        }
        #endregion
    }
    
    /// <summary>
    /// Model objects and Items batches can be flagged with PartOfModelUndoInterval, while
    /// AddCodeObject takes no flag. The two undo methods are separate calls with no arguments, so
    /// the split between model and code entries lives on the COM side.
    /// </summary>
    [Guid("58E2F983-5191-47C2-B147-FC6B5E718C92")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IChangeSet
    {
        #region Method IChangeSet::Reset
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        #endregion
        
        #region Method IChangeSet::IsEmpty
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEmpty();
        #endregion
        
        #region Property IChangeSet::Items
        
        [DispId(3)]
        Items Items
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
        }
        #endregion
        
        #region Method IChangeSet::AddItems
        
        /// <summary>
        /// When C# omits the optional bool, it passes default(bool), so the COM side receives false
        /// for PartOfModelUndoInterval.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddItems([In] [MarshalAs(UnmanagedType.Interface)] Items Items, [In] [Optional()] bool PartOfModelUndoInterval);
        #endregion
        
        #region Method IChangeSet::AddModelObject
        
        /// <summary>
        /// Both model and code objects are marshaled through IDispatch, so the parameter is typed
        /// only as object, and no compile-time check limits what is passed.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddModelObject([In] [MarshalAs(UnmanagedType.IDispatch)] object ModelObject, [In] [Optional()] bool PartOfModelUndoInterval);
        #endregion
        
        #region Method IChangeSet::AddCodeObject
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCodeObject([In] [MarshalAs(UnmanagedType.IDispatch)] object CodeObject);
        #endregion
        
        #region Method IChangeSet::Remove
        
        /// <summary>
        /// Remove takes a single object through IDispatch, the same marshaling AddModelObject and
        /// AddCodeObject use.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.IDispatch)] object GivenObject);
        #endregion
        
        #region Method IChangeSet::UndoModelItems
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UndoModelItems();
        #endregion
        
        #region Method IChangeSet::UndoCodeItem
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UndoCodeItem();
        #endregion
    }
    
    /// <summary>
    /// DTECodeGUID is a property indexed by an EnvDTE.CodeElement, which C# cannot declare outside
    /// an indexer. It therefore appears as the get_ and set_ methods that share DispId 2. These two
    /// must stay adjacent and in this order, because they occupy consecutive slots.
    /// </summary>
    [Guid("F0B46C81-A7E7-11D3-8D4C-0004AC25BF23")]
    [TypeLibType(((short)(4288)))]
    [ComImport()]
    public interface ICodeElementUtilities
    {
        #region Property ICodeElementUtilities::DTECodeGUID
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DTECodeGUID([In] [MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DTECodeGUID([In] [MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement, [In] [Out()] [MarshalAs(UnmanagedType.BStr)] string LHS);
        #endregion
        
        #region Method ICodeElementUtilities::DTERemoveCodeGUID
        
        /// <summary>
        /// Each removal method takes only the code element and returns nothing, so the caller gets
        /// no result to check.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DTERemoveCodeGUID([In] [MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement);
        #endregion
        
        #region Method ICodeElementUtilities::DTERemoveComment
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DTERemoveComment([In] [MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement);
        #endregion
    }
    
    /// <summary>
    /// Stop and Resume take no arguments and return nothing, so a caller gets no result telling
    /// whether listening actually changed.
    /// </summary>
    [Guid("079EA31B-7ACF-4DFB-8647-FDC9D09426BF")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface ICodeEventListener
    {
        #region Method ICodeEventListener::Stop
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        #endregion
        
        #region Method ICodeEventListener::Resume
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resume();
        #endregion
    }
    
    [Guid("B4A43A91-975C-11D3-8D4C-0004AC25BF23")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface ICodeGUID
    {
        #region Property ICodeGUID::String
        
        /// <summary>
        /// The getter and setter share DispId 1 but occupy two vtable slots, getter first. Both
        /// marshal the value as a BSTR.
        /// </summary>
        [DispId(1)]
        string String
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }
        #endregion
        
        #region Method ICodeGUID::IsEqual
        
        /// <summary>
        /// The comparison takes another ICodeGUID as an interface pointer, not a string. Comparing
        /// against text means wrapping it in an ICodeGUID first, or comparing the String values.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICodeGUID pOther);
        #endregion
        
        #region Method ICodeGUID::Renew
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Renew();
        #endregion
    }
    
    /// <summary>
    /// This shares its simple name with System.Collections.ICollection, imported above. Inside
    /// namespace RTE this declaration wins, because namespace members are searched before using
    /// directives. Code that imports both namespaces must qualify the name.
    /// </summary>
    [Guid("A297978A-6364-4F37-ACC6-8CEC23E2D164")]
    [TypeLibType(((short)(4160)))]
    [DefaultMember("Item")]
    [ComImport()]
    public interface ICollection : IEnumerable
    {
        #region Method ICollection::Add
        
        /// <summary>
        /// Every argument is a ref VARIANT marked In. C# may therefore pass them without ref, as
        /// allowed for COM calls, and omitted optional ones go across as Type.Missing.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Struct)] ref object Item, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Key, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Before, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object After);
        #endregion
        
        #region Method ICollection::Item
        
        /// <summary>
        /// DefaultMember("Item") together with DispId 0 makes Item the member that reflection-based
        /// and late-bound callers invoke when no member name is given.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        #endregion
        
        #region Method ICollection::GetEnumerator
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new IEnumerator GetEnumerator();
        #endregion
        
        #region Method ICollection::Remove
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        #endregion
    }
    
    [Guid("4D6952D7-8541-11D3-A996-00A0C97930A2")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface ICommand
    {
        #region Method ICommand::Exec
        
        /// <summary>
        /// Both arguments are In and Out refs, so the COM side can hand changed Modifiers and
        /// Context values back through the caller's variables.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exec([In] [Out()] [Optional()] ref int Modifiers, [In] [Out()] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Context);
        #endregion
        
        #region Property ICommand::GUID
        
        /// <summary>
        /// GUID and GUIState are read-only, and only their getters occupy slots.
        /// </summary>
        [DispId(5)]
        string GUID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }
        #endregion
        
        #region Property ICommand::GUIState
        
        [DispId(7)]
        rteCommandState GUIState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
        }
        #endregion
    }
    
    /// <summary>
    /// Count comes first here at DispId 1, while IAdaptors and IEngines put Add first, so the slot
    /// layouts differ. Add takes only the command with no key string, but Remove still takes a GUID
    /// string.
    /// </summary>
    [Guid("4D6952DB-8541-11D3-A996-00A0C97930A2")]
    [TypeLibType(((short)(4160)))]
    [DefaultMember("Item")]
    [ComImport()]
    public interface ICommands : IEnumerable
    {
        #region Property ICommands::Count
        
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
        #endregion
        
        #region Method ICommands::Add
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] ICommand Command);
        #endregion
        
        #region Method ICommands::Remove
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.BStr)] string GUIDString);
        #endregion
        
        #region Method ICommands::Item
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICommand Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        #endregion
        
        #region Method ICommands::GetEnumerator
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new IEnumerator GetEnumerator();
        #endregion
    }
    
    [Guid("1D97DF7F-0013-4D16-B408-198B19C48BCF")]
    [TypeLibType(((short)(4176)))]
    [ComImport()]
    public interface IContextMenu
    {
        #region Method IContextMenu::RaiseContextMenuOpening
        
        /// <summary>
        /// The menu is identified only by the BSTR passed in, and the method returns nothing.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        void RaiseContextMenuOpening([In] [MarshalAs(UnmanagedType.BStr)] string contextMenu);
        #endregion
    }
    
    /// <summary>
    /// EngineName and EngineGUID are read-only BSTR properties. Events, like the collection-level
    /// Events, comes back as an untyped IDispatch.
    /// </summary>
    [Guid("03998738-AD5B-4E23-8A09-847B9B062F34")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IEngine
    {
        #region Property IEngine::Events
        
        [DispId(1)]
        object Events
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
        #endregion
        
        #region Property IEngine::EngineName
        
        [DispId(2)]
        string EngineName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }
        #endregion
        
        #region Property IEngine::EngineGUID
        
        [DispId(3)]
        string EngineGUID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
        }
        #endregion
        
        #region Method IEngine::Synchronize
        
        /// <summary>
        /// Modifiers is a plain required int here, and the result comes back as an rteSyncStatus
        /// value rather than through an out parameter.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        rteSyncStatus Synchronize([In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] int Modifiers);
        #endregion
    }
    
    /// <summary>
    /// IEngines mirrors IAdaptors member for member in slot order and DispIds. It differs only in
    /// element type and in the indexer's parameters.
    /// </summary>
    [Guid("386C44B5-9A5F-460C-B11E-AE439EDC2E71")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IEngines : IEnumerable
    {
        #region Method IEngines::Add
        
        /// <summary>
        /// The engine is marshaled as an interface pointer and keyed by a BSTR. Remove, at DispId
        /// 3, takes the same kind of key.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] IEngine Engine, [In] [MarshalAs(UnmanagedType.BStr)] string GUIDString);
        #endregion
        
        #region Property IEngines::Count
        
        [DispId(2)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }
        #endregion
        
        #region Method IEngines::Item
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEngine Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        #endregion
        
        #region Method IEngines::GetEnumerator
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new IEnumerator GetEnumerator();
        #endregion
        
        #region Method IEngines::Remove
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.BStr)] string GUIDString);
        #endregion
        
        #region Property IEngines::Events
        
        [DispId(4)]
        object Events
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }
        #endregion
        
        #region Property IEngines::Engine
        
        /// <summary>
        /// The indexer takes the same ISyncPair and Modifiers pair as IEngine.Synchronize, so a
        /// caller can look up an engine and pass it identical arguments. Neither argument here is
        /// optional.
        /// </summary>
        [IndexerName("Engine")]
        [DispId(11)]
        IEngine this[[In] [MarshalAs(UnmanagedType.Interface)] ISyncPair SyncPair, [In] int Modifiers]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
        }
        #endregion
    }
}
