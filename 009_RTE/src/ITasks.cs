/*
 * Declares a COM dual collection of EnvDTE Task objects that callers can index, count, enumerate
 * with foreach and extend or shrink. Entries come in one at a time through Add or AddTask, or as a
 * batch through AddTasks taking another collection of the same interface. Lookup works by a
 * VARIANT index through Item or by an EnvDTE TaskItem through the TaskFromItem indexer.
 */
namespace RTE
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using EnvDTE;
	using System.Collections;

	[ComImport()]
	[Guid("911C5FCE-EA7B-43B5-95A3-B6E0D4D20FED")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ITasks : IEnumerable
	{
	    /// <summary>
	    /// DispId 0 makes Item the default member for late-bound clients, and the index is passed
	    /// as a VARIANT, so its accepted types are decided by the COM object.
	    /// </summary>
	    [DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
	    Task Item([In, MarshalAs(UnmanagedType.Struct)] object pIndex);
	
	    /// <summary>
	    /// DispId -4 is the standard COM new-enum id, and the custom marshaler wraps the
	    /// IEnumVARIANT the object returns as a .NET IEnumerator, which lets foreach iterate the
	    /// collection through the inherited IEnumerable.
	    /// </summary>
	    [DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(64)]
	    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	    IEnumerator GetEnumerator();
	
	    [DispId(1)]
	    int Count { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	
	    /// <summary>
	    /// Get-only indexer, exposed under the name TaskFromItem, that maps an EnvDTE TaskItem to
	    /// its Task.
	    /// </summary>
	    [IndexerName("TaskFromItem")]
	    [DispId(2)]
	    Task this[[In, MarshalAs(UnmanagedType.Interface)] TaskItem TaskItem] {
			[DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
		}

	    /// <summary>
	    /// When omitted, Severity falls back to rteSeverityWarning, Line to -1 and FlushItem to
	    /// true; the compiler inserts these values from the DefaultParameterValue attributes and
	    /// the C# default.
	    /// </summary>
	    [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
	    Task Add(
	        [In, MarshalAs(UnmanagedType.Interface)] Resolutions Resolutions,
	        [In, MarshalAs(UnmanagedType.BStr)] string Category, 
			[In, MarshalAs(UnmanagedType.BStr)] string SubCategory, 
			[In, MarshalAs(UnmanagedType.BStr)] string Description, 
			[In, MarshalAs(UnmanagedType.Struct)] object Icon, 
	        [In, Optional, DefaultParameterValue(rteSeverity.rteSeverityWarning)] rteSeverity Severity,
	        [In, Optional] bool Checkable, 
			[In, Optional, MarshalAs(UnmanagedType.BStr)] string File, 
	        [In, Optional, DefaultParameterValue(-1)] int Line,
	        [In, Optional] bool CanUserDelete, 
			[In] bool FlushItem = true);

	    [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddTasks([In, MarshalAs(UnmanagedType.Interface)] ITasks Tasks);
	    
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In, MarshalAs(UnmanagedType.Interface)] Task Task);
	    
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveAll();
	    
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddTask([In, MarshalAs(UnmanagedType.Interface)] Task Task);
	}
}
