/*
 * Offers a small regular-expression object over .NET Regex for COM and script callers, with a
 * pattern, case-insensitivity and a global flag. The compiled Regex is rebuilt whenever the
 * pattern or the case option changes, and Replace, Test and Execute all use that Regex.
 */
using System;

using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.Services.Utils 
{
	[Guid("D14C5599-D699-4a58-975A-CF20D5F850C3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class RteRegExp
	{
		private Regex _regExp			= null;
		private string _pattern			= "";
		private bool _global			= false;
		private RegexOptions _options	= RegexOptions.None;

		public RteRegExp()
		{
			// An empty pattern matches at every position until Pattern is set.
			this._regExp = new Regex( this._pattern, this._options );
		}

		public string Replace( string strInput, string strReplacement )
		{
			if ( this.Global )
			{
				return this._regExp.Replace( strInput, strReplacement );
			}
			else
			{
				// Without Global, only the first match is replaced.
				return this._regExp.Replace( strInput, strReplacement, 1 );
			}
		}

		public bool Test( string strInput )
		{
			return this._regExp.IsMatch( strInput );
		}

		public bool IgnoreCase
		{
			get
			{
				return this._options == RegexOptions.IgnoreCase;
			}

			set
			{
				RegexOptions newOptions = value ? RegexOptions.IgnoreCase : RegexOptions.None;
				if ( this._options != newOptions )
				{
					// The new Regex is built before the options field changes, so the getter and
					// the stored regex always agree.
					this._regExp = new Regex( this._pattern, newOptions );
					this._options = newOptions;
				}
			}
		}

		public string Pattern
		{
			get
			{
				return this._pattern;
			}

			set
			{
				if ( value != this._pattern )
				{
					// The new Regex is built before the fields change, so an invalid pattern
					// throws and the previous pattern and regex stay in use.
					this._regExp = new Regex( value, this._options );
					this._pattern = value;
				}
			}
		}

		public bool Global
		{
			get
			{
				return this._global;
			}
			set
			{
				this._global = value;
			}
		}


		// Warning: this is only the interface that RoseScript needs, it should 
		// NOT be used in general because it is naturally very slow
		public RteMatchCollection Execute( string source )
		{
			MatchCollection myMatchCollection = this._regExp.Matches( source );

			return new RteMatchCollection( myMatchCollection );
		}
	}
}
