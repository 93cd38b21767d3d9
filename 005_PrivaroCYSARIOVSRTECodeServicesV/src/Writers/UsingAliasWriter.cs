using System;
using System.Text;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
	/// <summary>
	/// Summary description for UsingAliasWriter.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("73D0CBFE-9C11-4870-A951-80A5EA70D371")]	
	public class UsingAliasWriter : ElementWriter, IUsingAliasWriter
	{		
		#region Data members
		/// <summary>
		/// The name of the alias for the Imports
		/// </summary>
		private TextInfo _alias;

		/// <summary>
		/// The owner Imports Alias object 
		/// </summary>
		private LangUsingAlias _owner = null;
		#endregion

		public UsingAliasWriter()
		{
		}

		#region Writers methods

		/// <summary>
		/// The Imports Alias owner
		/// </summary>
		public LangUsingAlias Owner
		{
			get { return _owner; }
			set
			{
				_owner = value;
				base.Owner = _owner;
			}
		}

		public TextInfo AliasSource
		{
			get { return _alias; }
			set
			{
				_alias = value;
				// The owner's AliasFor is kept equal to the source text name whenever the source
				// is set.
				_owner.AliasFor = _alias.Name;
			}
		}

		public void GenerateUsingAlias(StringBuilder code)
		{
			MoveNotPermitted();
			// Worked example: name "X" with AliasFor "System.Text" gives "Imports X =
			// System.Text".
			code.Append("Imports " + Owner.Name + " = " + Owner.AliasFor + BaseWriter.CrLf);
		}


		public void SetAlias(string theAlias)
		{
		}

		#endregion

		#region Derived methods

		/// <summary>
		/// No effect for imports alias. Hence, overriding with empty method.
		/// </summary>
		protected override void GetAccessFromModifiers()
		{
		}		
		#endregion
	}
}
