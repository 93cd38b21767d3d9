using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element that can contain base classes.
	/// The interface identifies the elements's base classes and allows
	/// additional base classes to be created and existing base classes
	/// to be removed.
	/// </summary>
	[GuidAttribute("EB12E1F3-C674-43d4-92FA-AD790C518AEF")]
		public interface IHasBaseClasses
		{
			/// <summary>
			/// Identifies the collection of the element's 
			/// base classes as a collection of language elements.
			/// </summary>
			///
			StructuralElements BaseClasses { get; }
			
			/// <summary>
			/// Creates a new base class for the element.
			/// </summary>
			/// <param name="insertBefore">The base class
			/// that the new base class will be inserted before.
			/// Can be null.</param>
			LangBase CreateBaseClass( LangBase insertBefore );

			/// <summary>
			/// Removes the base class from the element.
			/// </summary>
			/// <param name="baseClass">Must identify a base class</param>
			void RemoveBaseClass( LangBase baseClass );
		}
}
