using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	///<summary>Base exception for all errors raised by the code services.</summary>
	[GuidAttribute("13E614AF-CA23-409b-A085-88F726508ACF")]
	public class CodeServicesException : System.ApplicationException
	{
		///<summary>Constructor.</summary>
		public CodeServicesException()
		{
		}

		///<summary>Constructor with message.</summary>
		///<param name='message'>An explanatory string.</param>
		public CodeServicesException(string message) : base(message)
		{
		}

		///<summary>Constructor with message and a wrapped exception.</summary>
		///<param name='message'>An explanatory string.</param>
		///<param name='e'>A wrapped exception.</param>
		public CodeServicesException(string message, System.Exception e) : base(message, e)
		{
		}
	}
}
