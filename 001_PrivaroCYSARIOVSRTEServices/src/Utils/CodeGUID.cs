/*
 * Holds a GUID for the RTE code-GUID interface, exposes it as braced text, and stays invalid until
 * it is set from a string or renewed.
 */
using System;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.Services.Utils
{
	[Guid("EF03A6F5-7CAD-4e4c-9AE6-2D1899C3EFC2")]
	[ClassInterface( ClassInterfaceType.AutoDual )]
	public class CodeGUID : RTE.ICodeGUID
	{
		private Guid _guid;
		private bool _isValid;

		public CodeGUID()
		{
			_guid    = Guid.Empty;
			_isValid = false;
		}

		public CodeGUID( string value )
		{
			((RTE.ICodeGUID)this).String = value;
		}

		#region ICodeGUID Members

		bool RTE.ICodeGUID.IsEqual( RTE.ICodeGUID pOther )
		{
			// An invalid GUID on this side, or an empty string on the other, never counts as
			// equal.
			if(_isValid == false)
				return false;

			string buf = pOther.String;

			if( (buf=="") )
				return false;

			return ((RTE.ICodeGUID)this).String.CompareTo( buf ) == 0;
		}
    
		void RTE.ICodeGUID.Renew()
		{
			// Renew replaces the value even when one is already set, unlike the String setter.
			_guid    = Guid.NewGuid();
			_isValid = true;
		}

		string RTE.ICodeGUID.String
		{
			get
			{
				if(_isValid)
					return "{" + _guid.ToString() + "}";

				return "";
			}

			set
			{
				// The value is only taken while the GUID is empty, so a set or renewed GUID cannot
				// be overwritten.
				if(_guid == Guid.Empty)
				{
					// Braces are optional on input. Malformed text makes the Guid constructor
					// throw, and the state then stays unchanged.
					_guid = new Guid(StripBraces(value));
					_isValid = true;
				}
			}
		}
		#endregion

		private string StripBraces(string s)
		{
			if(s.StartsWith("{"))
				s = s.Substring(1);

			if(s.EndsWith("}"))
				s = s.Substring(0, s.Length-1);

			return s;
		}
	}
}
