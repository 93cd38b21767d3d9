/*
 * Helpers for semantic rules. They test whether a string is a valid identifier or a keyword, and
 * dump a rule activation record through SemanticManager.Trace.
 */
using System;
using System.Text.RegularExpressions;
using Privaro.CYSARIO.VSRTE.Services;
using RMSLib;
using RosePackage;
using Privaro.CYSARIO.VSRTE.Services.Semantic;

namespace Privaro.CYSARIO.VSRTE.Services.Semantic
{
	public class SemanticUtilities
	{
		public SemanticUtilities()
		{
		}

		public static bool IsValidDotNetIdentifier( string theIdentifier ) 
		{ 
			// A null argument throws here. Surrounding whitespace is ignored, so " Foo " counts as
			// Foo.
			string myIdentifier = theIdentifier.Trim();
			if( myIdentifier == string.Empty )
			{
				return false;
			}
			else
			{
				// The first character must be an underscore, a letter or a letter number. Later
				// characters may also be connector punctuation, decimal digits, combining marks or
				// format characters. The anchors force a whole-string match: "_a1" passes, while
				// "1a" and "a-b" fail.
				return Regex.IsMatch(myIdentifier, "^[_\\p{Lu}\\p{Ll}\\p{Lt}\\p{Lm}\\p{Lo}\\p{Nl}][_\\p{Pc}\\p{Lu}\\p{Ll}\\p{Lt}\\p{Lm}\\p{Lo}\\p{Nl}\\p{Nd}\\p{Mn}\\p{Mc}\\p{Cf}]*$"); 
			}
		}

		public static bool IsCSharpKeyword( string theKeyword )
		{
			// Blank text returns false. The comparison below uses the untrimmed text, so " int"
			// never matches.
			if( theKeyword.Trim() == string.Empty )
			{
				return false;
			}

			// The comparison is exact and case-sensitive, and covers the first 77 entries, so the
			// array must hold at least that many.
			for( int i=0; i < 77; i++ ) 
			{
				if( theKeyword == SemanticConstants.CSharpKeywords[i] ) 
				{
					return true;
				}
			}
			return false;
		}

		public static void TraceDumpRuleActivationRecord( IRMSRuleActivationRecord theRAR ) 
		{
			// Every property below is read even when tracing is off, because Trace only decides
			// whether to write. ReferencedElement and Rule are dereferenced as well.
			SemanticManager.Trace("------ START of the dump of the RAR for " + theRAR.RuleName + " ------"); 

			SemanticManager.Trace("RAR.ArgumentCount: " + theRAR.ArgumentCount); 
			SemanticManager.Trace("RAR.ClassIdStr: " + theRAR.ClassIdStr); 
			SemanticManager.Trace("RAR.HelpId: " + theRAR.HelpId); 
			SemanticManager.Trace("RAR.IdStr: " + theRAR.IdStr); 
			SemanticManager.Trace("RAR.InterfaceIdStr: " + theRAR.InterfaceIdStr); 
			SemanticManager.Trace("RAR.Message: " + theRAR.Message); 
			SemanticManager.Trace("RAR.MessageId: " + theRAR.MessageId); 
			SemanticManager.Trace("RAR.MessageParameterCount: " + theRAR.MessageParameterCount); 
			SemanticManager.Trace("RAR.MessageParameters: " + theRAR.MessageParameters); 
			SemanticManager.Trace("RAR.TargetName: " + theRAR.ReferencedElement.TargetName); 
			SemanticManager.Trace("RAR.ResultCode: " + theRAR.ResultCode); 
			SemanticManager.Trace("RAR.Rule.IdStr: " + theRAR.Rule.IdStr); 
			SemanticManager.Trace("RAR.RuleName: " + theRAR.RuleName); 
			SemanticManager.Trace("RAR.RuleOrdinal: " + theRAR.RuleOrdinal); 
			SemanticManager.Trace("RAR.RuleSubordinal: " + theRAR.RuleSubordinal); 
			SemanticManager.Trace("RAR.Series: " + theRAR.Series); 
			SemanticManager.Trace("RAR.Severity: " + theRAR.Severity); 
			SemanticManager.Trace("RAR.SubRecordCount: " + theRAR.SubRecordCount); 
			SemanticManager.Trace("------ END of the dump of the RAR for " + theRAR.RuleName + " ------"); 
		}
    }

}
