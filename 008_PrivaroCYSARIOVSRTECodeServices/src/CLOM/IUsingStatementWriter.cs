/*
 * Declares the using statement writer, which adds only a LangUsingStatement owner and generation
 * into a StringBuilder.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("FE496A32-684B-4a87-923D-24ED2716A966")]
		public interface IUsingStatementWriter: IElementWriter
		{
			LangUsingStatement Owner { get; set; }
			void GenerateUsingStatment(StringBuilder code);
		}	
}
