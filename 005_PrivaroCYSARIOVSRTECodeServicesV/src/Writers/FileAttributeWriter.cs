using System;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	/// <summary>
	/// Summary description for FileAttributeWriter.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("8774A5D9-98EA-4d77-BBDA-2968AA81CE4C")]	
	public class FileAttributeWriter : ElementWriter, IFileAttributeWriter
	{
		#region Data members
		/// <summary>
		/// Text range for the modifier (e.g., module or assembly)
		/// </summary>
		private TextRange _modifier;

		/// <summary>
		/// The owner LangFileAttribute object 
		/// </summary>
		private LangFileAttribute _owner = null;
		#endregion
		public FileAttributeWriter()
		{
		}

		#region Writers methods

		/// <summary>
		/// The owner file attribute element
		/// </summary>
		public LangFileAttribute Owner
		{
			get { return _owner; }
			set
			{
				_owner = value;
				base.Owner = _owner;
			}
		}

		public void GenerateFileAttribute( StringBuilder code )
		{
			// File attributes cannot be relocated, so there is no copy-and-erase path as there is
			// for fields.
			MoveNotPermitted();
			// Generate angle brackets to make it an attribute
			code.Append( "<" );
			// Generate modifier for file attribute (e.g., module or assembly)
			code.Append( Owner.IsAssembly ? "Assembly: " : "Module: " );
			// Generate name (e.g., System.Timeout=600)
			code.Append( this.Owner.Name + ">\r\n" );
		}

		public void SetAssembly(bool isAssembly)
		{
			// Needs both flags because the modifier text is edited in place.
			CheckState((ElementState)(ElementState.MemberEditable | ElementState.PersistentModified));
			// The replacement text comes from the owner's current IsAssembly value, so that value
			// must be updated before this call.
			string replaceString = (Owner.IsAssembly ? "Assembly: " : "Module: ");
			TextRange newModifier = TextManager.Replace(_modifier, replaceString);
			// The range is kept in step with the replacement so that a later edit hits the new
			// text.
			_modifier = newModifier;
		}

		#endregion

		#region Derived methods

		/// <summary>
		/// Text range of the modifier
		/// </summary>
		public TextRange WhereModifier
		{
			get{ return _modifier; }
			set{ _modifier = value; }
		}

		/// <summary>
		/// No effect for file attributes. Hence, overriding with empty method.
		/// </summary>
		protected override void GetAccessFromModifiers()
		{
		}		
		#endregion
	}
}
