/*
 * Declares the include writer, which adds only a LangInclude owner and generation into a
 * StringBuilder to the shared members.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("CFB8FC6B-C178-4596-B988-A7311881A2D5")]
		public interface IIncludeWriter: IElementWriter
		{
			LangInclude Owner { get; set; }
			void GenerateInclude(StringBuilder code);
		}	
}
