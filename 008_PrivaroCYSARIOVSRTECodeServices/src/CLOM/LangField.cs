using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
  /// <summary>
  /// This class represents a field member.
  /// </summary>
  [Guid("3DB21A63-D705-4b3f-8E22-000C85FEC6FE")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangField : LangTypeMember, IHasType, IHasInitialValue
	{
    /// <summary>
    /// Field element of the model. Type, InitialValue and the modifiers are passed on to the
    /// writer.
    /// </summary>
    private string _type;
    private string _initialValue = null;
    private IFieldWriter _writer = null;

    public LangField(ElementState state) : base(state) { }

    public LangField(ElementState state, IFieldWriter writer) : this(state)
    {
      Writer = writer;
    }

    /// <summary>
    /// Type of the field, as text. May be <code>null</code>.
    /// </summary>
    public string Type
    {
      get { return _type; }
      set
      {
        // No normalisation here: null is stored and passed to the writer as it is.
        _type = value;
        if (Synching()) _writer.SetType(value);
      }
    }
    
    /// <summary>
    /// The expression used to initialize this field's value, as text.
    /// </summary>
    public string InitialValue
    {
      get { return _initialValue; }
      set
      {
        _initialValue = value;
        // The stored value goes to the writer, which matches the value given.
        if (Synching()) _writer.SetInitialValue(_initialValue);
      }
    }

    /// <summary>
    /// Specifies if this field has the <i>new</i> modifier.
    /// </summary>
    public bool IsNew
    {
      get { return HasModifier(NewModifier); }
      // Modifier setters only call the writer; the getters read the element's modifiers.
      set { _writer.SetModifier(NewModifier, value); }
    }

    /// <summary>
    /// Specifies if this field has the <i>static</i> modifier.
    /// </summary>
    public bool IsStatic
    {
      get { return HasModifier(StaticModifier); }
      set { _writer.SetModifier(StaticModifier, value); }
    }

    /// <summary>
    /// Specifies if this field has the <i>readonly</i> modifier.
    /// </summary>
    public bool IsReadOnly
    {
      get { return HasModifier(ReadOnlyModifier); }
      set { _writer.SetModifier(ReadOnlyModifier, value); }
    }

    /// <summary>
    /// Specifies if this field has the <i>withevents</i> modifier.
    /// </summary>
    public bool IsWithEvents
    {
      get { return HasModifier(WithEventsModifier); }
      set { _writer.SetModifier(WithEventsModifier, value); }
    }

    /// <summary>
    /// Generates a LangConstant from this LangField with its type, name, initial value set accordingly, and
    /// places it as a child of this element's parent.
    /// </summary>
    public LangConstant rekindToLangConstant()
    {
      // The writer produces the constant's writer, and the new constant starts in SyncWithCode
      // state.
      IConstantWriter constWriter = _writer.RekindToConstant();
      LangConstant constant = new LangConstant(ElementState.SyncWithCode, constWriter);
      constant.Type = _type;
      constant.Name = this.Name;
      constant.InitialValue = _initialValue;
      // The constant is added to the parent before this field is removed, so the parent is still
      // reachable through this.Parent.
      this.Parent.AddChild(constant);
      // After this call the field is no longer a child of its parent; use the returned constant
      // from here on.
      this.Parent.RemoveChild(this);
      return constant;
    }
    
    /// <summary>
    ///  Resovles the type of the field as a reference to another member of the model, or returns
    ///  <code>null</code> if the model does not contain a member that matches the type.
    /// </summary>
    public ReferenceElement ResolveType()
    {
      ReferenceElement re = ProjectElement.NameResolver.ResolveName(Type, DeclaringType);
      return re;
    }

    public IFieldWriter Writer
    {
      get { return _writer; }
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }	

    protected override void DoCodeString(StringBuilder code)
    {
      _writer.GenerateField(code);
    }

  }
}
