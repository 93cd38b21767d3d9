using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element that can have nested types.
	/// The interface identifies the element's nested types and allows
	/// additional nested types to be created and existing nested types
	/// to be removed.
	/// </summary>
	[GuidAttribute("E1FBB623-A22E-4d09-BF4F-9F6BB8014982")]
		public interface IHasNestedTypes
		{
			/// <summary>
			/// The collection of the element's  nested types.
			/// </summary>
			StructuralElements NestedTypes{ get; }

			/// <summary>
			/// Removes the nested type from the element.
			/// </summary>
			/// <param name="nestedType">Must identify a nested type</param>
			void RemoveNestedType( LangType nestedType );

			/// <summary>
			/// Each Create method adds a new nested type of that kind; insertBefore gives where it
			/// goes.
			/// </summary>
			LangClass CreateClass(LangElement insertBefore);
	
			LangStruct CreateStruct(LangElement insertBefore);

			LangInterface CreateInterface(LangElement insertBefore);
	
			LangEnum CreateEnum(LangElement insertBefore);
	
			LangDelegate CreateDelegate(LangElement insertBefore);	
		}	
}
