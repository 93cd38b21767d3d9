/*
 * Declares the property writer contract, linked to a LangProperty. Besides generating into a
 * StringBuilder, it removes parameters, getters or setters, edits method implementation strings,
 * replaces body text, and sets the type and the modifier flags.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("BEDEC26E-45C0-4bc6-BAD2-538663A8F112")]
		public interface IPropertyWriter : IElementWriter
		{
			LangProperty Owner { get; set; }
			void GenerateProperty(StringBuilder code);
			void RemoveParameter( LangParameter parameter);
			string[] GetMethodImplementations();
			void AddMethodImplementation(string methodImplementation);
			void RemoveMethodImplementation(string methodImplementation);
			/// <summary>
			/// Getter and setter removal take the LangPropertyGet or LangPropertySet element
			/// itself, not a name.
			/// </summary>
			void RemoveGetter( LangPropertyGet getter);
			void RemoveSetter(LangPropertySet setter);
			void SetBodyText(string bodyText);
			void SetType(string type);
			void SetNew(bool isNew);
			void SetStatic(bool isStatic);
			void SetVirtual(bool isVirtual);
			void SetNotOverridable(bool isNotOverridable);
			void SetMustOverride(bool mustOverride);
			void SetOverride(bool isOverride);
			void SetOverloads(bool isOverloads);
			/// <summary>
			/// Read-only, write-only and default are set separately, one boolean each.
			/// </summary>
			void SetReadOnly(bool isReadOnly);
			void SetWriteOnly(bool isWriteOnly);
			void SetDefault(bool isDefault);
		}	
}
