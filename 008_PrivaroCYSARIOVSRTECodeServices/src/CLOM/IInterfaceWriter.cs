/*
 * Declares the interface writer contract, linked to a LangInterface: generating into a
 * StringBuilder, removing a base interface, replacing body text, and setting new.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("972B2F1E-2342-45a8-BF38-12A45168C893")]
		public interface IInterfaceWriter: IElementWriter
		{
			LangInterface Owner { get; set; }
			void GenerateInterface(StringBuilder code);
			void RemoveBaseInterface(LangBase baseInterface);
			void SetBodyText(string bodyText);
			void SetNew( bool isNew );
		}		
}
