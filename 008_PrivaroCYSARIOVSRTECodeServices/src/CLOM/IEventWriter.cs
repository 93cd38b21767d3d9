/*
 * Declares the event writer contract, linked to a LangEvent, adding generation, parameter removal
 * and setters for type, static and new.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;


namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("23C7C8B4-7C8A-4fb6-B5E4-E98CCED26CB6")]
		public interface IEventWriter: IElementWriter
		{
			LangEvent Owner { get; set; }
			void GenerateEvent(StringBuilder code);
			void RemoveParameter(LangParameter parameter);
			/// <summary>
			/// Method implementations are plain strings, read as an array and added or removed one
			/// at a time.
			/// </summary>
			string[] GetMethodImplementations();
			void AddMethodImplementation(string methodImplementation);
			void RemoveMethodImplementation(string methodImplementation);
			void SetType(string type);
			void SetStatic(bool isStatic);
			void SetNew(bool isNew);
		}	
}
