using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// Identifies the different languages supported by the CLOM.CodeServices
	/// class interface.
	/// </summary>
	[GuidAttribute( "4997CFAA-4E1F-4180-B340-56AA9F0DB85E" )]
	public enum Language
	{
		/// <summary>
		/// The language is unknown
		/// </summary>
		Unknown, 

		/// <summary>
		/// The Visual Basic language
		/// </summary>
		VisualBasic, 

		/// <summary>
		/// The C# language.
		/// </summary>
		CSharp, 

		/// <summary>
		/// This is an internal model representation of assemblies
		/// </summary>
		Assembly,
		/// <summary>
		/// The Visual C++ language
		/// </summary>
		VisualCpp, 
	}

	/// <summary>
	/// Distinguishes ordinary methods from external methods and from instance and static
	/// constructors.
	/// </summary>
	[GuidAttribute( "BD722A69-5D3D-462b-8691-94C1A04E662C" )]
	public enum MethodKind
	{
		RegularMethod,
		ExternalMethod,
		InstanceConstructor,
		StaticConstructor,

		// The names the VB parser (007) uses
		Regular = RegularMethod, PInvoke = ExternalMethod, Constructor = InstanceConstructor, Constructor_Static = StaticConstructor
	}

}
