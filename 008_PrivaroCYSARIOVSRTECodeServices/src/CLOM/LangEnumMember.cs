using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// Represents a language enum value in a type.
	/// </summary>
	[Guid("1AF5D0D1-8247-4a18-89A0-D43805896003")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LangEnumMember : LangTypeMember, IHasInitialValue
	{
		private IEnumMemberWriter _writer = null;
		private string _initialValue = string.Empty;

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state">State of the CLOM element.</param>
		public LangEnumMember(ElementState state) : base(state) {}

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state">State of the CLOM element.</param>
		/// <param name="writer">The writer that writes this element's code to the file.</param>
		public LangEnumMember(ElementState state, IEnumMemberWriter writer) : this(state)
		{
			Writer = writer;
		}

		#region Base member behavior

		/// <summary>
		/// Gets or sets the initial value of the enum value.
		/// </summary>
		public string InitialValue
		{
			get 
			{ 
				return _initialValue; 
			}
			set 
			{ 
				_initialValue = value; 
				// As with the other members, the model value always changes, and the code only
				// while synching.
				if (Synching())
					_writer.SetInitialValue(value);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Gets or sets the access of this member.
		/// </summary>
		public override Access Access
		{
			// Enum members are always reported as public. The setter ignores the value, so the
			// writer is never asked to change access.
			get { return CodeServices.CLOM.Access.PublicAccess; }
			set {}
		}
		
		#region Enum base behavior

		/// <summary>
		/// Gets or sets the field writer used to synchronize code with the language lement.
		/// </summary>
		public IEnumMemberWriter Writer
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
		#endregion
		
		#region Code gen
		/// <summary>
		/// Generate the code. Overrides LangElement.
		/// </summary>
		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GenerateEnumMember(code);
		}
		#endregion
	}
}
