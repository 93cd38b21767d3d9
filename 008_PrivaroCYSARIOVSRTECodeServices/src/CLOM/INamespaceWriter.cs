/*
 * Declares the namespace writer contract, linked to a LangNamespace: generating into a
 * StringBuilder and removing a nested namespace, a module or a nested type.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("476CB007-059E-4e7f-8534-AD8DC2573DC3")]
		public interface INamespaceWriter: IElementWriter
		{
			LangNamespace Owner { get; set; }
			void GenerateNamespace(StringBuilder code);			
			void RemoveNamespace(LangNamespace theNamespace);
			void RemoveModule(LangModule theModule);
			void RemoveNestedType(LangType nestedType);
		}
}
