/*
 * Declares a provider that takes part in dragging data onto UML elements. It reports a name and a
 * priority, receives a provider hint, and is asked about a drop by element kind and by target
 * element. It then handles entering, moving over, leaving and dropping on a target. DragEnter,
 * DragOver and DragDrop take the target element, key state, position and an in/out effect, and
 * each of these three returns an action string. DragOver receives no data object, so an
 * implementation that needs the dragged data must keep what DragEnter gave it.
 */
using System.Runtime.InteropServices.ComTypes;
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDual | (System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.GuidAttribute("3F0813B8-10E5-46A2-B00E-E8B8D785997A")]
public interface IRoseDragDropProvider : IRoseProvider
{
	/// <summary>
	/// Name and Priority are redeclared with new so they take the first slots of this interface's
	/// own vtable. The DispId is set on both the property and its getter and the two must match.
	/// The BSTR result is copied into a managed string and then freed by the marshaler.
	/// </summary>
	[System.Runtime.InteropServices.DispId(-2147418112)]
	new string Name
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-2147418112)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// Priority is read-only and comes back as a plain 32-bit int with DispId 100 on both the
	/// property and its getter.
	/// </summary>
	[System.Runtime.InteropServices.DispId(100)]
	new int Priority
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(100)]
		get;
	}

	/// <summary>
	/// ProvidesFor takes a RoseProviderHint interface and gives nothing back, so the only signal it
	/// returns is whether it throws.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(102)]
	void ProvidesFor([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RoseProviderHint pHint);

	/// <summary>
	/// targetElementKind crosses as a 16-bit short. IDataObject is the
	/// System.Runtime.InteropServices.ComTypes interface brought in by the using directive, so any
	/// object implementing that interface can be passed.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1)]
	void IsValidDrop([System.Runtime.InteropServices.In] short targetElementKind, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pDataObject);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(2)]
	void IsValidDropTarget([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLElement pTargetElement, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pDataObject);

	/// <summary>
	/// pEffect is in/out: the caller's value is sent, and the callee's replacement is copied back
	/// into the caller's variable. pAction is an out BSTR that the marshaler copies into a managed
	/// string and frees.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(3)]
	void DragEnter([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLElement pTargetElement, [System.Runtime.InteropServices.In] uint grfKeyState, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pDataObject, [System.Runtime.InteropServices.In] int xPos, [System.Runtime.InteropServices.In] int yPos, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref uint pEffect, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pAction);

	/// <summary>
	/// DragOver has DragEnter's arguments minus the data object, and it reads and writes pEffect
	/// and pAction the same way.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(4)]
	void DragOver([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLElement pTargetElement, [System.Runtime.InteropServices.In] uint grfKeyState, [System.Runtime.InteropServices.In] int xPos, [System.Runtime.InteropServices.In] int yPos, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref uint pEffect, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pAction);

	/// <summary>
	/// DragLeave takes no arguments, so any state the provider kept since DragEnter has to be
	/// cleared on its own side.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(5)]
	void DragLeave();

	/// <summary>
	/// DragDrop repeats DragEnter's full argument list, data object included, so the drop can read
	/// the dragged data even if no state was kept from earlier calls.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(6)]
	void DragDrop([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UML70INTERFACELib.IUMLElement pTargetElement, [System.Runtime.InteropServices.In] uint grfKeyState, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pDataObject, [System.Runtime.InteropServices.In] int xPos, [System.Runtime.InteropServices.In] int yPos, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref uint pEffect, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pAction);
}
