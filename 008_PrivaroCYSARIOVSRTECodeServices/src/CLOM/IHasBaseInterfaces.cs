using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element that can contain base interfaces.
	/// The interface identifies the elements's base interfaces and allows
	/// additional base interfaces to be created and existing base interfaces
	/// to be removed.
	/// </summary>
	[GuidAttribute("4FB0BE0A-5DAA-45e8-A7EC-CAC2B3F7D3A3")]
		public interface IHasBaseInterfaces
		{
			/// <summary>
			/// Identifies the collection of the element's 
			/// base interfaces as a collection of language elements.
			/// </summary>
			StructuralElements BaseInterfaces{ get; }

			/// <summary>
			/// Creates a new base interface for the element in the model.
			/// </summary>
			/// <param name="insertBefore">Must identify a base interface</param>
            LangBase CreateBaseInterface(LangBase insertBefore);

			/// <summary>
			/// Removes the base interface from the element.
			/// </summary>
			/// <param name="baseInterface">Must identify a base interface
			/// for the element.</param>
			void RemoveBaseInterface(LangBase baseInterface);
		}	
}
