// File: ModuleWriter.cs
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	[Guid("8F215ABE-44E8-4186-AAA6-27C25A0467FC")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ModuleWriter : ElementWriter, IModuleWriter
	{
		public ModuleWriter() : base()
		{
		}

		public LangModule Owner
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
		/// A null bodyText refreshes instead of replacing. The stored body text is reread from the
		/// current text of its range and copied to the module. Any exception is reported through
		/// ReportBug and swallowed, not rethrown.
		/// </summary>
		public void SetBodyText(string bodyText)
		{
			if (bodyText == null)
			{
				try
				{
					_bodyTextInfo.Name = _bodyTextInfo.Where.Image;
				    Owner.BodyText = _bodyTextInfo.Name;
				}
				catch (Exception e)
				{
					Owner.ReportBug("ClassifierWriter.SetBodyText: Failed to refresh "
						+"body text due to "+e.Message);
				}
			}
			else
			{
				// Otherwise the text in the range is replaced and the range returned by Replace is
				// kept, so later edits act on the range as it is after the replacement.
				_bodyTextInfo.Where = TextManager.Replace(_bodyTextInfo.Where, bodyText);
			}
		}

		public void SetBodyTextSource(TextInfo bodyTextInfo)
		{
			_bodyTextInfo = bodyTextInfo;
			Owner.BodyText = bodyTextInfo.Name;
		}
		
		public void GenerateModule(StringBuilder code)
		{
			// A user-set image takes priority over everything else. A moved module appends its old
			// text and then erases the original range. Otherwise the declaration is built fresh:
			// attributes, modifiers, "Module Name", the body text, each child's own code in order,
			// then "End Module".
			string userImage = Owner.GetUserSetImage();
			if (userImage != null)
			{   
				code.Append(userImage);
				return;
			}
			if (HasMoved)
			{
				code.Append(ElementRange.Image);
				TextManager.Erase( ElementRange );
				return;
			}
			GenerateAttributes(code);
			GenerateModifiers(code);
			code.Append("Module " + Owner.Name + CrLf);
			AppendBodyText(code, Owner.BodyText);
			foreach(LangElement element in Owner.GetChildren())
				element.CodeString(code);
			code.Append("End Module\r\n");
		}
		
		public void RemoveField(LangField variable)
		{
			// Removal requires the Settled state and goes through the shared RemoveLangElement, as
			// RemoveConstant does.
			CheckState(ElementState.Settled);
			RemoveLangElement(variable);
		}
		
		public void RemoveConstant(LangConstant constant)
		{
			CheckState(ElementState.Settled);
			RemoveLangElement(constant);
		}
		
		public void SetAdditionLocations(TextRef addMember)
		{
			_whereAddMember = addMember;
		}
		
		public override Access Access
		{
			get
			{
				if ( _access == Access.Unknown )
				{
					// Without explicit access a module is treated as Friend.
					return Access.Friend; //default for a module
				}
				else
				{
					return _access;
				}
			}
		}

		/// <summary>
		/// Every child is added at the single recorded location with no separator text. That
		/// location stays Nil until SetAdditionLocations is called.
		/// </summary>
		protected override TextRef AddChildWhere(LangElement child, ref string addBefore, ref string addAfter)
		{
			addBefore = "";
			addAfter = "";
			return _whereAddMember;
		}
		
		// Member variables
		private TextInfo _bodyTextInfo;
		private TextRef _whereAddMember = TextRef.Nil;

		private LangModule _owner = null;
	}
}
