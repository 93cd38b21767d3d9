/*
 * Declares groups of string constants naming property pages, accessor keys, C# enum underlying
 * types, context menus, element kinds, log categories and log entry prefixes, plus a COM-imported
 * collection class. The constants are compile-time literals, so every assembly that uses one has
 * the value copied into it at build time; changing a value means rebuilding those assemblies and
 * keeping it equal to whatever string the other side compares against. The collection class has no
 * managed method bodies: its calls go to the registered COM object, with indexes and items passed
 * as VARIANTs and enumeration bridged to .NET by a custom marshaler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RTE
{
/// <summary>
/// Contains string constants for all property page IDs.
/// </summary>
public abstract class PropertyPages
{
		//---	rte_property_page_general
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_property_page_general					= "General";

		//---	rte_property_page_model_settings
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_property_page_model_settings			= "ModelSettings";
}

/// <summary>
/// Contains string constants for all RTE accessor keys.
/// </summary>
public abstract class RTEAccessorKeys
{
		//---	common
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyName					= "Name";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyType					= "Type";				// type based on context
		/// <summary>
		/// Access, Description and Stereotype sit in the common group with Name and Type, so one
		/// key string serves every element kind rather than one key per kind.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyAccess				= "Access";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyDescription			= "Description";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyStereotype			= "Stereotype";


		//---	VB .NET only
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyInitialValue			= "InitialValue";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyIsAbstract			= "IsAbstract";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyIsConst				= "IsConst";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyIsStatic				= "IsStatic";
		/// <summary>
		/// IsStaticOrConst is a separate key with its own string, distinct from IsStatic and
		/// IsConst above it, so reading it is a lookup of its own and not a combination of the two.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyIsStaticOrConst		= "IsStaticOrConst";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyIsVirtual				= "IsVirtual";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyKind					= "Kind";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyNetAttr				= "NetAttr";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyModifiers				= "Modifiers";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyContainingNamespace  = "ContainingNamespace";
		/// <summary>
		/// This attribute attaches to the ParamList constant below; the group comment between them
		/// does not change which declaration it belongs to.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]

		//---	class/interface
		public const string rteAccessorKeyParamList				= "ParamList";

		//---	derived and interface classes
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyBaseList				= "BaseList";

		//---	class only
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyUsingList				= "UsingList";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyConstructorInitializer = "ConstructorInitializer";

		//---	operation only
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyVBHandles				= "VBHandles";

		//---	CS property only
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyPropGetAttr			= "PropGetAttr";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyPropSetAttr			= "PropSetAttr";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyPropSetValParamAttr	= "PropSetValParamAttr";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyPropRWStatus			= "PropRWStatus";

		//---	for code project and code path
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyCodeProject			= "CodeProject";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyCodePath				= "CodePath";
		/// <summary>
		/// Ancestor shares the code project and code path group, so it is grouped with the keys
		/// that locate an element's generated code.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyAncestor				= "Ancestor";

		//---	model options
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeySyncModePolicy		= "SyncMode";
		/// <summary>
		/// Lookups use the string values, not the constant names: the key texts here are SyncMode
		/// and ConflictResolution, without the Policy suffix that the two constant names carry.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyConflictResolutionPolicy = "ConflictResolution";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyDeleteConfirmation	= "DeleteConfirmation";

		//---	attributes
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteAccessorKeyIsExternal			= "IsExternal";
}

/// <summary>
/// Contains string constants for all CS enum underlying types
/// </summary>
public abstract class RTECSEnumUnderlyingTypes
{
	/// <summary>
	/// The first value stands for an enum declared with no explicit base type; the other eight are
	/// exactly the C# keywords allowed as an enum's underlying type, spelled in lower case as they
	/// appear in source.
	/// </summary>
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrUnspecified					= "unspecified";
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrByte						= "byte";
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrSbyte						= "sbyte";
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrShort						= "short";
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrUshort						= "ushort";
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrInt							= "int";
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrUint						= "uint";
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrLong						= "long";
	[MarshalAs(UnmanagedType.LPStr)]
	public const string rteCSEnumTypeStrUlong						= "ulong";
}

/// <summary>
/// ComImport with this Guid makes constructing the class ask COM to create the object with that
/// CLSID, and FCanCreate marks it as creatable. The extern virtual methods have no managed body and
/// run on the COM object. DefaultMember names Item as the member late-bound callers reach when they
/// index the object without naming a method.
/// </summary>
[
	System.Runtime.InteropServices.ComImportAttribute(),
	System.Runtime.InteropServices.GuidAttribute(@"F9C560B2-5C80-45f9-8E38-709C66427CF7"),
	System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
	System.Reflection.DefaultMemberAttribute("Item"),
	System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)
]
public class RTECollectionClass : ICollection, RTECollection, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId 0 is the COM default-value id, so scripting and other late-bound clients get Item
		/// when they index the collection directly. Index is marshaled as a VARIANT, so any boxed
		/// value can be passed, and the COM object decides how it is resolved.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public extern virtual object Item(
					[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
					 ref object Index);

		/// <summary>
		/// Item is required, while Key, Before and After carry the Optional attribute, so COM
		/// callers may omit them. Each argument goes over as a VARIANT passed by reference, and how
		/// Key, Before and After affect placement is decided by the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public extern virtual void Add(
					[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
					 ref object Item, 
					[System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
					 ref object Key,
					[System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
					 ref object Before, 
					[System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
					 ref object After);

		/// <summary>
		/// Remove takes its Index in the same VARIANT form as Item, so a value that works for
		/// lookup is passed the same way for removal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public extern virtual void Remove(
					[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
					 ref object Index);
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator, which COM clients query to
        /// iterate a collection, and FHidden keeps it out of type-library browsers. The custom
        /// marshaler wraps the COM enumerator that is returned as a .NET IEnumerator, so foreach
        /// over an instance works from managed code.
        /// </summary>
        [
		System.Runtime.InteropServices.DispId(-4),
		System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
	]
	public extern virtual System.Collections.IEnumerator GetEnumerator();
}

/// <summary>
/// Contains string constants for all predefined context menus.
/// </summary>
public abstract class RTEContextMenus
{
		/// <summary>
		/// The values contain spaces, so they are readable menu names rather than code identifiers,
		/// and any comparison against them has to use the exact text.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_contextmenu_modelexplorer				= "Model Explorer";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_contextmenu_classview					= "Class View";
}

/// <summary>
/// Contains string constants for all predefined element kind names.
/// RTEElementKindIdentifier objects can be created with these strings for use with RTERoseElement.GetElementKindID method.
/// </summary>
public abstract class RTEElementKindNames
{
		/// <summary>
		/// Element kind constants exist here for only three kinds: Class, Association and
		/// Attribute.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteElementKindNameClass					= "Class";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteElementKindNameAssociation			= "Association";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rteElementKindNameAttribute				= "Attribute";
}

/// <summary>
/// Contains string constants for all predefined log evnet categories.
/// RTELogEventCategoryIdentifier objects can be created with these strings for use with log event filtering.
/// </summary>
public abstract class RTELogCategories
{
		/// <summary>
		/// Each category is a braced GUID string, so the constant name is the only readable label
		/// for it. A filter holds that GUID text, so changing a value silently separates old
		/// filters from the category.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_cant_morph						= "{8FA6B578-7C85-45d6-8365-1077047C2042}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_cant_move						= "{89046A1F-9497-461f-AA0E-18BB5012877A}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_confirm_delete_model				= "{8D8D56EA-A655-4984-818C-EB39D21C53B1}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_confirm_delete_code				= "{E21E79A2-A717-49a1-A217-709841711649}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_conflict_codedel_modelch			= "{96A462B5-908B-4f91-9BF3-0D53FE4BFDA9}";
		/// <summary>
		/// The conflicts and base conflicts categories have separate GUIDs, so a filter on one does
		/// not catch events of the other.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_conflicts						= "{993B65C8-2433-4ee5-8D0F-9B374723FD7E}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_base_conflicts					= "{4E8BACA8-79F6-4bf6-B5D5-893647486BE8}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_readonly							= "{CFB2CE02-7D71-4d70-B2FF-F5A6CF5657EB}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_semantic							= "{9B72984C-74A7-4bc7-B909-BD2A98CA1FA2}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_vb_nyi							= "{C920DB62-E86B-4954-9A0C-D1CE18677A0B}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_reference_out_of_bounds			= "{E4D5C6CC-92F4-4198-AE4C-647BBE8A44AB}";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_category_simple_task_item				= "{317A143F-322B-4b95-BF61-243D53879E39}";
}

/// <summary>
/// Contains string constants for all predefined log event kind prefixes.  These are displayed to the left of each log entry.
/// </summary>
public abstract class RTELogEntryKindPrefixes
{
		/// <summary>
		/// Five prefixes are bracketed upper-case words, while log, warning and error use
		/// three-character symbol runs; for example, a warning entry is shown starting with !!! and
		/// an error with ***.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_entry_kind_prefix_trace					= "[TRACE]";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_entry_kind_prefix_log						= "---";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_entry_kind_prefix_warning					= "!!!";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_entry_kind_prefix_error					= "***";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_entry_kind_prefix_app_event				= "[APP_EVENT]";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_entry_kind_prefix_assert					= "[ASSERT]";
		/// <summary>
		/// Bug and assert entries get prefixes of their own, distinct from error, so the two kinds
		/// stay apart from the *** error entries in the displayed log.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_entry_kind_prefix_bug						= "[BUG]";
		[MarshalAs(UnmanagedType.LPStr)]
		public const string rte_log_entry_kind_prefix_profile					= "[PROFILE]";
}

}
