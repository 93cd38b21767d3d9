/*
 * Declares the property get writer, linked to a LangPropertyGet, with generation into a
 * StringBuilder and body text replacement.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("188C5D7E-0B65-40f6-BF15-62EB20C04D76")]
		public interface IPropertyGetWriter : IElementWriter
		{
			LangPropertyGet Owner { get; set; }
			void GeneratePropertyGet(StringBuilder code);
			void SetBodyText(string bodyText);
		}	
}
