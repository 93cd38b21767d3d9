/*
 * Wraps a native COM element object whose state lives entirely on the native side. Constructing
 * RMSElementClass asks COM to create the object registered under the Guid below, and every member
 * is an extern with no managed body, so the runtime forwards each call through one of the
 * implemented interfaces. Callers address an element's data by slot number and, for multi-valued
 * slots, by collection position. Through those slots they read and write typed values, child
 * elements, references and point lists. Further members create children, resolve names, run
 * selectors and queries, and validate. Strings cross as BSTR, interface results as COM interface
 * or IDispatch pointers, and object parameters as VARIANTs.
 */
namespace RMSLib
{
    /// <summary>
    /// ComImport makes `new RMSElementClass()` create the COM object identified by the Guid
    /// attribute instead of running a managed constructor, and the resulting runtime callable
    /// wrapper is what every extern member dispatches through. ClassInterfaceType.None means no
    /// class interface is generated, so COM clients reach these members only through the five
    /// listed interfaces. TypeLibType copies the type library's creatable and aggregatable flags
    /// for this coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.Guid("7B910EED-C6A0-46F8-B4E9-B02AC74EECE9")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RMSElementClass : IRMSElement, RMSElement, IRMSElementEx, IRMSQuery, IRMSValidation
    {
        /// <summary>
        /// Getter only and not cached on the managed side, so each read is a separate call into the
        /// COM object; store it in a local when it is tested repeatedly in a loop.
        /// </summary>
        public virtual extern bool IsModifiable { get; }
        /// <summary>
        /// Typed as short, the same type as the RMSLanguageElementOrdinal parameters taken by
        /// get_RelationToTypeByKind, the CanContainKind getters and the CreateElement...ByKind
        /// methods, so it can be passed to them without a cast.
        /// </summary>
        public virtual extern short LanguageElementKind { get; }
        /// <summary>
        /// Both accessors cross into the COM object on every use; a set is handed straight to the
        /// native side with no managed-side check of the string, and a null string reaches it as a
        /// null BSTR.
        /// </summary>
        public virtual extern string Name { get; set; }
        /// <summary>
        /// Read-only; each read makes a fresh COM call and marshals a new managed string from the
        /// returned BSTR.
        /// </summary>
        public virtual extern string IdStr { get; }

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaller, so
        /// callers have no native memory to release. Formatted crosses as a VARIANT_BOOL, the COM
        /// interop default for bool: true becomes -1 and false becomes 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFullyQualifiedName([System.Runtime.InteropServices.In()] bool Formatted);

        /// <summary>
        /// SpecialName with a get_ prefix marks this as the getter of an indexed property from the
        /// type library; C# cannot declare named indexed properties, so callers invoke it as a
        /// method with the kind ordinal as the index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern RMSTypeRelationKind get_RelationToTypeByKind([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theLangElementKind);

        /// <summary>
        /// Returns a single bool, so a caller can test it first and skip GetContainedElements when
        /// the answer is false, at the cost of one extra round trip when it is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern bool HasContainedElements();

        /// <summary>
        /// The interface pointer comes back wrapped in a runtime callable wrapper.
        /// Marshal.ReleaseComObject can drop the native reference early; otherwise the reference
        /// lives until the wrapper is collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElements GetContainedElements();

        /// <summary>
        /// Same parameter and return types as get_CanContainKindRecursive below; the two differ
        /// only in DispId, so the choice between them is decided by the native implementation, not
        /// by anything on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern bool get_CanContainKindImmediate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind);

        /// <summary>
        /// Indexed getter like the one above, taking a RMSLanguageElementOrdinal as a short; a
        /// value built from an int needs an explicit (short) cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern bool get_CanContainKindRecursive([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind);

        /// <summary>
        /// Neither this nor Destroy uses PreserveSig, so a failing HRESULT from the native call
        /// surfaces as an exception, typically a COMException carrying that HRESULT, rather than as
        /// a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern void Detach();

        /// <summary>
        /// Takes no arguments and returns nothing; the managed wrapper object is not touched by
        /// this call and stays reachable in C# afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void Destroy();

        /// <summary>
        /// Returns an IDispatch pointer marshalled to object, so its members can be reached only by
        /// late binding such as `dynamic` or reflection's InvokeMember. The interface name crosses
        /// as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern object GetAutomationObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theInterfaceName);

        /// <summary>
        /// Same signature as GetAutomationObject (an interface name in, an IDispatch object out)
        /// but a separate DispId, so the native object can answer the two differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern object GetLocalAutomationObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theInterfaceName);

        /// <summary>
        /// The RMSReference returned here has the type that CopyReference and CopyReferenceAt
        /// accept, so a reference made from one element can be stored into a slot of another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSReference MakeReference();

        /// <summary>
        /// theReferenceOptions is a plain int with no ComAliasName, so nothing on the managed side
        /// restricts which values may be combined or passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern string MakeUniformReference([System.Runtime.InteropServices.In()] int theReferenceOptions);

        /// <summary>
        /// First of the hidden slot accessors. FHidden only hides them from type-library browsers;
        /// they stay callable. theSlot is a short under the RMSSlotNumber alias, and the bool value
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetBoolean([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] bool theValue);

        /// <summary>
        /// Reads a bool from the given slot. The getter/setter pairs that follow repeat this
        /// pattern for each value type and share the same short slot parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern bool GetBoolean([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// theValue is a 32-bit int, so a long must be narrowed by the caller; in an unchecked
        /// context values beyond Int32 wrap silently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetInteger([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] int theValue);

        /// <summary>
        /// Returns the slot's 32-bit integer; there is no overload for wider integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int GetInteger([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Takes a double; no float or decimal variants exist, so those convert implicitly (float)
        /// or need an explicit cast (decimal) before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetReal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] double theValue);

        /// <summary>
        /// Returns the slot's value as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern double GetReal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// The managed string is copied into a freshly allocated BSTR for the duration of the call;
        /// a null string reaches the native side as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theValue);

        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern string GetString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// The enum literal travels as a short under the RMSEnumLiteralValue alias, so managed enum
        /// values must be cast to short before they are passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEnum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")] short theValue);

        /// <summary>
        /// Returns the literal as a short under the RMSEnumLiteralValue alias; cast it to a managed
        /// enum only if that enum's underlying values match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSEnumLiteralValue")]
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern short GetEnum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// First of four blob setter forms (RMSBlob interface, IStream, VARIANT, string); all of
        /// them take the slot as a short under the RMSSlotNumber alias.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetBlob([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSBlob pStreamValue);

        /// <summary>
        /// Returns the blob as an RMSBlob interface wrapped in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSBlob GetBlob([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Passes the stream as a COM interface pointer, so a managed object given here must
        /// implement the IStream interface as declared in this library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetBlobAsStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStream);

        /// <summary>
        /// Returns the blob as an IStream interface rather than copying it into a managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IStream GetBlobAsStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// The object is marshalled as a VARIANT (UnmanagedType.Struct): an int becomes VT_I4, a
        /// string VT_BSTR, and a byte[] a SAFEARRAY of VT_UI1, under the standard interop rules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetBlobAsVariant([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object theVariant);

        /// <summary>
        /// Returns a VARIANT converted to a managed object, so callers must test its runtime type,
        /// for example byte[] for a SAFEARRAY of bytes, before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBlobAsVariant([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Takes the blob content as a BSTR-marshalled string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetBlobAsString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theString);

        /// <summary>
        /// Returns the blob as a managed string copied from the native BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(52)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern string GetBlobAsString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Takes the GUID as text rather than System.Guid, so the caller chooses the string form
        /// (Guid.ToString() gives the hyphenated "D" form, ToString("B") adds braces) and nothing
        /// on the managed side parses or checks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetGuidStr([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theValue);

        /// <summary>
        /// Returns text, not a System.Guid; Guid.Parse converts it and throws FormatException if
        /// the text is not a recognisable GUID form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetGuidStr([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// The point struct is passed by ref so the native side receives a pointer to it. The
        /// Set/Get point members that follow cover the whole point and each coordinate alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue theValue);

        /// <summary>
        /// Changes only X; calling this and then SetPointY takes two COM calls where SetPointXY
        /// takes one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPointX([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] int theXValue);

        /// <summary>
        /// Changes only Y; X in the same slot is passed nowhere, so it is left to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPointY([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] int theYValue);

        /// <summary>
        /// Sets both coordinates in one call, avoiding the intermediate state that separate
        /// SetPointX and SetPointY calls would expose between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPointXY([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] int theXValue, [System.Runtime.InteropServices.In()] int theYValue);

        /// <summary>
        /// Returns the struct by value, so changing the result does not alter the slot; write it
        /// back with SetPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")]
        [System.Runtime.InteropServices.DispId(59)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern RMSPointValue GetPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Reads one coordinate; reading both this way costs two calls where GetPoint costs one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int GetPointX([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Returns the Y coordinate of the slot's point as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int GetPointY([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Places an element interface into a single-element slot; compare SetReference, which
        /// takes the same RMSElement type for a reference slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(62)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pValue);

        /// <summary>
        /// Returns the single element in the slot as an RMSElement interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElement GetElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Void here, whereas DetachElementAt returns the element it takes out; a caller that needs
        /// the element afterwards should read it with GetElement first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(64)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void DetachElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Takes only the slot; the collection form with a position is DestroyElementAt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(65)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void DestroyElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Accepts an element, whereas CopyReference accepts an existing RMSReference; these are
        /// the two ways offered to fill a single reference slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(66)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pValue);

        /// <summary>
        /// Accepts an RMSReference, such as one produced by MakeReference or GetReference, instead
        /// of the element itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(67)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void CopyReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSReference pValue);

        /// <summary>
        /// Returns the stored reference object; ResolveReference on the same slot returns an
        /// RMSElement instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(68)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern RMSReference GetReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Returns an RMSElement for the reference held in the slot, whereas GetReference returns
        /// the RMSReference itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(69)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElement ResolveReference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Two-argument overload returning an RMSElement wrapper; the three-argument overload with
        /// a riid returns a raw interface pointer instead, and C# picks between them by argument
        /// count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(70)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElement CreateElementByKind([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Name first, then kind and slot; the nint overload adds a riid as a fourth argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(71)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElement CreateElementWithNameByKind([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Argument order is kind, slot, then position. InsertElementAt takes slot, element,
        /// position, so the two orders differ and swapping shorts compiles without error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(72)]
        public virtual extern RMSElement CreateElementByKindAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Four shorts-and-string arguments: name, kind, slot, position. The five-argument overload
        /// returns a raw pointer for a given riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(73)]
        public virtual extern RMSElement CreateElementWithNameByKindAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Slot comes first, then the element, then the position; all three shorts are aliased
        /// separately as slot number and collection position, but both are plain short in C#.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(74)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void InsertElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Takes the current and the new position, both short under the RMSCollectionPos alias;
        /// swapping them compiles and moves a different item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(75)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void RepositionElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short theCurrentPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short theNewPosition);

        /// <summary>
        /// Returns the element taken out of the collection as an RMSElement interface, unlike the
        /// single-slot DetachElement, which returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(76)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElement DetachElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Void; there is no way to get the removed element back from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void DestroyElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Positions are short, so an int loop index needs a cast; in an unchecked context
        /// (short)40000 wraps to -25536 (40000 - 65536) instead of failing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(78)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElement GetElementAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Looks up by GUID text in the given slot; the text is passed as a BSTR without any
        /// managed-side parsing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(79)]
        public virtual extern RMSElement GetElementByGuidStr([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theGuidStr);

        /// <summary>
        /// Returns an RMSElements collection rather than a single element, so a name can match
        /// several elements; iterate the result instead of assuming one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(80)]
        public virtual extern RMSElements GetElementByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName);

        /// <summary>
        /// Returns a single RMSElement, unlike GetElementByName, which returns a collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(81)]
        public virtual extern RMSElement GetElementByUniqueName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName);

        /// <summary>
        /// Single-element lookup like GetElementByUniqueName, with its parameters named Slot and
        /// Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(82)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElement GetElementByCaseInsensitiveName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short Slot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The count is a short under the RMSCollectionCount alias, so the largest value it can
        /// carry is 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionCount")]
        [System.Runtime.InteropServices.DispId(83)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern short GetElementCount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Returns the slot's elements as RMSElements, a different type from the
        /// RMSElementCollection that GetElementCollection returns for the same slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(84)]
        public virtual extern RMSElements GetElements([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Returns an RMSElementCollection for the slot rather than the RMSElements type used by
        /// GetElements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(85)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern RMSElementCollection GetElementCollection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Takes an element and inserts a reference to it; CopyReferenceAt below takes an
        /// RMSReference for the same kind of insertion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(86)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void InsertReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Argument order is slot, reference, position, matching InsertReferenceAt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(87)]
        public virtual extern void CopyReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSReference pReference, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// References are removed by position here; the element collections instead offer
        /// DetachElementAt and DestroyElementAt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(88)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void RemoveReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Current and new positions are both short and easy to swap; the call moves the reference
        /// found at theCurrentPosition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(89)]
        public virtual extern void RepositionReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short theCurrentPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short theNewPosition);

        /// <summary>
        /// Returns the RMSReference at a position; ResolveReferenceAt returns an RMSElement
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(90)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern RMSReference GetReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Same arguments as GetReferenceAt but returns an RMSElement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(91)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElement ResolveReferenceAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Count of references in the slot, a short under the RMSCollectionCount alias with a
        /// maximum of 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionCount")]
        [System.Runtime.InteropServices.DispId(92)]
        public virtual extern short GetReferenceCount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Returns the slot's references as RMSReferences, distinct from the RMSReferenceCollection
        /// returned by GetReferenceCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(93)]
        public virtual extern RMSReferences GetReferences([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Returns an RMSReferenceCollection for the slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(94)]
        public virtual extern RMSReferenceCollection GetReferenceCollection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Point-list counterpart of SetPoint; the point is passed by ref so the native side
        /// receives a pointer to the struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(95)]
        public virtual extern void SetPointAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue pPoint);

        /// <summary>
        /// Changes only X of the point at the position; Y is not passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(96)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPointXAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] int theXValue);

        /// <summary>
        /// Changes only Y of the point at the position; X is not passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(97)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPointYAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] int theYValue);

        /// <summary>
        /// Sets both coordinates at a position in one call instead of two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(98)]
        public virtual extern void SetPointXYAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] int theXValue, [System.Runtime.InteropServices.In()] int theYValue);

        /// <summary>
        /// Inserts a new point at the position, unlike SetPointAt, which overwrites the point
        /// there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(99)]
        public virtual extern void InsertPointAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")] ref RMSPointValue pPoint);

        /// <summary>
        /// Insert form taking separate X and Y ints instead of an RMSPointValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void InsertPointXYAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] int theXValue, [System.Runtime.InteropServices.In()] int theYValue);

        /// <summary>
        /// Removes the point at the position; there is no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(101)]
        public virtual extern void RemovePointAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Returns a copy of the point struct; changing it needs a SetPointAt call to take effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(102)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSPointValue")]
        public virtual extern RMSPointValue GetPointAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Reads X at the position as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(103)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int GetPointXAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Reads Y at the position as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(104)]
        public virtual extern int GetPointYAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition);

        /// <summary>
        /// Returns the whole point list as an RMSPoints interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(105)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern RMSPoints GetPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Takes an RMSPoints interface for the slot, the counterpart of GetPoints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(106)]
        public virtual extern void SetPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSPoints pPoints);

        /// <summary>
        /// Point count as a short under the RMSCollectionCount alias, with a maximum of 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(107)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionCount")]
        public virtual extern short GetPointCount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot);

        /// <summary>
        /// Takes the language GUID as text, an event ordinal as a short, and two
        /// RMSLanguageEventInstance interfaces; both interfaces are passed in only, with no out or
        /// ref marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(108)]
        public virtual extern void GenerateEventInstance([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theLanguageGuidStr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageEventOrdinal")] short theEventOrdinal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLanguageEventInstance pEventInstance, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLanguageEventInstance pDualEventInstance);

        /// <summary>
        /// Indexed getter (SpecialName, get_ prefix) keyed by an int resource id; the result is a
        /// BSTR copied into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(109)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ResourceString([System.Runtime.InteropServices.In()] int theResourceId);

        /// <summary>
        /// String in, string out; both cross as BSTR, and the input string object itself is not
        /// modified by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(110)]
        public virtual extern string MakeWellFormedName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theString);

        /// <summary>
        /// Takes the target model as an RMSModel interface and returns the new element as an
        /// RMSElement interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(111)]
        public virtual extern RMSElement Clone([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSModel pInModel);

        /// <summary>
        /// Takes another element as an RMSElement interface and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(112)]
        public virtual extern void SetIdCorresponding([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pCorrespondingElement);

        /// <summary>
        /// Returns a raw interface pointer (nint) for the requested riid instead of a wrapper; by
        /// COM rules the caller owns one reference. Wrap it with Marshal.GetObjectForIUnknown and
        /// then call Marshal.Release on the pointer, or the native object leaks. The Guids are
        /// passed by ref as pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern nint CreateElementByClass([System.Runtime.InteropServices.In()] ref System.Guid theElementClass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Named variant of CreateElementByClass; it returns a raw pointer that the caller must
        /// release, just as CreateElementByClass does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern nint CreateElementWithNameByClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In()] ref System.Guid theElementClass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Overload of the two-argument CreateElementByKind that adds a riid and returns a raw
        /// interface pointer rather than an RMSElement. It declares no DispId, and the pointer
        /// carries one reference the caller must release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern nint CreateElementByKind([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Raw-pointer overload of the three-argument CreateElementWithNameByKind; the riid selects
        /// which interface the returned pointer implements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern nint CreateElementWithNameByKind([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Class-by-Guid creation at a position; argument order is class, slot, position, riid, and
        /// the returned nint needs Marshal.Release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern nint CreateElementByClassAt([System.Runtime.InteropServices.In()] ref System.Guid theElementClass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Adds a name before the class Guid; the returned pointer follows the same ownership rule
        /// as the other nint creators.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern nint CreateElementWithNameByClassAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In()] ref System.Guid theElementClass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Raw-pointer overload of CreateElementByKindAt, selected by its fourth argument, the
        /// riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern nint CreateElementByKindAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Raw-pointer overload of CreateElementWithNameByKindAt; five arguments select it over the
        /// four-argument RMSElement form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern nint CreateElementWithNameByKindAt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short theElementKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotNumber")] short theSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSCollectionPos")] short thePosition, [System.Runtime.InteropServices.In()] ref System.Guid riid);

        /// <summary>
        /// Returns a collection, so a name may resolve to several elements. desiredClass is a short
        /// under the RMSLanguageElementOrdinal alias, the same type as LanguageElementKind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElements ResolveName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theName, [System.Runtime.InteropServices.In()] bool caseSensitive, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short desiredClass);

        /// <summary>
        /// Creates the selector object that SelectElements and the Search methods take, so it must
        /// be created before any of them is called. The default depth is an int under the
        /// RMSSlotSelectionDepth alias.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSSlotSelector CreateSlotSelector([System.Runtime.InteropServices.In()] RMSSlotSelectorKind theSelectorKind, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth);

        /// <summary>
        /// Builds a condition for a base slot ordinal and a condition kind; it returns an
        /// RMSSlotCondition interface, and none of the members here takes one as a parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSSlotCondition CreateSlotCondition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [System.Runtime.InteropServices.In()] RMSSlotConditionKind theKind);

        /// <summary>
        /// Runs a selector made by CreateSlotSelector and returns the matching elements as
        /// RMSElements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElements SelectElements([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);

        /// <summary>
        /// Combines a search string with a selector; the selector limits which slots are searched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theSearchString, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);

        /// <summary>
        /// Takes the element whose referencers are sought plus a selector, and returns an
        /// RMSElements collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForElementReferencers([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElement pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);

        /// <summary>
        /// Takes a set of relatives as RMSElements and a selector, and returns the related elements
        /// as another collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElements SearchForRelatedElements([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSElements pRelatives, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);

        /// <summary>
        /// argCount is passed separately from theArguments, and nothing on the managed side checks
        /// that the two agree. theArguments crosses as a VARIANT passed by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RMSElements ExecuteQuery([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSQueryStatement theQueryStatement, [System.Runtime.InteropServices.In()] short argCount, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object theArguments);

        /// <summary>
        /// Both interface parameters are In/Out by ref, so the marshaller passes the caller's
        /// current objects in and writes back whatever the native side leaves there; read the
        /// variables again after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSRuleDepth")] int theDepthToRecur, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSRuleFilter ppRuleFilter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSRuleActivationRecords ppRuleRecords);

        /// <summary>
        /// Slot-limited form of Validate that takes a base slot ordinal first; the filter and
        /// records parameters are marshalled In/Out by ref exactly as in Validate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateSlot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlot, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("RMSLib.RMSRuleDepth")] int theDepthToRecur, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSRuleFilter ppRuleFilter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RMSRuleActivationRecords ppRuleRecords);
    }
}
