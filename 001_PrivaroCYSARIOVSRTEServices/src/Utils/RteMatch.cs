/*
 * Wraps one regular-expression match for COM callers and exposes its zero-based start position,
 * its length and the matched text.
 */
using System;

using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.Services.Utils 
{
	[Guid("9C05A400-50FB-4ec6-B969-9CBE08BC8778")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class RteMatch 
	{
		private Match _match;

		internal RteMatch( Match match )
		{
			this._match = match;
		}

		public int FirstIndex
		{
			get
			{
				return this._match.Index;
			}
		}

		public int Length
		{
			get
			{
				return this._match.Length;
			}
		}

		public string Value
		{
			get
			{
				return this._match.Value;
			}
		}
	}
}
