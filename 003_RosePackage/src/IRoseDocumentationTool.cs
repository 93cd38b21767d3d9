/*
 * Controls a tool window from managed code through six parameterless dual-interface calls with
 * DispIds 100 to 105. None of them takes arguments or returns a value, so failure shows only as
 * the exception raised for a failing HRESULT.
 */
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.GuidAttribute("BFBC73F0-4E86-11D3-80B2-005004B20CEA")]
[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDual | (System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface IRoseDocumentationTool
{
	/// <summary>
	/// Keep these methods in declaration order, because early-bound calls use vtable slots, while
	/// the DispIds serve only late binding.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(100)]
	void Show();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(101)]
	void Hide();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(102)]
	void Close();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(103)]
	void IsVisible();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(104)]
	void Save();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(105)]
	void CreateToolWindow();
}
