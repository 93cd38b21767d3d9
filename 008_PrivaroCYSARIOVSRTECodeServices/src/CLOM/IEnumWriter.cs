/*
 * Declares the enum writer contract, linked to a LangEnum: generating the enum into a
 * StringBuilder, removing one member, and setting its type text and new flag.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("69E1EB64-8DC3-4688-A07F-7A17F69077D7")]
		public interface IEnumWriter: IElementWriter
		{
			LangEnum Owner { get; set; }
			void GenerateEnum(StringBuilder code);
			void RemoveEnumMember(LangEnumMember enumMember);
			void SetType(string type);
			void SetNew(bool isNew);
		}		
}
