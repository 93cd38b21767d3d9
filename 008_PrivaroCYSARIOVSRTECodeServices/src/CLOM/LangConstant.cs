using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Policy;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// Represents a language constant in a type.
	/// </summary>
	[Guid("AB003028-9E83-48f6-BDE5-4F44BE458C7E")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LangConstant : LangTypeMember, IHasType, IHasInitialValue
	{
		private IConstantWriter _writer;
		private string _type;
		private string _initialValue = string.Empty;
		
		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state">State of the type.</param>
		public LangConstant(ElementState state) : base(state) {}

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state">State of the type.</param>
		/// <param name="writer">The writer that writes this element's code to the file.</param>
		public LangConstant(ElementState state, IConstantWriter writer) : this(state)
		{
			Writer = writer;
		}

		#region Base type behavior

		/// <summary>
		/// Gets or sets the type of this constant.
		/// </summary>
		public string Type
		{
			get 
			{ 
				return _type; 
			}
			set 
			{ 
				_type = value; 
				// The field is updated first, and the writer is called only while synching.
				// Outside synching the value stays in the model alone.
				if (Synching())
					_writer.SetType(value);
			}
		}

		
		/// <summary>
		/// Gets or sets the initial value of the constant.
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
				if (Synching())
					_writer.SetInitialValue(value);
			}
		}
		
		/// <summary>
		/// Determines whether the constant is <tt>new</tt>.
		/// </summary>
		/// <value><c>true</c> if the constant is new; otherwise, <c>false</c>.</value>
		public bool IsNew
		{
			set 
			{ 
				_writer.SetNew(value);
			}
			get
			{ 
				return HasModifier(NewModifier);
			}
		}

		/// <summary>
		/// Resolve the type.
		/// </summary>
		/// <returns>Element reference.</returns>
  		public ReferenceElement ResolveType()
		{
			// The name is resolved relative to the declaring type, not to the constant.
			ReferenceElement referenceElement = ProjectElement.NameResolver.ResolveName(Type, DeclaringType);
			return referenceElement;
		}

		#endregion
		
		#region Code gen
		/// <summary>
		/// Generate the code. Overrides LangElement.
		/// </summary>
		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GenerateConstant(code);
		}

		#endregion

		/// <summary>
		/// Gets or sets the field writer used to synchronize code with the language lement.
		/// </summary>
		public IConstantWriter Writer
		{
			get 
			{ 
				return _writer; 
			}
			set 
			{ 
				_writer = value; 
				_writer.Owner = this;
				// Also registers the writer with the base class so shared member behaviour uses
				// it.
				base.Writer = _writer;
			}
		}
	}
}
