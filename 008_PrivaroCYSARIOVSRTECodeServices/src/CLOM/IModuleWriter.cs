/*
 * Declares the module writer contract, linked to a LangModule: generating into a StringBuilder,
 * replacing body text, and removing fields or constants.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("DF637C44-F7D7-4baa-A66F-A63DE4851FCA")]
		public interface IModuleWriter: IElementWriter
		{
			LangModule Owner { get; set; }
			void GenerateModule(StringBuilder code);            
			void SetBodyText(string bodyText);
			void RemoveField(LangField variable);
			void RemoveConstant( LangConstant constant);
		}
}
