/*
 * Declares a managed view of the COM moniker interface so .NET code can call a native moniker
 * object through its vtable. COM interop lays out an interface's vtable only from the members that
 * interface declares itself, not from its base interfaces. For that reason the five members marked
 * new repeat IPersistStream's methods first, and IMoniker's own methods follow in slot order. None
 * of the methods sets PreserveSig, so a failing HRESULT is raised as an exception and a successful
 * call yields only its out values.
 */
namespace RosePackage;

/// <summary>
/// The GUID is the interface identifier the runtime asks the native object for, so casting a
/// wrapper to IMoniker succeeds only if the object answers QueryInterface for it.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.GuidAttribute("0000000F-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
public interface IMoniker : IPersistStream
{
	/// <summary>
	/// These five redeclarations must keep IPersistStream's order, GetClassID, IsDirty, Load, Save,
	/// GetSizeMax, because they fill the slots right after IUnknown; reordering or dropping one
	/// shifts every later method onto the wrong native function.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void GetClassID(out System.Guid pClassID);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void IsDirty();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void Load([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.IStream pstm);

	/// <summary>
	/// fClearDirty crosses as a 4-byte integer rather than a managed bool, so any nonzero value
	/// means true.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void Save([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RMSLib.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void GetSizeMax(out RMSLib._ULARGE_INTEGER pcbSize);

	/// <summary>
	/// The result is marshaled as IUnknown, so the caller receives a runtime callable wrapper typed
	/// object and must cast it to the interface named by riidResult; the GUID is passed by ref
	/// because the native side takes a pointer to it.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void RemoteBindToObject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.In] ref System.Guid riidResult, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppvResult);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void RemoteBindToStorage([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.In] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppvObj);

	/// <summary>
	/// ppmkToLeft is in and out: the caller's moniker is sent, and whatever the native call leaves
	/// in that slot replaces the caller's variable, so the argument may come back changed or null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Reduce([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.In] uint dwReduceHowFar, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IMoniker ppmkToLeft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkReduced);

	/// <summary>
	/// fOnlyIfNotGeneric is an int, not a bool, so pass 0 or nonzero explicitly.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void ComposeWith([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkRight, [System.Runtime.InteropServices.In] int fOnlyIfNotGeneric, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkComposite);

	/// <summary>
	/// fForward is likewise an int flag; the enumerator comes back as a wrapper over the native
	/// IEnumMoniker.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Enum([System.Runtime.InteropServices.In] int fForward, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void IsEqual([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOtherMoniker);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Hash(out uint pdwHash);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void IsRunning([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkNewlyRunning);

	/// <summary>
	/// The time comes back in the RMSLib _FILETIME struct, copied by value into the caller's
	/// variable.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetTimeOfLastChange([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, out RMSLib._FILETIME pfiletime);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Inverse([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmk);

	/// <summary>
	/// CommonPrefixWith and RelativePathTo both compare against pmkOther and return a new moniker
	/// wrapper through the out parameter.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void CommonPrefixWith([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOther, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkPrefix);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void RelativePathTo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOther, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkRelPath);

	/// <summary>
	/// The LPWStr out string is copied into a managed string and the native buffer is then released
	/// with CoTaskMemFree, so the native side must allocate it with the COM task allocator.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetDisplayName([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszDisplayName);

	/// <summary>
	/// pchEaten reports how many characters of pszDisplayName were consumed, so a caller can
	/// continue from that offset; the input is sent as a null-terminated UTF-16 copy.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void ParseDisplayName([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszDisplayName, out uint pchEaten, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkOut);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void IsSystemMoniker(out uint pdwMksys);
}
