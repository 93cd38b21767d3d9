/*
 * Declares the field writer contract, linked to a LangField, with type and initial-value setters
 * and generation into a StringBuilder.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("F296344B-3995-4b14-BED9-22117DF3DFC0")]
		public interface IFieldWriter : IElementWriter
		{
			LangField Owner { get; set; }
            void SetType(string type);
            void SetInitialValue(string initialValue);
			IConstantWriter RekindToConstant();
			void GenerateField(StringBuilder code);
			/// <summary>
			/// The boolean argument chooses whether the named modifier string is added or removed.
			/// </summary>
			void SetModifier(string modifier, bool isToBeAdded);
		}	
}
