using System;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element that can be used to resolve a name in
	/// a context to a metamodel element.
	/// </summary>
	[GuidAttribute("2F82D6C3-F54C-4813-9953-3ED0D7DC8B89")]
		public interface INameResolver
		{
			/// <summary>
			/// Resolves a name in a the given context. A context is a type (class, interface, etc)
			/// that is nested within a named model element. Resolution follows C# semantics along the
			/// generalization hierarchy as defined by C# semantics.
			/// </summary>
			/// <param name="name">The name to be resolved.</param>
			/// <param name="context">The context with which to resolve the name.</param>
			/// <returns>The element within the given context with the given name if any.</returns>
			/// <exception cref="System.ArgumentException">Thrown when context is null.</exception>
			/// <exception cref="System.ArgumentException">Thrown when name is null or an empty string.</exception>
			ReferenceElement ResolveName( string name, LangType context );
		}	
}
