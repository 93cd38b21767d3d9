/*
 * Declares the option statement writer, which adds only a LangOptionStatement owner and generation
 * into a StringBuilder.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("CED8CA0A-B065-4c59-B0C6-1A3C54BC7BD1")]
		public interface IOptionStatementWriter: IElementWriter
		{
			LangOptionStatement Owner { get; set; }
			void GenerateOptionStatement(StringBuilder code);
		}	
}
