using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element in the model that can
	/// contain methods. The interface lets you access the elements in the
	/// model and create and delete other elements.
	/// </summary>
	[GuidAttribute("781DE5AF-91F8-4886-B2F3-19C783711A70")]
		public interface IHasMethods
		{
			/// <summary>
			/// Identifies the collection of the element's 
			/// methods as a collection of language elements.
			/// </summary>
			StructuralElements Methods{ get; }

			/// <summary>
			/// Creates a new method for the element.
			/// </summary>
			/// <param name="insertBefore">the method that the new 
			/// method will be inserted after. Can be null.</param>
			LangMethod CreateMethod( LangElement insertBefore );

			/// <summary>
			/// Removes the method from the element.
			/// </summary>
			/// <param name="method">Must identify a method</param>
			void RemoveMethod( LangMethod method);

			/// <summary>
			/// Identifies the collection of the element's 
			/// properties as a collection of language elements.
			/// </summary>
			StructuralElements Properties{ get; }

			/// <summary>
			/// Creates a new property for the element.
			/// </summary>
			/// <param name="insertBefore">the property that the new 
			/// property will be inserted after. Can be null.</param>
			LangProperty CreateProperty(LangElement insertBefore);

			/// <summary>
			/// Removes the property from the element.
			/// </summary>
			/// <param name="property">Must identify a property</param>
			void RemoveProperty(LangProperty property);

			/// <summary>
			/// Identifies the collection of the element's 
			/// events as a collection of language elements.
			/// </summary>
			StructuralElements Events{ get; }

			/// <summary>
			/// Creates a new event for the element.
			/// </summary>
			LangEvent CreateEvent(LangElement insertBefore);

			/// <summary>
			/// Removes the event from the element.
			/// </summary>
			/// <param name="theEvent">Must identify an event</param>
			void RemoveEvent(LangEvent theEvent);		

		}	
}
