/*
 * Declares a COM dual interface that accepts IUndoer objects through AddUndoer and receives three
 * notifications, each naming a project and a resource passed as IDispatch.
 */
namespace RTE
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using EnvDTE;

	[ComImport()]
	[Guid("22FAF7FB-7A07-4CFF-B54C-CDAB597CE848")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IUndoManager
	{
	    [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void AddUndoer([In, MarshalAs(UnmanagedType.Interface)] IUndoer undoer);

	    /// <summary>
	    /// JustCreated, AboutToDelete and AboutToChange share one (Project, resource) signature,
	    /// the same pair that IUndoer methods such as IsManaging and Delete take.
	    /// </summary>
	    [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void JustCreated(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.IDispatch)] object resource);

	    [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void AboutToDelete(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.IDispatch)] object resource);

	    [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void AboutToChange(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.IDispatch)] object resource);
	}
}
