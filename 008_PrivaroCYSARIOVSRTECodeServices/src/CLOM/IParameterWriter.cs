/*
 * Declares the parameter writer contract, linked to a LangParameter: generating into a
 * StringBuilder and setting type, params, by-value, optional and initial-value text.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("53019529-9A08-4779-9D53-CA0081A351DF")]
		public interface IParameterWriter: IElementWriter
		{
			LangParameter Owner { get; set; }
			void GenerateParameter(StringBuilder code);
			void SetType(string type);
			void SetParams(bool isParams);
			void SetByVal( bool isByVal);
			void SetOptional( bool isOptional);
			void SetInitialValue(string initVal);
		}
}
