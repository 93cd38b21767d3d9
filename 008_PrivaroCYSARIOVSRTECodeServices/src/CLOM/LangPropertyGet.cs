using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// Get accessor of a LangProperty. Its body text is cached locally and sent to the writer only
	/// while Synching() holds.
	/// </summary>
	[Guid("02E0FA44-DB86-47b6-97BB-15C1454A2693")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class LangPropertyGet: LangTypeMember, IHasBodyText
	{
		/// <summary>
		/// Create a LangPropertyGet which doesn't appear until inserted under a file part 
		/// </summary>
		public LangPropertyGet(ElementState state): base(state)
		{			
		}

		/// <summary>
		/// Create a LangPropertyGet which uses an IPropertyGetWriter to allow us
		/// to read and change the definition in the code
		/// </summary>
		public LangPropertyGet(ElementState state, IPropertyGetWriter writer): this(state)
		{
			Writer = writer;
		}
		
		/// <summary>
		/// The getter's body is always supported
		/// </summary>
		public string BodyText
		{
			get
			{
				return _bodyText;
			}
			set
			{
				_bodyText = value;
				if (Synching())
					_writer.SetBodyText(value);
			}
		}
		private string _bodyText = string.Empty;

		public override LangType DeclaringType
		{
			get
			{
				// The parent is the LangProperty, and its parent is the type. Null is returned if
				// that is not a LangType.
				return Parent.Parent as LangType;
			}
		}

		private IPropertyGetWriter _writer = null;
		public IPropertyGetWriter Writer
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

		public override LangElement GetLangElementForSelection(int offset)
		{
			// An accessor never resolves a selection itself, so the containing element handles it.
			return null;
		}

		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GeneratePropertyGet(code);
		}
	}
}
