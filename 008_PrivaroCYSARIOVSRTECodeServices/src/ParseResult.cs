/*
 * Immutable outcome of a parse: a ParseStatus and a message, where IsInputValid is true only for
 * ParseStatus.Success.
 */
using System;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	[Guid("090033C4-5FD1-40c2-8BB2-A0D4400A4197")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ParseResult
	{
		private ParseStatus _status;
		private string _errorMessage;

		public ParseResult(ParseStatus status, string errorMessage) 
		{
			_status = status;
			_errorMessage = errorMessage;
		}

		public ParseResult(ParseStatus status) 
		{
			_status = status;
			// The status-only constructor stores "" rather than null, so ErrorMessage can be
			// concatenated without a check.
			_errorMessage = "";
		}
		
		public bool IsInputValid 
		{
			get 
			{
				return _status == ParseStatus.Success;
			}
		}

		public ParseStatus Status 
		{
			get 
			{
				return _status;
			}
		}

		public string ErrorMessage 
		{
			get 
			{
				return _errorMessage;
			}
		}
	}
}
