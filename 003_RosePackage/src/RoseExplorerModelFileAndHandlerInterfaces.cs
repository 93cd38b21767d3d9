/*
 * Declares the managed views of COM interfaces through which .NET code works with the Rose
 * modeling host: connecting an extender, driving find/query output and grid windows, registering
 * GUI change filters, supplying icons and lists, reading and changing explorer selection, and
 * loading model files. Every interface is marked ComImport with a fixed Guid, so casting a COM
 * object to one queries the object for that interface id and forwards each call to its
 * implementation. Calls through dual and IUnknown interfaces use the vtable, whose slots follow
 * declaration order, so members must not be reordered, inserted or removed. Model elements cross
 * the boundary as RMSLib element and element-collection interfaces, strings as BSTRs, and loosely
 * typed values as VARIANTs.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UML70INTERFACELib;

namespace RosePackage
{
	/// <summary>
	/// FHidden keeps this interface out of type-library browsers; Connect hands over the host
	/// application object plus an integer hint, and DispId 1 identifies the call when it arrives
	/// through IDispatch.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	[Guid("7AF6BC01-DAFD-4166-A461-E56EBE566657")]
	public interface IRoseExtender
	{
		/// <summary>
		/// InternalCall marks the body as supplied by the runtime, which routes the call to the
		/// underlying COM object; the same attribute on the members below has the same role.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Connect([MarshalAs(UnmanagedType.Interface)] IRoseApp pVal, [In] int lHint);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("DA258EE0-A6DD-4CD8-8264-D4F500443266")]
	public interface IRoseFindQueryOutputTool
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		void Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		void Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		void IsVisible();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		void InsertOneRow([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pElement, [In] int iEnumOutputType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		void SetSearchString([In] [MarshalAs(UnmanagedType.BStr)] string bsSearchString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		void CreateToolWindow();

		/// <summary>
		/// ConfirmReplacment has no MarshalAs, so COM interop passes it as a VARIANT_BOOL, the
		/// default for bool on interface methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		void Replace([In] [MarshalAs(UnmanagedType.BStr)] string bsReplaceString, bool ConfirmReplacment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		void RemoveModelItemsFromOutputWindow([In] [MarshalAs(UnmanagedType.BStr)] string bstrModelGUID);
	}

	/// <summary>
	/// Derived from IUnknown only, so its members carry no DispIds and are reachable solely through
	/// vtable slots in the order written here.
	/// </summary>
	[ComImport]
	[Guid("9EEA7C73-4F47-11D3-A299-0050047ACDE6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRoseGUIListener
	{
		/// <summary>
		/// pWillUpdate is passed as a raw IUnknown, so any COM object can be given; the
		/// registration is identified afterwards by the cookie written to viewFilterCookie.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFilter([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pListenFor, [In] [MarshalAs(UnmanagedType.IUnknown)] object pWillUpdate, out uint viewFilterCookie);

		/// <summary>
		/// Takes a uint cookie of the same form that AddFilter and the other Add methods write to
		/// their viewFilterCookie output.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveFilter([In] uint viewFilterCookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopListening();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddSlotFilter([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pListenFor, [In] [MarshalAs(UnmanagedType.BStr)] string slotName, [In] [MarshalAs(UnmanagedType.IUnknown)] object pWillUpdate, out uint viewFilterCookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddEventFilter([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pListenFor, [In] [MarshalAs(UnmanagedType.BStr)] string eventGuidStr, [In] [MarshalAs(UnmanagedType.IUnknown)] object pWillUpdate, out uint viewFilterCookie);

		/// <summary>
		/// Same shape as AddSlotFilter, except the slot is chosen by a short value instead of a
		/// BSTR name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddSlotFilter2([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pListenFor, [In] short slotEnum, [In] [MarshalAs(UnmanagedType.IUnknown)] object pWillUpdate, out uint viewFilterCookie);
	}

	/// <summary>
	/// Column selections are passed as a single BSTR per call, and ColumnsGet hands back its column
	/// names in one BSTR as well.
	/// </summary>
	[ComImport]
	[Guid("5EA46178-63E6-4E4B-9610-C399B4FACAC2")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRoseGridControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		void SetElements([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		void ColumnsExclude([In] [MarshalAs(UnmanagedType.BStr)] string InputColumnNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		void ColumnsShowOnly([In] [MarshalAs(UnmanagedType.BStr)] string InputColumnNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		void ColumnsSetOrder([In] [MarshalAs(UnmanagedType.BStr)] string InputColumnNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		void ColumnsGet([MarshalAs(UnmanagedType.BStr)] out string pOutputColumnNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		void BuildGrid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		void SelectRows([In] int firstSelected, [In] int lastSelected);

		/// <summary>
		/// Both arguments are in/out refs, so C# requires the caller to assign them before the
		/// call; the selected range is read from them afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		void GetSelectedRows([In] [Out] ref int pfirstSelected, [In] [Out] ref int plastSelected);

		/// <summary>
		/// The element comes back through the same ref variable the caller passes in, which may
		/// start as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		void GetElementAtRow([In] int row, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref RMSLib.RMSElement pElement);

		/// <summary>
		/// The count is delivered through the ref argument rather than a return value, e.g. int n =
		/// 0; grid.Count(ref n); then reads n.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		void Count([In] [Out] ref int nCount);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so column can hold
		/// any value type a VARIANT supports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		void StartUserEdit([In] int nRow, [In] [MarshalAs(UnmanagedType.Struct)] object column);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		void CancelUserEdit();
	}

	/// <summary>
	/// With ComImport interfaces, members inherited from IRoseProvider are not laid out in the
	/// derived vtable, so Name, Priority and ProvidesFor are repeated first, in base order, to keep
	/// the slots aligned.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("B004F1A4-12C8-11D3-8D55-00105A133BD7")]
	public interface IRoseIconProvider : IRoseProvider
	{
		[DispId(-2147418112)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-2147418112)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(100)]
		int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(100)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		void ProvidesFor([In] [MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);

		/// <summary>
		/// pIconFlag is both read and updated by the call, while the handle and index are returned
		/// only through the out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void GetIcon([In] [MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint, [In] RICP_ICONTYPE iType, [In] [Out] ref int pIconFlag, out uint pIconHandle, out int pIconIndex);

		/// <summary>
		/// The icon array arrives as a VARIANT mapped to object, so the caller must check its
		/// runtime type before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void GetIconList([In] RICP_ICONTYPE iType, out uint pImageList, [MarshalAs(UnmanagedType.Struct)] out object pIconArray);
	}

	/// <summary>
	/// Only FDispatchable, not dual; like the icon provider it repeats the IRoseProvider members
	/// ahead of its own so vtable slots stay aligned.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("42A4EAA5-FC8B-4404-A283-2AA375C6D60F")]
	public interface IRoseListProvider : IRoseProvider
	{
		[DispId(-2147418112)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(100)]
		int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ProvidesFor([In] [MarshalAs(UnmanagedType.Interface)] RoseProviderHint pHint);

		/// <summary>
		/// The resulting collection is delivered through the out parameter, not a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetListContents([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement element, [MarshalAs(UnmanagedType.Interface)] out RMSLib.RMSElements elements);
	}

	/// <summary>
	/// Selection and checked state are held as two separate sets, each read or replaced as a whole
	/// RMSElements collection.
	/// </summary>
	[ComImport]
	[Guid("0279C272-DD9D-41DA-97EF-5A47E0EBA983")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRoseModelElementSelectionControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSElements GetSelection();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void SetSelection([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSElements GetCheckedElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void SetCheckedElements([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements pElements);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("32505583-6A43-4F04-A5FC-AE4BF0D1206D")]
	public interface IRoseModelExplorer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSElements GetSelection();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void SetSelection([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElements Nodes);

		[DispId(3)]
		bool Visibility
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void UpdateNode([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement Node, [In] REXPL_ASPECT Aspect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void ExpandNode([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement Node, [In] REXPL_HWIN Aspect);

		/// <summary>
		/// Children of Parent are returned as a collection; Flags is passed through unchanged as an
		/// int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSElements GetNodes([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement Parent, [In] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RMSLib.RMSElement GetParentNode([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement Node);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		int GetNodeState([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement Node);

		/// <summary>
		/// Read and written as a VARIANT, so the getter's result must be type-checked and the
		/// setter accepts any VARIANT-compatible value.
		/// </summary>
		[DispId(9)]
		object Filters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// The getter and setter share DispId 10; through IDispatch they are told apart by
		/// property-get versus property-put invocation.
		/// </summary>
		[DispId(10)]
		ExplorerSort SortCriterion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// IUnknown-only callback interface without DispIds, so a managed implementation must keep this
	/// exact member order to match the caller's vtable.
	/// </summary>
	[ComImport]
	[Guid("4C37B030-EFAB-40A7-9F61-F74D36118107")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRoseModelExplorerEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeforeNodeExpanded([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAfterNodeExpanded([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAfterNodeCollapsed([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pNode);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("DAE3E4D5-FCB3-11D2-8D46-00105A133BD7")]
	public interface IRoseModelFile
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		void LoadModel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		void UnloadModel();
	}

	/// <summary>
	/// DefaultMember("Item") together with DispId 0 on Item makes Item the default member, so
	/// late-bound callers can index the collection directly.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[DefaultMember("Item")]
	[Guid("7713B931-FCCE-11D2-8D46-00105A133BD7")]
	public interface IRoseModelFiles : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RoseModelFile Item([In] int Index);

		/// <summary>
		/// DispId -4 is the standard enumerator id; the custom marshaler wraps the returned COM
		/// enumerator as an IEnumerator so foreach works, and new hides the IEnumerable version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	[ComImport]
	[Guid("DAE3E4D2-FCB3-11D2-8D46-00105A133BD7")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRoseModelHandler
	{
		/// <summary>
		/// Declared first, this property takes the first slot after the IDispatch methods, so
		/// moving it would shift the slot used by GetModelFileForElement.
		/// </summary>
		RMSLib.RMSSession ModelSession { get; }
		/// <summary>
		/// Maps a model element to the model file that holds it, returned as a RoseModelFile
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RoseModelFile GetModelFileForElement([In] [MarshalAs(UnmanagedType.Interface)] RMSLib.RMSElement pElement);
	}

	/// <summary>
	/// Each callback receives the affected RoseModelFile; OnUpdateModelFile also passes which
	/// aspect changed.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("DAE3E4D4-FCB3-11D2-8D46-00105A133BD7")]
	public interface IRoseModelHandlerEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAfterModelFileAdd([In] [MarshalAs(UnmanagedType.Interface)] RoseModelFile pModelFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeforeModelFileDelete([In] [MarshalAs(UnmanagedType.Interface)] RoseModelFile pModelFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnActivateModelFile([In] [MarshalAs(UnmanagedType.Interface)] RoseModelFile pModelFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnUpdateModelFile([In] [MarshalAs(UnmanagedType.Interface)] RoseModelFile pModelFile, [In] MHNDLR_ASPECT Aspect);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM exports; each mirrors one
	/// IRoseModelHandlerEvents method's parameters exactly, and their order here, unlike the
	/// interface's, does not matter.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRoseModelHandlerEvents_OnActivateModelFileEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RoseModelFile pModelFile);

	[ComVisible(false)]
	public delegate void IRoseModelHandlerEvents_OnAfterModelFileAddEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RoseModelFile pModelFile);

	[ComVisible(false)]
	public delegate void IRoseModelHandlerEvents_OnBeforeModelFileDeleteEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RoseModelFile pModelFile);

	[ComVisible(false)]
	public delegate void IRoseModelHandlerEvents_OnUpdateModelFileEventHandler([In] [MarshalAs(UnmanagedType.Interface)] RoseModelFile pModelFile, [In] MHNDLR_ASPECT Aspect);
}
