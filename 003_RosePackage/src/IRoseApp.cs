/*
 * Lets managed code reach an application object through a dual interface that has two read-only
 * properties and a call that passes an HRESULT back to that object.
 */
namespace RosePackage;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDual | (System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.GuidAttribute("27F15062-DCD1-11D2-8D39-00105A133BD7")]
public interface IRoseApp
{
	object ModelHandler { get; }
	RoseRulesEvaluator RulesEvaluator { get; }
	/// <summary>
	/// MarshalAs Error sends the int unchanged as an HRESULT; with no InterfaceType attribute the
	/// interface is treated as dual, so the two properties above occupy vtable slots before this
	/// method.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(102)]
	void ReportErrorInfo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int hrError);
}
