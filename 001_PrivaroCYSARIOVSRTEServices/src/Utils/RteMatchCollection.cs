/*
 * Wraps the matches found by RteRegExp.Execute for COM callers, giving their count and a wrapper
 * for each index.
 */
using System;

using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.Services.Utils 
{
	[Guid("671A8E4B-9E50-4486-AF18-51BEC2BFDAFB")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class RteMatchCollection
	{
		MatchCollection _matchColl;

		internal RteMatchCollection( MatchCollection matchColl )
		{
			this._matchColl = matchColl;
		}

		public int Count
		{
			get
			{
				return this._matchColl.Count;
			}
		}

		/// <summary>
		/// A new wrapper is created on each call; an index outside 0 to Count-1 throws from the
		/// underlying collection.
		/// </summary>
		public RteMatch Item( int index )
		{
			return new RteMatch( this._matchColl[ index ] );
		}
	}
}
