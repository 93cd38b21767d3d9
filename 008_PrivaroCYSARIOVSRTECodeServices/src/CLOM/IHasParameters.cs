using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies a callable element in the model that has Parameters.
	/// The interface identifies the element's Parameters and allows
	/// parameters to be created and removed.
	/// </summary>
	[GuidAttribute("B9551010-5CD2-40a4-947C-2321B8148129")]
		public interface IHasParameters
		{
			/// <summary>
			/// Identifies the collection of the element's 
			/// parameters as a collection of language elements.
			/// </summary>
			StructuralElements Parameters{ get; }

			/// <summary>
			/// Creates a new parameter for the element.
			/// </summary>
			/// <param name="insertBefore">The parameter
			/// that the new parameter will be inserted before.
			/// Can be null.</param>
			LangParameter CreateParameter( LangParameter insertBefore );

			/// <summary>
			/// Removes the parameter from the element.
			/// </summary>
			/// <param name="parameter">Must identify a parameter</param>
			void RemoveParameter( LangParameter parameter  );			
		}	
}
