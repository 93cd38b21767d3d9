/*
 * Defines the members shared by every element writer interface here. Each writer receives a
 * caller-owned StringBuilder to generate code into, reads or replaces the element's text image,
 * and edits its access, attributes, modifiers and documentation. It also tracks the element's
 * source TextRange and can move the element under another StructuralElement.
 */
using System.Runtime.InteropServices;
using System.Text;
using EnvDTE;
using Privaro.CYSARIO.VSRTE.CodeServices;
namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
//Element Writer
	[GuidAttribute("407CA536-5A50-4c34-8CA2-888C5F230DB1")]
		public interface IElementWriter
		{
			void GenerateAttributes(StringBuilder code);
			void GenerateModifiers(StringBuilder code);
			void GenerateCode();
			void CodeStringPrefix(StringBuilder code);
			void CodeStringSuffix(StringBuilder code);

			/// <summary>
			/// Image returns the element's text as a string, and SetImage replaces it.
			/// </summary>
			string Image();
			void SetImage(string image);
			void NameChanged(string oldName, string newName);
			Access	Access {get; set;}
			void SetDocumentation(string doc);

			string[]	GetModifiers();
			void		AddAttribute(string attribute);
			void		RemoveAttribute(string attributeInfo);
			string[]	GetAttributes();
			void		AddModifier(string modifier);
			void		RemoveModifier(string modifierInfo);
			void		RemoveLangElement(LangElement langElement);
			TextRange	ElementRange{get; set;}
			void		Move(StructuralElement newParent);
			bool HasModifier(string modifier);
			/// <summary>
			/// The token properties return keyword text, covering C#-style names (Abstract, Sealed,
			/// Params) and Visual Basic-style ones (MustOverride, NotOverridable, Dim, ByVal).
			/// </summary>
			string TokenAttributesBegin{get;} 
			string TokenAttributesEnd{get;}
			string TokenPublic{get;}
			string TokenProtected{get;}
			string TokenPrivate{get;}
			string TokenInternal{get;}
			string TokenNew{get;}
			string TokenAbstract{get;}
			string TokenSealed{get;}
			string TokenStatic{get;}
			string TokenVirtual{get;}
			string TokenNotOverridable{get;}
			string TokenOverride{get;}
			string TokenMustOverride{get;}
			string TokenOverloads{get;}
			string TokenDefault{get;}
			string TokenReadOnly{get;}
			string TokenWriteOnly{get;}
			string TokenWithEvents{get;}
			string TokenDim{get;}
			string TokenByVal{get;}
			string TokenByRef{get;}
			string TokenOptional{get;}
			string TokenParams{get;}
		}

}
