/*
 * Declares the managed side of a COM component's interfaces for rule exclusion, rule profiles,
 * rule and profile collections, element selection with listener callbacks, and semantics
 * definitions. Each interface is ComImport with a fixed Guid, so the runtime reaches a wrapped
 * native object by querying for that interface identifier, and every method body runs in the
 * native object. The collection interfaces follow one pattern: a default Item accessor plus an
 * enumerator that foreach can use. Selection listeners are registered through AddListener or
 * AddListenerEx and removed with the cookie those calls return.
 */
namespace RMSLib {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// For a ComImport dual interface, the order of method declarations fixes the vtable slots.
    /// Inserting, removing or reordering members shifts every later slot, so early-bound calls
    /// would reach the wrong native method. The DispId values serve late-bound IDispatch callers,
    /// and FNonExtensible marks that dispatch member set as fixed.
    /// </summary>
    [ComImport]
    [Guid("9A7FB1AD-810F-4A7D-A7F6-328376E396CB")]
    [DefaultMember("EvaluationMode")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRMSRuleFilter {
        
        /// <summary>
        /// Rule ordinals cross as 16-bit signed values and must fit the short range. ComAliasName
        /// only records the type-library alias and does not change marshaling. PreserveSig is not
        /// set, so a failing HRESULT from the native call surfaces as a managed exception.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExcludeRule([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);
        
        /// <summary>
        /// Rules and subrules each have three exclusion forms: with no element, for one element,
        /// and for an element collection. The element forms pass the wrapper's interface pointer to
        /// the native object.
        /// </summary>
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExcludeRuleForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);
        
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExcludeRuleForElements([In, MarshalAs(UnmanagedType.Interface)] RMSElements pElements, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);
        
        /// <summary>
        /// The parent rule ordinal comes first and the subrule ordinal second. Both are short, so
        /// swapping them still compiles; callers must keep the order.
        /// </summary>
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExcludeSubrule([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleOrdinal);
        
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExcludeSubruleForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleOrdinal);

        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExcludeSubruleForElements([In, MarshalAs(UnmanagedType.Interface)] RMSElements pElements, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleOrdinal);

        /// <summary>
        /// The bool result uses default COM interop marshaling, which maps it to VARIANT_BOOL. A
        /// native failure raises an exception rather than returning false.
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsRuleExcludedForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal);
        
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsSubruleExcludedForElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleOrdinal, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleOrdinal);
    }
    
    [ComImport]
    [Guid("1813C093-E38E-4EA9-A1FE-DF46CA380D50")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSRuleProfile : IRMSLanguageItem {
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);
        
        /// <summary>
        /// Names and descriptions are marshaled as BSTRs. For these [In] arguments the marshaler
        /// allocates the BSTR for the duration of the call and frees it afterward.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetLocalName([In, MarshalAs(UnmanagedType.BStr)] string theLocalName);
        
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetName([In, MarshalAs(UnmanagedType.BStr)] string theName);
        
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetDescription([In, MarshalAs(UnmanagedType.BStr)] string theDescription);

        /// <summary>
        /// The result is typed as RMSElementRuleProfile, not as the profile type declaring this
        /// method, so callers receive a wrapper of that type.
        /// </summary>
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElementRuleProfile Copy();
    }
    
    [ComImport]
    [Guid("F25D2649-C553-4425-B9C6-E34CE2821A41")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSRuleProfiles : IEnumerable {
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE. Together with DefaultMember("Item"), this makes Item the
        /// default member for late-bound callers. The index is a short, so only positions that fit
        /// in 16 signed bits can be requested.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSRuleProfile Item([In] short Index);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT as a
        /// managed IEnumerator so foreach can walk the collection, and `new` hides
        /// IEnumerable.GetEnumerator so this COM slot is the one called. The marshaler is named by
        /// a full assembly identity that must be loadable at run time.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [ComImport]
    [Guid("866FC174-5119-4AFA-B493-2FC303E0E543")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRMSRules : IEnumerable {
        
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSRule Item([In] short Index);

        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Selection state is held by the native object, because the methods have no managed bodies.
    /// Elements and collections are passed as interface pointers, and a null reference arrives as a
    /// null pointer.
    /// </summary>
    [ComImport]
    [Guid("F422BB03-681C-4760-9DFD-E2028BC93E05")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRMSSelection {
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SelectElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SelectElements([In, MarshalAs(UnmanagedType.Interface)] RMSElements pElements);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeselectElement([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ClearSelection();

        /// <summary>
        /// checkContainers is passed through as a VARIANT_BOOL alongside the element pointer. The
        /// result comes back as a VARIANT_BOOL as well.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsElementSelected([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In] bool checkContainers);
        
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements GetSelectionElements();
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement GetSelectedElementFor([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DestroySelectedElements();
        
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetElementHints([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, MarshalAs(UnmanagedType.BStr)] string hint);
        
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetElementHints([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement);
        
        /// <summary>
        /// The managed listener is exposed to the native side through a COM-callable wrapper.
        /// RemoveListener takes only the returned int, so callers must keep the cookie to
        /// unregister through this interface.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSSelectionListenerCookie")]
        int AddListener([In, MarshalAs(UnmanagedType.Interface)] IRMSSelectionListener pListener);

        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveListener([In, ComAliasName("RMSLib.RMSSelectionListenerCookie")] int cookie);

        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeselectContainedElements();

        /// <summary>
        /// Options is passed through as a 32-bit int. The returned cookie has the same alias as
        /// AddListener's, so RemoveListener handles both registration paths.
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasName("RMSLib.RMSSelectionListenerCookie")]
        int AddListenerEx([In, MarshalAs(UnmanagedType.Interface)] IRMSSelectionListenerEx pListener, [In] int Options);
    }
    
    /// <summary>
    /// Managed code implements this interface to receive callbacks, and the runtime hands the
    /// implementation to native code through a COM-callable wrapper. Declaration order still fixes
    /// the slot layout the native caller expects.
    /// </summary>
    [ComImport]
    [Guid("0729CF0E-5800-4935-9AB9-C6DEE99DD436")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSSelectionListenerEx {
        
        /// <summary>
        /// The @ prefix lets the C# keyword event serve as the parameter name. The info object
        /// arrives as an interface pointer alongside the event value.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEvent([In] RMSSelectionListenerEvent @event, [In, MarshalAs(UnmanagedType.Interface)] RMSSelectionListenerInfo info);
    }
    
    [ComImport]
    [Guid("A814649C-F113-4D29-9004-5A20AF420428")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSSelectionListenerInfo {

        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement GetElement();
        
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement GetParent();
        
        /// <summary>
        /// SetParent takes the parent element and a 16-bit base-slot ordinal together, while
        /// GetParent returns only the element.
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetParent([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In, ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short Slot);
        
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement GetMatch();
        
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetMatch([In, MarshalAs(UnmanagedType.Interface)] RMSElement pElement);
        
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElement GetReferencer();
    }
    
    [ComImport]
    [Guid("60A60CBC-6C30-4C0C-86EB-2F8A51945B53")]
    [DefaultMember("LocalName")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSSemanticsDefinition : IRMSLanguageItem {
        
        /// <summary>
        /// This uses the same four-part out-short version layout as the profile interface, under
        /// its own interface slot.
        /// </summary>
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")] out short pNanoVersion);

        /// <summary>
        /// The rule id is passed as a BSTR string rather than a System.Guid, so the caller picks
        /// its text form. If the native side returns a null pointer, the result arrives as null.
        /// </summary>
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSRule FindSemanticsRuleByGuidStr([In, MarshalAs(UnmanagedType.BStr)] string theRuleId);

        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSRule FindSemanticsRuleByName([In, MarshalAs(UnmanagedType.BStr)] string theRuleName);
        
        /// <summary>
        /// Language rules are looked up by numeric kind in the same ordinal alias the filter uses,
        /// while semantics rules are found by id string or by name.
        /// </summary>
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSRule FindLanguageRuleByKind([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind);
        
        /// <summary>
        /// The subrule lookup takes the rule kind first and the subrule kind second, matching the
        /// argument order of the filter's subrule methods.
        /// </summary>
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSRule FindLanguageSubruleByKind([In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind, [In, ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleKind);
    }
    
    [ComImport]
    [Guid("3902C968-02D2-41C8-8D58-52434C88B3D3")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRMSSemanticsDefinitions : IEnumerable {
        
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSSemanticsDefinition Item([In] short Index);
        
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
