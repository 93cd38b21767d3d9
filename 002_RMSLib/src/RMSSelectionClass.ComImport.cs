// Left out of the build (see README): the COM declaration of RMSSelectionClass, which 001 creates
// with new; stubs/RMSLib holds the stand-in built in its place.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	/// <summary>
	/// Calling new creates the COM object under this CLSID. No class interface is generated, so
	/// callers reach the members below through the four listed interfaces. The COM object supplies
	/// each extern body at call time.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("98F4982E-6926-4C29-BF8A-D0ECE379FE45")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RMSSelectionClass : IRMSSelection , RMSSelection, IRMSQuery, IRMSValidation
	{
		/// <summary>
		/// Each DispId fixes the id that a late-bound IDispatch call uses, so renumbering one sends
		/// those calls to a different member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SelectElement([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		/// <summary>
		/// This overload takes an RMSElements collection and returns nothing. The SelectElements
		/// overload further down takes an RMSSlotSelector and returns the matched elements, and C#
		/// picks between the two by argument type.
		/// </summary>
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

		/// <summary>
		/// The hint string is marshaled as a BSTR, the same form that GetElementHints returns for
		/// an element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void SetElementHints([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement, [In][MarshalAs(UnmanagedType.BStr)] string hint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetElementHints([In][MarshalAs(UnmanagedType.Interface)] RMSElement pElement);

		/// <summary>
		/// The returned int carries the RMSSelectionListenerCookie alias, the same alias
		/// RemoveListener takes, so callers keep this value to pass back when detaching the
		/// listener.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: ComAliasName("RMSLib.RMSSelectionListenerCookie")]
		public virtual extern int AddListener([In][MarshalAs(UnmanagedType.Interface)] IRMSSelectionListener pListener);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void RemoveListener([In][ComAliasName("RMSLib.RMSSelectionListenerCookie")] int cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void DeselectContainedElements();

		/// <summary>
		/// Works like AddListener but takes an IRMSSelectionListenerEx plus an int Options value.
		/// Its cookie has the same alias and goes to RemoveListener as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: ComAliasName("RMSLib.RMSSelectionListenerCookie")]
		public virtual extern int AddListenerEx([In][MarshalAs(UnmanagedType.Interface)] IRMSSelectionListenerEx pListener, [In] int Options);

		/// <summary>
		/// desiredClass is a 16-bit ordinal aliased as RMSLanguageElementOrdinal. The matches come
		/// back as an RMSElements collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements ResolveName([In][MarshalAs(UnmanagedType.BStr)] string theName, [In] bool caseSensitive, [In][ComAliasName("RMSLib.RMSLanguageElementOrdinal")] short desiredClass);

		/// <summary>
		/// Returns an RMSSlotSelector, the type that the SelectElements overload and the SearchFor
		/// members below take as their last argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlotSelector CreateSlotSelector([In] RMSSlotSelectorKind theSelectorKind, [In][ComAliasName("RMSLib.RMSSlotSelectionDepth")] int theDefaultDepth);

		/// <summary>
		/// Returns an RMSSlotCondition, the interface that RMSSlotConditionClass implements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSSlotCondition CreateSlotCondition([In][ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlotOrdinal, [In] RMSSlotConditionKind theKind);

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
		/// theArguments is passed by reference as a VARIANT (UnmanagedType.Struct), so the callee
		/// can replace the object. argCount is a 16-bit count sent alongside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RMSElements ExecuteQuery([In][MarshalAs(UnmanagedType.Interface)] RMSQueryStatement theQueryStatement, [In] short argCount, [In][MarshalAs(UnmanagedType.Struct)] ref object theArguments);

		/// <summary>
		/// Both ref parameters are [In, Out] interface pointers. Whatever the caller passes goes
		/// in, and on return the variables hold what the COM object wrote, which is how the rule
		/// filter and activation records come back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate([In][ComAliasName("RMSLib.RMSRuleDepth")] int theDepthToRecur, [In][MarshalAs(UnmanagedType.Interface)][Out] ref RMSRuleFilter ppRuleFilter, [In][MarshalAs(UnmanagedType.Interface)][Out] ref RMSRuleActivationRecords ppRuleRecords);

		/// <summary>
		/// Uses the same in-out pattern as Validate, with a 16-bit base slot ordinal added in
		/// front.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateSlot([In][ComAliasName("RMSLib.RMSBaseSlotOrdinal")] short theBaseSlot, [In][ComAliasName("RMSLib.RMSRuleDepth")] int theDepthToRecur, [In][MarshalAs(UnmanagedType.Interface)][Out] ref RMSRuleFilter ppRuleFilter, [In][MarshalAs(UnmanagedType.Interface)][Out] ref RMSRuleActivationRecords ppRuleRecords);
	}
}
