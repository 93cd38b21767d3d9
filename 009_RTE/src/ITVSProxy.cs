/*
 * Declares a COM dual interface that the runtime binds to an existing COM object, exposing string
 * properties and a name-keyed VARIANT value for model objects. Every member takes a model object
 * as an IDispatch argument, so that object acts as the key for each read and write rather than
 * being held by the proxy. Connect and Disconnect take the same kind of argument as the property
 * accessors. Strings cross the boundary as BSTRs and Value entries as VARIANTs, and the interop
 * marshaler converts them on each call.
 */
namespace RTE
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with a dual interface type means C# callers bind through the vtable in the
	/// declared member order, while late-bound clients use the DispIds; reordering or inserting
	/// members here shifts the vtable slots the runtime calls through.
	/// </summary>
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("87EAD9B2-8060-4FC1-A55A-DEA41ED9DBFC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ITVSProxy
	{
	    [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void Connect([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);

	    [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void Disconnect([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);

	    /// <summary>
	    /// IndexerName gives this indexer the metadata name CodeGUID, so C# code reads and writes
	    /// it as proxy[model], while COM clients see a CodeGUID property with DispId 13 taking the
	    /// model object as its argument.
	    /// </summary>
	    [IndexerName("CodeGUID")]
	    [DispId(13)]
	    string this[[In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject] { 
			[DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
			[DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set;
		}

	    /// <summary>
	    /// Each get_/set_ pair shares one DispId and is marked SpecialName, so the two methods act
	    /// as the get and put accessors of one property that takes the model object as an argument;
	    /// C# allows only one indexer per type, and that slot is used by CodeGUID. In every setter
	    /// the new value comes last as LHS.
	    /// </summary>
	    [DispId(14)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] 
	    [return: MarshalAs(UnmanagedType.BStr)] 
	    string get_Ancestor([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
	    
	    [DispId(14)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void set_Ancestor(
	        [In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject,
	        [In, MarshalAs(UnmanagedType.BStr)] string LHS);
	    
	    [DispId(15)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string get_AncestorSignature([In, MarshalAs(UnmanagedType.IDispatch)] 
			object ModelObject);
	    
	    [DispId(15)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void set_AncestorSignature(
	        [In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject,
	        [In, MarshalAs(UnmanagedType.BStr)] string LHS);
	    
	    [DispId(17)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string get_RemovedChildren([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
	    
	    [DispId(17)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void set_RemovedChildren(
	        [In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject,
	        [In, MarshalAs(UnmanagedType.BStr)] string LHS);
	    
	    [DispId(18)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string get_MovedImpl([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
	    
	    [DispId(18)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void set_MovedImpl(
	        [In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject,
	        [In, MarshalAs(UnmanagedType.BStr)] string LHS);
	    
	    [DispId(19)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string get_AncestorKind([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
	    
	    [DispId(19)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void set_AncestorKind(
	        [In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject,
	        [In, MarshalAs(UnmanagedType.BStr)] string LHS);
	    
	    [DispId(20)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string get_BaseName([In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject);
	    
	    [DispId(20)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void set_BaseName(
	        [In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject,
	        [In, MarshalAs(UnmanagedType.BStr)] string LHS);
	    
	    /// <summary>
	    /// Value is keyed by two arguments, the model object and a TVName string, and its content
	    /// is marshaled as a VARIANT, so the result arrives as a boxed object whose runtime type
	    /// depends on what the COM side stored.
	    /// </summary>
	    [DispId(101)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.Struct)]
	    object get_Value(
			[In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject, 
			[In, MarshalAs(UnmanagedType.BStr)] string TVName);
	    
	    /// <summary>
	    /// Argument order is model object, then TVName, then the new VARIANT value, matching the
	    /// getter's keys with the value appended.
	    /// </summary>
	    [DispId(101)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void set_Value(
	        [In, MarshalAs(UnmanagedType.IDispatch)] object ModelObject,
	        [In, MarshalAs(UnmanagedType.BStr)] string TVName,
	        [In, MarshalAs(UnmanagedType.Struct)] object LHS);
	}
}
