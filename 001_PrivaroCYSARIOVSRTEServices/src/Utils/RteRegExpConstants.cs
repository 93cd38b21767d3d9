/*
 * Collects Unicode character-class fragments for identifiers and a complete identifier pattern;
 * the fragments are meant to be placed inside square brackets.
 */
namespace Privaro.CYSARIO.VSRTE.Services.Utils 
{
	public class RteRegExpConstants
	{
		public const string uniCharacterUnderscore = @"_";
		public const string uniCharacterConnecting = @"\p{Pc}";
		public const string uniCharacterAlpha = @"\p{Lu}\p{Ll}\p{Lt}\p{Lm}\p{Lo}\p{Nl}";
		public const string uniCharacterNumeric = @"\p{Nd}";
		public const string uniCharacterCombining = @"\p{Mn}\p{Mc}";
		public const string uniCharacterFormatting = @"\p{Cf}";

		public const string uniCharacterIdentifierStart = uniCharacterUnderscore + uniCharacterAlpha ;
		public const string uniCharacterIdentifierPart = uniCharacterUnderscore + uniCharacterConnecting + uniCharacterAlpha + uniCharacterNumeric + uniCharacterCombining + uniCharacterFormatting ;

		/// <summary>
		/// Anchored at both ends: an underscore or a letter comes first, then any identifier
		/// characters. Example: "_a1" matches, while "1a" does not.
		/// </summary>
		public const string uniExpressionIdentifier = @"^[" + uniCharacterIdentifierStart + @"][" + uniCharacterIdentifierPart + @"]*$";
		
		private RteRegExpConstants() { }
	}
}
