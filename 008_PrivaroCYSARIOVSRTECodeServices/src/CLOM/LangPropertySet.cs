using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// Set accessor of a LangProperty. It keeps body text and parameters in step with the code
	/// through its writer.
	/// </summary>
	[Guid("D0A6F4A4-48DE-4363-8015-47163D2FE470")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class LangPropertySet: 
		LangTypeMember,
		IHasBodyText,
		IHasParameters
	{
		/// <summary>
		/// Create a LangPropertySet which doesn't appear until inserted under a file part 
		/// </summary>
		public LangPropertySet(ElementState state): base(state)
		{			
		}

		/// <summary>
		/// Create a LangPropertySet which uses an IPropertySetWriter to allow us
		/// to read and change the definition in the code
		/// </summary>
		public LangPropertySet(ElementState state, IPropertySetWriter writer): this(state)
		{
			Writer = writer;
		}
		
		/// <summary>
		/// The setter's body is always supported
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

		/// <summary>
		/// The parameters of a property setter are all LangParameters
		/// </summary>
		public StructuralElements Parameters
		{
			get
			{
				// Unlike LangProperty.Parameters, every child is included without a type check, so
				// this holds only while the setter's children are all LangParameters.
				StructuralElements all = new StructuralElements();
				foreach (StructuralElement e in GetChildren())
					all.AddElement(e);
				return all;
			}
		}		

		/// <summary>
		/// Create a parameter and insert it before insertBefore
		/// </summary>
		virtual public LangParameter CreateParameter(LangParameter insertBefore)
		{
			// Marks creation as coming from the model, so the new parameter is not parsed back
			// from the code.
			this.CompUnitObject.CreatingElementFromModel();
			LangParameter parameter = this.ProjectElement.Factory.CreateParameter();
			InsertChildBefore(parameter, insertBefore);
			return parameter;
		}

		virtual public void RemoveParameter(LangParameter parameter)
		{
			// The code is edited first, while the parameter is still a child.
			if (Synching())
				_writer.RemoveParameter(parameter);
			RemoveChild(parameter);
		}

		public override LangType DeclaringType
		{
			get
			{
				// Setter, then property, then type. Null is returned if the grandparent is not a
				// LangType.
				return Parent.Parent as LangType;
			}
		}

		private IPropertySetWriter _writer = null;
		public IPropertySetWriter Writer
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
			// An accessor never resolves a selection itself.
			return null;
		}

		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GeneratePropertySet(code);
		}
	}
}
