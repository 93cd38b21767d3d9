/*
 * Declares the using alias writer, linked to a LangUsingAlias, with generation into a
 * StringBuilder and setting the alias text.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;
namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("AEBA43CC-7EAB-47c8-9180-5B31B83F1C70")]
		public interface IUsingAliasWriter: IElementWriter
		{
			LangUsingAlias Owner { get; set; }
			void GenerateUsingAlias(StringBuilder code);
			void SetAlias(string theAlias);
		}	
}
