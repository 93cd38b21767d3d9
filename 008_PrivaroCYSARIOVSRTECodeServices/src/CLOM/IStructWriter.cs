/*
 * Declares the struct writer contract, linked to a LangStruct: generating into a StringBuilder,
 * removing a base interface, field or constant, replacing body text, and setting new.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("1B3756D7-1BD4-42ed-9E87-3A30DE1EBC04")]
		public interface IStructWriter: IElementWriter
		{
			LangStruct Owner { get; set; }
			void GenerateStruct(StringBuilder code);
			void RemoveBaseInterface(LangBase baseInterface);
			void RemoveField(LangField variable);
			void RemoveConstant( LangConstant constant);
			void SetBodyText(string bodyText);
			void SetNew( bool isNew );
		}		
}
