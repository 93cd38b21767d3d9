/*
 * Declares the property set writer, linked to a LangPropertySet, which unlike the get writer can
 * also remove a parameter.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("32B8BF61-5FC6-4ce0-9ABC-651AC90B8E34")]
	public interface IPropertySetWriter : IElementWriter
		{
			LangPropertySet Owner { get; set; }
			void GeneratePropertySet(StringBuilder code);
			void SetBodyText(string bodyText);
			void RemoveParameter(LangParameter parameter);
		}	
}
