using System;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	/// <summary>
	/// Summary description for UsingStatementWriter.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("4C4DA2DB-B100-434a-83C4-CBBF0B108BF0")]	
	public class UsingStatementWriter : ElementWriter, IUsingStatementWriter
	{		
		/// <summary>
		/// The owner Imports Statement object 
		/// </summary>
		private LangUsingStatement _owner = null;

		public UsingStatementWriter()
		{
		}

		#region Writers methods

		/// <summary>
		/// The Imports Statement owner
		/// </summary>
		public LangUsingStatement Owner
		{
			get { return _owner; }
			set
			{
				_owner = value;
				base.Owner = _owner;
			}
		}

		public void GenerateUsingStatment(StringBuilder code)
		{
			// Imports lines cannot be moved; the text is always built from the name.
			MoveNotPermitted();
			code.Append("Imports " + Owner.Name + BaseWriter.CrLf);
		}

		#endregion
	
		#region Derived methods

		/// <summary>
		/// No effect for imports statement. Hence, overriding with empty method.
		/// </summary>
		protected override void GetAccessFromModifiers()
		{
		}
		#endregion
	}
}
