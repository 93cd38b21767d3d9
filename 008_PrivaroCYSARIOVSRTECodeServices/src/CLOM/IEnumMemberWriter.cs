/*
 * Declares the enum member writer, linked to a LangEnumMember, with generation into a
 * StringBuilder and an initial value set as text.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("61219883-035D-42b8-B2E0-667E288F7E07")]
		public interface IEnumMemberWriter: IElementWriter
		{
			LangEnumMember Owner { get; set; }
			void GenerateEnumMember(StringBuilder code);
			void SetInitialValue(string initialValue);
		}
}
