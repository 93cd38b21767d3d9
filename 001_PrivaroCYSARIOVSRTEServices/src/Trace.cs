using System;
using System.Diagnostics;

namespace Privaro.CYSARIO.VSRTE.Services
{
	internal class Trace
		{
			/// <summary>
			/// For use by "trace enabled" functions in external components.
			/// </summary>
			/// <param name="traceKeyword">keyword looked up in the ROSE_VS7RTE_TRACE environment variable; a preceding '^' disables it.</param>
			/// <returns>true if tracing is enabled for the keyword.</returns>
			public static bool IsEnabled( string traceKeyword )
		{
			bool result = false;
			string rosevs7traceSetting = Environment.GetEnvironmentVariable( "ROSE_VS7RTE_TRACE" );
			if ( rosevs7traceSetting != null && traceKeyword!="" )
			{
				// Only the first occurrence counts, and it is a substring match: "Undo" also
				// matches inside "UndoManager". A '^' right before it disables it.
				int i = rosevs7traceSetting.IndexOf(traceKeyword);
				if ( i > -1 )
				{
					if ( i == 0 )
					{
						result = true;
					}
					else if (rosevs7traceSetting[i-1]!='^')
					{
						result=true;
					}
				}
			}
			return result;
		}
	}
}
