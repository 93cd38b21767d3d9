using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element in the model that implements
	/// both a declaration and definition view. The properties on the
	/// interface provide access to portions of the model that correspond
	/// to the two views.
	/// </summary>
	[GuidAttribute("CF31C492-388B-44cb-92A5-13EE5184FD78")]
	public interface IDeclDefn
	{
		/// <summary>
		/// Returns true if the element is a declaration.
		/// </summary>
		bool IsDeclaration { get; }

		/// <summary>
		/// Returns true if the element is a definition.
		/// </summary>
		bool IsDefinition { get; }

		/// <summary>
		/// Sets/Returns the definition corresponding
		/// to a declaration as a language element.
		/// </summary>
		LangElement Definition
		{
			// The setter pairs a declaration with its definition; the getter returns that
			// definition as a language element.
			get;
			set;
		}

		/// <summary>
		/// Returns the declarations corresponding to 
		/// a definition as a collection of language elements.
		/// </summary>
		StructuralElements Declarations { get; }

		/// <summary>
		/// Returns the declaration corresponding to 
		/// a definition as a language element.
		/// </summary>
		LangElement Declaration { get; }

		/// <summary>
		/// This function creates a definition for the declaration.
		/// You can generate the definition as a string of code and
		/// create it after creating a compilation unit 
		/// or you can create an empty definition into
		/// which you can then add language elements.
		/// After creating a compilation unit you can add the definition
		/// to the compilation unit.
		/// </summary>
		/// <param name="unit">The compilation unit the element
		/// will be the definition for.</param>
		IDeclDefn CreateDefinition(LangCompUnit unit);
	}

}
