/*
 * Declares the method writer contract, linked to a LangMethod. Beyond generating into a
 * StringBuilder, it edits parameters, return-type attributes, method implementations and handled
 * events, and it sets body text, type, kind and the modifier flags.
 */
using System.Runtime.InteropServices;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[GuidAttribute("04D75A6B-FB59-4c67-A35F-D86D6CFD215D")]
		public interface IMethodWriter : IElementWriter
		{
			LangMethod Owner { get; set; }
			void GenerateMethod(StringBuilder code);
			void RemoveParameter(LangParameter parameter);
			string[] GetMethodImplementations();
			void AddMethodImplementation(string methodImplementation);
			void RemoveMethodImplementation(string methodImplementation);
			void RemoveReturnTypeAttribute(string returnTypeAttribute);
			/// <summary>
			/// Handled events are strings added or removed singly, and RemoveAllHandledEvents takes
			/// no argument.
			/// </summary>
			void AddHandledEvent(string handledEvent);
			void RemoveHandledEvent( string handledEvent);
			void RemoveAllHandledEvents();
			void SetBodyText(string bodyText);
			void SetType(string type);
			/// <summary>
			/// MethodKind's parser alias names share values with the regular names, so Regular and
			/// RegularMethod, or PInvoke and ExternalMethod, select the same kind.
			/// </summary>
			void SetMethodKind(MethodKind kind);
			void SetNew( bool isNew );
			void SetStatic(bool isStatic);
			void SetVirtual(bool isVirtual);
			void SetNotOverridable(bool isNotOverridable);
			void SetMustOverride(bool mustOverride);
			void SetOverride(bool isOverride);
			void SetOverloads(bool isOverloads);
            void SetIsSub(bool isSub);
		}
}
