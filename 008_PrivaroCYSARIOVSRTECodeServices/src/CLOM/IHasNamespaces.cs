using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element in the model that
	/// can contain namespaces and modules. The interface
	/// lets you access the elements in the model and create and delete other
	/// elements.
	/// </summary>
	[GuidAttribute("2B8F4C38-CD4F-497a-9520-9905512BC475")]
		public interface IHasNamespaces
		{
			/// <summary>
			/// Identifies the collection of the element's 
			/// namespaces as a collection of language elements.
			/// </summary>
			StructuralElements Namespaces{ get; }

			/// <summary>
			/// Creates a new namespace for the element.
			/// </summary>
			/// <param name="insertBefore">the namespace that the new 
			/// namespace will be inserted after. Can be null.</param>
			LangNamespace CreateNamespace(LangElement insertBefore);

			/// <summary>
			/// Removes the namespace from the element.
			/// </summary>
			/// <param name="theNamespace">Must identify an namespace</param>
			void RemoveNamespace( LangNamespace theNamespace );

			/// <summary>
			/// Identifies the collection of the namespace's 
			/// modules as a collection of language elements.
			/// </summary>
			StructuralElements Modules{ get; }

			/// <summary>
			/// Creates a new module for the namespace.
			/// </summary>
			/// <param name="insertBefore">the module that the new 
			/// module will be inserted after. Can be null.</param>
			LangModule CreateModule(LangElement insertBefore);

			/// <summary>
			/// Removes the module from the namespace.
			/// </summary>
			/// <param name="theModule">Must identify a module</param>
			void RemoveModule( LangModule theModule );			
		}	
}
