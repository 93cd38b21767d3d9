/*
 * Models an interface type whose base interfaces are LangBase children tagged InterfaceBase.
 * Creating a base tells CompUnitObject first, builds the LangBase around a factory writer, tags it
 * and inserts it. Removing one notifies the writer while synching, then detaches the child. Code
 * and body text come from the IInterfaceWriter set through Writer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	[Guid("3662A970-F485-4090-A0E7-EADDEAD86366")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangInterface : LangClassifier, IHasBaseInterfaces
	{
    private IInterfaceWriter _writer = null;

    public LangInterface(ElementState state) : base(state) { }

    public LangInterface(ElementState state, IInterfaceWriter writer) : this(state)
    {
      Writer = writer;
    }

    public bool IsNew
    {
      get { return HasModifier(NewModifier); }
      set { _writer.SetNew(value); }
    }

    /// <summary>Returns all <seealso cref="IBase">IBases</seealso> contained by this type</summary>
    public StructuralElements BaseInterfaces
    {
      get
      {
        StructuralElements elements = new StructuralElements();
        // Children are filtered twice: non-LangBase children are skipped, and so are bases of any
        // other kind; a new collection is built on every call.
        foreach (StructuralElement element in GetChildren())
          if (element is LangBase)
          {
            LangBase b = (LangBase)element;
            if (b.BaseKind == BaseKind.InterfaceBase)
              elements.Add(element);
          }
        return elements;
      }
    }

    /// <summary>
    /// Creates and inserts a <seealso cref="LangBase">LangBase</seealso> as a child of this type.
    /// </summary>
    public LangBase CreateBaseInterface(LangBase insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      LangBase b = new LangBase(ElementState.CreatingFromModel, ProjectElement.Factory.CreateBaseWriter());
      // The kind is set before insertion, so the new child already counts as an interface base
      // once it is in the tree.
      b.BaseKind = BaseKind.InterfaceBase;
      InsertChildBefore(b, insertBefore);
      return b;
    }

    /// <summary>
    /// Deletes the passed <seealso cref="LangBase">LangBase</seealso> from this type.
    /// </summary>
    public void RemoveBaseInterface(LangBase baseInterface)
    {
      // The writer sees the base while it is still a child; RemoveChild then detaches it.
      if (Synching()) Writer.RemoveBaseInterface(baseInterface);
      RemoveChild(baseInterface);
    }

    public IInterfaceWriter Writer
    {
      get { return _writer; }
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }	

    protected override void DoCodeString(System.Text.StringBuilder code)
    {
      _writer.GenerateInterface(code);
    }

    protected override void SetBodyText(string bodyText)
    {
      _writer.SetBodyText(bodyText);
    }
  }
}
