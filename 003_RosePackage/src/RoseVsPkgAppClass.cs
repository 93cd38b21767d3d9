/*
 * Declares a COM-imported class that implements both app interfaces. Its extern members have no
 * bodies, so the runtime routes every call to the underlying COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RosePackage {
	[ComImport,
	Guid("64426513-A521-48B0-B403-523EEA9AB1CF" ),
	ClassInterface( ClassInterfaceType.None ),
	TypeLibType( TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden )]
	public class  RoseVsPkgAppClass : IRoseApp
	, RoseVsPkgApp
	{ 
		virtual public extern object ModelHandler { get; }
		virtual public extern RoseRulesEvaluator RulesEvaluator { get; }

		/// <summary>
		/// DispId 102 fixes the dispatch identifier that late-bound callers use, and the int is
		/// marshaled as an HRESULT error code.
		/// </summary>
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void ReportErrorInfo ([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int hrError);
	}

} // namespace RosePackage
