/*
 * Declares the delegate writer contract: Owner ties it to a LangDelegate, and it adds delegate
 * generation into a StringBuilder, parameter removal, and type, new and sub setters.
 */
using System.Runtime.InteropServices;
using System.Text;
using EnvDTE;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("E7D97140-CB42-4aef-8727-0378C0DFBFF9")]
		public interface IDelegateWriter: IElementWriter
		{
			LangDelegate Owner { get; set; }
			void GenerateDelegate(StringBuilder code);
			void RemoveParameter(LangParameter parameter);
			void SetType(string type);
			void SetNew(bool isNew);
		    void SetIsSub(bool isSub);
		}		
}
