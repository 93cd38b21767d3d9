using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This interface identifies an element in the model that implements
	/// BodyText - which is currently the method body and the module body.
	/// </summary>
	[GuidAttribute("E18555E5-42B6-415e-BB46-A9F36DADF92B")]
		public interface IHasBodyText
		{
			/// <summary>
			/// Gets or sets the body text for the element in 
			/// the model.
			/// </summary>
			string BodyText{ get; set; }		
		}	
}
