using System;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element in the model that implements
	/// a Type that is declared as a string. The interface allows the
	/// type to be modified.
	/// </summary>
	[GuidAttribute("6457F4D6-32F4-40dd-A6DB-4148C4468B35")]
		public interface IHasType
		{
			/// <summary>
			/// Gets or sets the type as a string.
			/// </summary>
			string Type{ get; set; }
			/// <summary>
			/// Returns the metamodel element that corresponds to the type contained in
			/// the string. For assembly readonly elements the type is a metamodeled type.
			/// </summary>
			ReferenceElement ResolveType();
		}	
}
