using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// A struct in the code model. Base interfaces, fields and constants are children, told apart
	/// by their runtime type.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("77E75BD9-8BC4-4eaa-87BF-410AF12F6128")]
	public class LangStruct: 
		LangClassifier,
		IHasFields,
		IHasBaseInterfaces
	{
		/// <summary>
		/// Create a LangStruct which doesn't appear until inserted under a file part 
		/// </summary>
		public LangStruct(ElementState state): base(state)
		{			
		}

		/// <summary>
		/// Create a LangStruct which uses an IStructWriter to allow us
		/// to read and change the definition in the code
		/// </summary>
		public LangStruct(ElementState state, IStructWriter writer): this(state)
		{
			Writer = writer;
		}

		/// <summary>
		/// Many languages have the concept of a struct hiding the members of a parent.
		/// When such a language exists in a project for the struct then
		/// new is allowed
		/// 
		/// If not, an exception is thrown.
		/// </summary>
		public bool IsNew
		{
			get
			{
				return HasModifier(NewModifier);
			}
			set
			{
				// Always goes straight to the writer, even when not synching. The getter reflects
				// the parsed modifiers.
				_writer.SetNew(value);
			}
		}

		/// <summary>
		/// A StructuralElements whose elements are LangBases that describe the "interfaces" this class implements.
		/// </summary>
		public StructuralElements BaseInterfaces
		{
			get
			{
				StructuralElements result = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					if (child is LangBase)
					{
						LangBase Base = (LangBase)child;
						// Only interface bases are returned. Other LangBase children are skipped.
						if (Base.BaseKind == BaseKind.InterfaceBase)
							result.Add(child);
					}
				}
				return result;
			}
		}

		public LangBase CreateBaseInterface(LangBase insertBefore)
		{
			this.CompUnitObject.CreatingElementFromModel();
			// we say we are creating from the model because we don't want
			// to generate code when this is called, this is done when we are
			// told by writer to write from the model into the code.
			LangBase newBase = new LangBase(ElementState.CreatingFromModel, this.ProjectElement.Factory.CreateBaseWriter());
			newBase.BaseKind = BaseKind.InterfaceBase;
			InsertChildBefore(newBase, insertBefore);
			return newBase;
		}

		public void RemoveBaseInterface(LangBase baseInterface)
		{
			if (Synching())
				_writer.RemoveBaseInterface(baseInterface);
			RemoveChild(baseInterface);
		}

		private IStructWriter _writer = null;
		public IStructWriter Writer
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

		/// <summary>
		/// A StructuralElements whose elements are LangFields
		/// </summary>
		public StructuralElements Fields
		{
			get
			{
				StructuralElements all = new StructuralElements();
				foreach (StructuralElement e in GetChildren())
				{
					if (e is LangField)
						all.Add(e);
				}
				return all;
			}
		}

		/// <summary>
		/// Insert a field before insertbefore
		///
		/// Throws an exception if not InModel
		/// </summary>
		public LangField CreateField(LangElement insertBefore)
		{
			this.CompUnitObject.CreatingElementFromModel();
			LangField field = this.ProjectElement.Factory.CreateField();
			InsertChildBefore(field, insertBefore);
			return field;
		}	

		public void RemoveField(LangField variable)
		{
			if (Synching())
				_writer.RemoveField(variable);
			RemoveChild(variable);
		}

		/// <summary>
		/// A StructuralElements whose elements are LangConstants
		/// </summary>
		public StructuralElements Constants
		{
			get
			{
				StructuralElements all = new StructuralElements();
				foreach (StructuralElement e in GetChildren())
				{
					if (e is LangConstant)
						all.Add(e);
				}
				return all;
			}
		}

		/// <summary>
		/// Insert a constant before insertbefore
		///
		/// Throws an exception if not InModel
		/// </summary>
		public LangConstant CreateConstant(LangElement insertBefore)
		{
			this.CompUnitObject.CreatingElementFromModel();
			// Built here with its own writer, whereas fields come from the factory. Both are
			// marked as created from the model.
			LangConstant constant = new LangConstant(ElementState.CreatingFromModel, this.ProjectElement.Factory.CreateConstantWriter());
			InsertChildBefore(constant, insertBefore);
			return constant;
		}	

		public void RemoveConstant(LangConstant constant)
		{
			// The code is edited before the child is detached.
			if (Synching())
				_writer.RemoveConstant(constant);
			RemoveChild(constant);
		}

		public override string Signature
		{
			get
			{
				// The prefix keeps a struct's signature apart from that of a class with the same
				// name.
				return "[Struct] " + base.Signature;
			}
		}

		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GenerateStruct(code);
		}

		protected override void SetBodyText(string bodyText)
		{
			_writer.SetBodyText(bodyText);
		}
	}
}
