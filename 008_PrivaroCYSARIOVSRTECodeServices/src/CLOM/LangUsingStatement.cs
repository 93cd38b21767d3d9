using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// A plain using directive, with no alias.
	/// </summary>
	[Guid("CB54E7D4-0515-496e-B522-24707864D129")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class LangUsingStatement: LangElement
	{
		/// <summary>
		/// Create a LangUsingStatement which doesn't appear until inserted under a file part 
		/// </summary>
		public LangUsingStatement(ElementState state): base(state)
		{			
		}

		/// <summary>
		/// Create a LangUsingStatement which uses an IUsingStatementWriter to allow us
		/// to read and change the definition in the code
		/// </summary>
		public LangUsingStatement(ElementState state, IUsingStatementWriter writer): this(state)
		{
			Writer = writer;
		}
		public override Access Access
		{
			get
			{
				return Access.PublicAccess;
			}
			// Ignored: a using directive always reports public access.
			set
			{
			}
		}

		private IUsingStatementWriter _writer = null;
		public IUsingStatementWriter Writer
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
			return "[" + GetType().Name + "] " + Name;
		}

		protected override void DoCodeString(StringBuilder code)
		{
			// The writer member name is spelled this way, so a rename must change the writer
			// interface as well.
			_writer.GenerateUsingStatment(code);
		}
	}
}
