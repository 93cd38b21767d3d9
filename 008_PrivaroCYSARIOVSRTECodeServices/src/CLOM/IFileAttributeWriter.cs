/*
 * Declares the file attribute writer, linked to a LangFileAttribute, with generation into a
 * StringBuilder and a flag for assembly attributes.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("536E6F58-B901-4556-86ED-F8B010D5529F")]
		public interface IFileAttributeWriter: IElementWriter
		{
			LangFileAttribute Owner { get; set; }
			void GenerateFileAttribute(StringBuilder code);
			void SetAssembly(bool isAssembly);
		}
}
