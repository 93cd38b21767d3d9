using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
  /// <summary>
  /// This class represents a module.
  /// </summary>
	[Guid("3BC3D831-6D01-4640-A6E4-F274A23A543C")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangModule : LangClassifier, IHasFields
  {
    /// <summary>
    /// Module type holding fields and constants among its children.
    /// </summary>
    private IModuleWriter _writer = null;

    public LangModule(ElementState state) : base(state) { }

    public LangModule(ElementState state, IModuleWriter writer) : this(state)
    {
      Writer = writer;
    }

    /// <summary>Returns all <seealso cref="IField">IFields</seealso> contained by this type</summary>
    public StructuralElements Fields
    {
      get
      {
        StructuralElements elements = new StructuralElements();
        // Only LangField children are returned; constants are listed separately under Constants.
        foreach (StructuralElement element in GetChildren())
          if(element is LangField) elements.Add(element);
        return elements;
      }
    }

    /// <summary>
    /// Creates and inserts a <seealso cref="LangField">LangField</seealso> as a child of this type.
    /// </summary>
    public LangField CreateField(LangElement insertBefore)
    {
      // Signals a model-side creation before the factory builds the field.
      CompUnitObject.CreatingElementFromModel();
      LangField phantom = ProjectElement.Factory.CreateField();
      InsertChildBefore(phantom, insertBefore);
      return phantom;
    }

    /// <summary>
    /// Deletes the passed <seealso cref="LangField">LangField</seealso> from this type.
    /// </summary>
    public void RemoveField(LangField variable)
    {
      // The writer is called before the child is detached.
      if (Synching()) _writer.RemoveField(variable);
      RemoveChild(variable);
    }

		/// <summary>Returns all <seealso cref="IConstant"/>s contained by this type</summary>
		public StructuralElements Constants
		{
			get
			{
				StructuralElements elements = new StructuralElements();
				foreach (StructuralElement element in this.GetChildren())
					if(element is LangConstant) elements.Add(element);
				return elements;
			}
		}

    /// <summary>
    /// Creates and inserts a <seealso cref="LangConstant">LangConstant</seealso> as a child of this type.
    /// </summary>
    /// <returns>the LangConstant created</returns>
    public LangConstant CreateConstant(LangElement insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
			IConstantWriter cWriter = this.ProjectElement.Factory.CreateConstantWriter();
			// A constant is created directly with a factory writer, in CreatingFromModel state.
			LangConstant constant = new LangConstant(ElementState.CreatingFromModel, cWriter);
			this.InsertChildBefore(constant, insertBefore);
			return constant;
    }

    /// <summary>
    /// Deletes the passed <seealso cref="LangConstant">LangConstant</seealso> from this type.
    /// </summary>
    public void RemoveConstant(LangConstant constant)
    {
      // The writer is called before the child is detached.
      if (Synching()) _writer.RemoveConstant(constant);
      RemoveChild(constant);
    }

    public IModuleWriter Writer
    {
      get { return _writer; }
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }	

    protected override void DoCodeString(StringBuilder code)
    {
      _writer.GenerateModule(code);
    }
  
    protected override void SetBodyText(string bodyText)
    {
      _writer.SetBodyText(bodyText);
    }
  }
}
