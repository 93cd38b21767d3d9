using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// A using alias directive. Its access is fixed as public, because directives have no access
	/// modifier.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("FEC37E7A-7C8D-493d-A644-1C727F279D68")]
	public class LangUsingAlias: LangElement
	{
		/// <summary>
		/// Create a LangUsingAlias which doesn't appear until inserted under a file part 
		/// </summary>
		public LangUsingAlias(ElementState state): base(state)
		{			
		}

		/// <summary>
		/// Create a LangUsingAlias which uses an IUsingAliasWriter to allow us
		/// to read and change the definition in the code
		/// </summary>
		public LangUsingAlias(ElementState state, IUsingAliasWriter writer): this(state)
		{
			Writer = writer;
		}
		
		/// <summary>
		/// This is the name of the element aliased for
		/// </summary>
		public string AliasFor
		{
			get
			{
				return _aliasName;
			}
			set
			{
				// Unlike the other setters, the writer is called before the field is stored, so a
				// writer that throws leaves the old alias in place.
				if (Synching())
					_writer.SetAlias(value);
				_aliasName = value;
			}
		}
		private string _aliasName;

		public override Access Access
		{
			get
			{
				return Access.PublicAccess;
			}
			set
			{
			}
		}

		private IUsingAliasWriter _writer = null;
		public IUsingAliasWriter Writer
		{
			get 
			{ 
				return _writer; 
			}
			set
			{ 
				_writer = value;
				_writer.Owner = this;
				base.Writer = _writer; 
			}
		}	

		public override string ToString()
		{
			return "[" + GetType().Name + "] " + Name + " = " + AliasFor;
		}

		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GenerateUsingAlias(code);
		}
	}
}
