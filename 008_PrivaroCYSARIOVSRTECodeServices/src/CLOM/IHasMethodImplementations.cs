using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element that can have method implementations.
	/// The interface identifies the method implementation and allows
	/// method implementations to be added and removed.
	/// </summary>
	[GuidAttribute("ED0F2CE1-8104-4f08-AA73-4AF94EF7DFE9")]
		public interface IHasMethodImplementations
		{
			/// <summary>
			/// Identifies the collection of strings of the element's method
			/// implementations.
			/// </summary>
			string[] MethodImplementations{ get; }

			/// <summary>
			/// Adds a method implementation to the element. Will be displayed
			/// in the code editor in Visual C++  immediately after the event
			/// in the event list. If the inserted implementation already exists
			/// as a method implementation it will move the implementation to
			/// the position to which it was inserted.
			/// </summary>
			/// <param name="insertBefore">Identifies the string that represents
			/// the method implementation that the new method implementation will
			/// be inserted after</param>
			void AddMethodImplementation(string insertBefore);

			/// <summary>
			/// Removes the method implementation from the element.
			/// </summary>
			/// <param name="methodImplementation">Must identify the string that represents
            /// a method implementation of the model element.</param>
			void RemoveMethodImplementation(string methodImplementation);
		}	
}
