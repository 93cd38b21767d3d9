// File: NamespaceWriter.cs
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	[Guid("0EDF012F-7CA8-4de3-B375-7AE261C5D17C")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class NamespaceWriter :  ElementWriter,
									INamespaceWriter
	{
		public NamespaceWriter() : base()
		{
		}
		
		public LangNamespace Owner
		{
			get 
			{ 
				return _owner;
			}
			set 
			{ 
				_owner = value;
				base.Owner = _owner;
			}
		}
		
		/// <summary>
		/// Unlike modules, namespaces emit no attributes or modifiers, only the "Namespace" and
		/// "End Namespace" lines around each child's code.
		/// </summary>
		public void GenerateNamespace(StringBuilder code)
		{
			string userImage = Owner.GetUserSetImage();
			if (userImage != null)
			{   
				code.Append(userImage);
				return;
			}
			// A moved namespace appends its previous text and erases the old range, so the text is
			// relocated and not duplicated.
			if (HasMoved)
			{	
				code.Append(ElementRange.Image);
				TextManager.Erase( ElementRange );
				return;
			}
			code.Append("Namespace " + Owner.Name + CrLf);
			foreach(LangElement element in Owner.GetChildren())
				element.CodeString(code);
			code.Append("End Namespace\r\n");
		}

		/// <summary>
		/// Overridden as a no-op so that no access is derived from modifiers for a namespace.
		/// </summary>
		protected override void GetAccessFromModifiers()
		{
			// access is set elsewhere
            return;
		}
		
		/// <summary>
		/// Each Remove method here requires the Settled state and delegates to RemoveLangElement.
		/// </summary>
		public void RemoveNamespace(LangNamespace theNamespace)
		{
			CheckState(ElementState.Settled);
			RemoveLangElement(theNamespace);
		}

		public void RemoveModule(LangModule theModule)
		{
			CheckState(ElementState.Settled);
			RemoveLangElement(theModule);
		}
		
		public void RemoveNestedType(LangType nestedType)
		{
			CheckState(ElementState.Settled);
			RemoveLangElement(nestedType);
		}

		public void SetAdditionLocations(TextRef addMember)
		{
			_whereAddMember = addMember;
		}

		/// <summary>
		/// Nested members are inserted at _whereAddMember with empty before and after text, which
		/// leaves any separators to the inserted code itself.
		/// </summary>
		protected override TextRef AddChildWhere(LangElement child, ref string addBefore, ref string addAfter)
		{
			addBefore = "";
			addAfter = "";
			return _whereAddMember;
		}

		// Member variables
		private LangNamespace	_owner = null;
		private TextRef _whereAddMember = TextRef.Nil;
	}
}
