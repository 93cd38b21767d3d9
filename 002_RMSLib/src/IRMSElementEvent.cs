/*
 * Declares a dual COM interface for an element event that extends IRMSBaseEvent. It adds an
 * automation-object lookup by interface name, the referenced element with its event kind, element
 * ordinal, slot ordinal and collection position, and the language objects behind the element, slot
 * and event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RMSLib
{
	[Guid("B757C822-302B-463E-B4E7-869FC90F3732")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRMSElementEvent : IRMSBaseEvent
	{
		/// <summary>
		/// Returns an IDispatch for late-bound use, selected by an interface name passed as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetAutomationObject([In] [MarshalAs(UnmanagedType.BStr)] string theInterfaceName);

		/// <summary>
		/// The get_ prefix and SpecialName mark this as the ReferencedElement property getter at
		/// DispId 10. Because it has four out shorts, C# code must call it as a method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSReference get_ReferencedElement([ComAliasName("RMSLib.RMSLanguageEventOrdinal")] out short pBaseLanguageEventKind, [ComAliasName("RMSLib.RMSLanguageElementOrdinal")] out short pLangElementOrdinal, [ComAliasName("RMSLib.RMSBaseSlotOrdinal")] out short pBaseSlotOrdinal, [ComAliasName("RMSLib.RMSCollectionPos")] out short pCollectionPos);

		/// <summary>
		/// Fills five out references in one call; the element language and the event language come
		/// back as separate values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(29)]
		void GetLanguageObjects([MarshalAs(UnmanagedType.Interface)] out RMSLanguage ppElementLanguage, [MarshalAs(UnmanagedType.Interface)] out RMSLanguageElement ppElementType, [MarshalAs(UnmanagedType.Interface)] out RMSSlot ppSlotType, [MarshalAs(UnmanagedType.Interface)] out RMSLanguage ppEventLanguage, [MarshalAs(UnmanagedType.Interface)] out RMSLanguageEvent ppEventType);
	}
}
