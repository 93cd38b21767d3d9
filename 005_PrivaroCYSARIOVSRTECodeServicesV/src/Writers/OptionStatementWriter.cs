// File: OptionStatementWriter.cs
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	[Guid("A708E857-8477-4d41-8201-BD0FD48E389D")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class OptionStatementWriter : ElementWriter, IOptionStatementWriter
	{
		public OptionStatementWriter() : base()
		{
		}
	
		public LangOptionStatement Owner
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
		/// There is no user-image or moved-text check here; MoveNotPermitted is called first. With
		/// Name "Strict" and Argument "On", the output is "Option Strict On" followed by a line
		/// break.
		/// </summary>
		public void GenerateOptionStatement(StringBuilder code)
		{
			// option statements are not moveable
			MoveNotPermitted();
			code.Append("Option " + Owner.Name + " " + Owner.Argument + CrLf);
		}

		/// <summary>
		/// A no-op, so option statements get no access from modifiers.
		/// </summary>
		protected override void GetAccessFromModifiers()
		{
			// access is not applicable
            return;
		}

		// Member variables
		private LangOptionStatement	_owner = null;
	}
}
