using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element in the model that can
	/// contain fields. The interface allows access to the elements in
	/// the models and the creation and deletion of other elements.
	/// </summary>
	[GuidAttribute("47194E91-5252-4591-AE85-5120C77A55CB")]
		public interface IHasFields
		{
			/// <summary>
			/// Identifies the collection of the element's 
			/// fields as a collection of language elements.
			/// </summary>
			StructuralElements Fields{ get; }

			/// <summary>
			/// Creates a new field for the element.
			/// </summary>
			/// <param name="insertBefore">The field
			/// that the new field will be inserted after.
			/// Can be null.</param>
			LangField CreateField( LangElement insertBefore );

			/// <summary>
			/// Removes the field from the element.
			/// </summary>
			/// <param name="variable">Must identify a field</param>
			void RemoveField(LangField variable);

			/// <summary>
			/// Identifies the collection of the element's 
			/// constants as a collection of language elements.
			/// </summary>
			StructuralElements Constants{ get; }

			/// <summary>
			/// Creates a new constant for the element in the model.
			/// </summary>
			/// <param name="insertBefore">The constant
			/// that the new constant will be inserted after.
			/// Can be null.</param>
			LangConstant CreateConstant(LangElement insertBefore);

			/// <summary>
			/// Removes the constant from the element.
			/// </summary>
			/// <param name="constant">Must identify a constant</param>
			void RemoveConstant( LangConstant constant);
		}
}
