using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{

	/// <summary>
	/// The class is a ComImport co-class. Every extern InternalCall method is forwarded by the
	/// runtime to the COM object, and none of them has a managed body. The Guid must match the
	/// registered class, or creation fails.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("98F4982E-6926-4C29-BF8A-D0ECE379FE45")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RMSSelectionClass : IRMSSelection , RMSSelection, IRMSQuery, IRMSValidation
	{
		/// <summary>
		/// Each DispId must match the type library. Late-bound callers dispatch by these numbers,
		/// not by method name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SelectElement([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void SelectElements([In][MarshalAs(UnmanagedType.Interface)] RMSElements pElements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void DeselectElement([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void ClearSelection();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern bool IsElementSelected([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In] bool checkContainers);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements GetSelectionElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetSelectedElementFor([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void DestroySelectedElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void SetElementHints([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In][MarshalAs(UnmanagedType.BStr)] string hint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetElementHints([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		/// <summary>
		/// The returned cookie is the only handle for unregistering. Keep it and pass it to
		/// RemoveListener.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: ComAliasName("RMSLib.RMSSelectionListenerCookie")]
		public virtual extern int AddListener([In][MarshalAs(UnmanagedType.Interface)] IRMSSelectionListener pListener);

		/// <summary>
		/// cookie must be a value returned by AddListener or AddListenerEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void RemoveListener([In][ComAliasName("RMSLib.RMSSelectionListenerCookie")] int cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void DeselectContainedElements();

		/// <summary>
		/// This returns a cookie of the same kind as AddListener. Options is passed through as a
		/// raw int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: ComAliasName("RMSLib.RMSSelectionListenerCookie")]
		public virtual extern int AddListenerEx([In][MarshalAs(UnmanagedType.Interface)] IRMSSelectionListenerEx pListener, [In] int Options);

		/// <summary>
		/// The query and validation members below have no DispId and are reached through their
		/// interfaces. They must stay in interface order, because the early-bound vtable layout
		/// follows the declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements ResolveName([In][MarshalAs(UnmanagedType.BStr)] string theName, [In] bool caseSensitive, [In][ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short desiredClass);

		/// <summary>
		/// theDefaultDepth is a raw int depth value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlotSelector CreateSlotSelector([In] RMSSlotSelectorKind theSelectorKind, [In][ComAliasName("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth);

		/// <summary>
		/// theBaseSlotOrdinal is a 16-bit ordinal, the same type ValidateSlot takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlotCondition CreateSlotCondition([In][ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [In] RMSSlotConditionKind theKind);

		/// <summary>
		/// This overload takes a slot selector and returns the matching elements. It is separate
		/// from the void SelectElements above, which changes the selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements SelectElements([In][MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements SearchForName([In][MarshalAs(UnmanagedType.BStr)] string theSearchString, [In][MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements SearchForElementReferencers([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In][MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements SearchForRelatedElements([In][MarshalAs(UnmanagedType.Interface)] RMSElements pRelatives, [In][MarshalAs(UnmanagedType.Interface)] RMSSlotSelector pSlotSelector);

		/// <summary>
		/// theArguments is marshaled as a VARIANT by reference. argCount is passed to the COM side
		/// alongside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements ExecuteQuery([In][MarshalAs(UnmanagedType.Interface)] RMSQueryStatement theQueryStatement, [In] short argCount, [In][MarshalAs(UnmanagedType.Struct)] ref object theArguments);

		/// <summary>
		/// The filter and the records are marshaled both in and out. Whatever the caller passes in
		/// can be replaced by the COM side when the call returns, so read both variables again
		/// after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate([In][ComAliasName("RMSLib.RMSRuleDepth")] int theDepthToRecur, [In][MarshalAs(UnmanagedType.Interface)][Out] ref RMSRuleFilter ppRuleFilter, [In][MarshalAs(UnmanagedType.Interface)][Out] ref RMSRuleActivationRecords ppRuleRecords);

		/// <summary>
		/// This uses the same in/out rules as Validate, limited to the one base slot given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateSlot([In][ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlot, [In][ComAliasName("RMSLib.RMSRuleDepth")] int theDepthToRecur, [In][MarshalAs(UnmanagedType.Interface)][Out] ref RMSRuleFilter ppRuleFilter, [In][MarshalAs(UnmanagedType.Interface)][Out] ref RMSRuleActivationRecords ppRuleRecords);
	}

	/// <summary>
	/// These values are passed across COM as plain ints. Renumbering them breaks agreement with the
	/// COM side.
	/// </summary>
	public enum RMSSelectionListenerEvent : int
	{
		RMS_SE_COPY = 1,
		RMS_SE_PRE_PASTE = 2,
		RMS_SE_POST_PASTE = 3,
	}

	/// <summary>
	/// This is another creatable co-class whose extern members are forwarded to COM. Its DispIds
	/// are numbered within its own interface and may overlap those of other classes.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("87A0D97B-90BC-42EA-919D-5F980E25C2AA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RMSSelectionListenerInfoClass : IRMSSelectionListenerInfo, RMSSelectionListenerInfo 
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetElement();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetParent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void SetParent([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In][ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short Slot);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetMatch();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SetMatch([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElement GetReferencer();

	}

	/// <summary>
	/// DefaultMember makes LocalName the default property for late-bound callers such as
	/// indexer-style or script access.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A57148A0-9075-47B9-9C7D-FA86BDEE68AC")]
	[DefaultMember("LocalName")]
	public class RMSSemanticsDefinitionClass : IRMSSemanticsDefinition, RMSSemanticsDefinition, IRMSLanguageItem
	{
		/// <summary>
		/// All four parts are out parameters, so no input values are read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void GetVersion([ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pNanoVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindSemanticsRuleByGuidStr([In][MarshalAs(UnmanagedType.BStr)] string theRuleId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindSemanticsRuleByName([In][MarshalAs(UnmanagedType.BStr)] string theRuleName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindLanguageRuleByKind([In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSRule FindLanguageSubruleByKind([In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theRuleKind, [In][ComAliasName("RMSLib.RMSRuleOrdinal")] short theSubruleKind);

		/// <summary>
		/// This explicit implementation sends IRMSLanguageItem.GetVersion to the same COM call
		/// shape as the public GetVersion. Both declarations need identical signatures, or the
		/// interop layout for that interface no longer matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void RMSLib.IRMSLanguageItem.GetVersion([ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMajorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMinorVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pMicroVersion, [ComAliasName("RMSLib.RMSVersionNumber")][Out] out short pNanoVersion);
	}

	/// <summary>
	/// Item is the default member, so collection[index] in late-bound code resolves to Item.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A47F7BD0-6802-4AB2-A045-EB1608B2B74A")]
	[DefaultMember("Item")]
	public class RMSSemanticsDefinitionsClass : IRMSSemanticsDefinitions, RMSSemanticsDefinitions, System.Collections.IEnumerable
	{
		/// <summary>
		/// Index is a 16-bit short, which limits the indices that can be addressed through this
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSemanticsDefinition Item([In] short Index);

		/// <summary>
		/// DispId -4 is the COM enumerator slot. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, so foreach over this class works. Changing the DispId or
		/// the marshaler breaks enumeration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

	}
}
