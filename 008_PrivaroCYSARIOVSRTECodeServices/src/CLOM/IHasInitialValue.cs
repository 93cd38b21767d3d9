using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element with an InitialValue.
	/// The interface provides access to the initial into or parameter value.
	/// </summary>
	[GuidAttribute("B260E501-D02C-4c46-B96B-8A43B6554EA7")]
		public interface IHasInitialValue
		{
			/// <summary>
			/// Gets or sets the initial value for the element.
			/// </summary>
			string InitialValue{ get; set; }		
		}	
}
