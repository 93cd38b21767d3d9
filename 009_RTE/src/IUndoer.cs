/*
 * Declares the COM dual interface for objects handed to IUndoManager.AddUndoer, each dealing with
 * resources inside an EnvDTE Project. A resource travels as an IDispatch object; ResourceName
 * turns it into a BSTR name and GetResource turns a project and a name back into an object. The
 * other methods check, create, delete and tag such resources with an image string, each scoped by
 * the Project argument.
 */
namespace RTE
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using EnvDTE;

	[ComImport()]
	[Guid("C32A73B5-0FF1-4B36-8E17-45711E5ADBA9")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IUndoer
	{
	    [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string UndoerName();

	    [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string ResourceName([In,MarshalAs(UnmanagedType.IDispatch)] object resource);

	    /// <summary>
	    /// Pairs with ResourceName: that method maps a resource to a BSTR, while this one maps a
	    /// project and a BSTR back to an IDispatch resource.
	    /// </summary>
	    [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    object GetResource(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.BStr)] string ResourceName);

	    [DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    bool IsManaging(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.IDispatch)] object resource);

	    /// <summary>
	    /// resource is an in/out IDispatch reference, so the callee can read the caller's object
	    /// and replace it; the caller must pass an assignable variable.
	    /// </summary>
	    [DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void Create(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.BStr)] string ResourceName, 
			[MarshalAs(UnmanagedType.IDispatch), Out, In] ref object resource);

	    [DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void Delete(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.IDispatch)] object resource);

	    [DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void SetImage(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.IDispatch)] object resource, 
			[In, MarshalAs(UnmanagedType.BStr)] string Image);

	    [DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string GetImage(
	        [In, MarshalAs(UnmanagedType.Interface)] Project project, 
			[In, MarshalAs(UnmanagedType.IDispatch)] object resource);
	}
}
