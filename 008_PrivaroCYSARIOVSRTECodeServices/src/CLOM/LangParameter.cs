using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
  /// <summary>
  /// Parameter element. Its type is never null after a set: null or empty becomes "Object".
  /// </summary>
  [Guid("AAB7EAEF-E864-4285-8937-E188DB011B04")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangParameter : LangElement, IHasType, IHasInitialValue
	{
		/// <summary>
		/// Before any set the type is empty; only the setter applies the "Object" default.
		/// </summary>
		private string _type = string.Empty;
    private IParameterWriter _writer = null;
    private string _initialValue = "";

    public LangParameter(ElementState state) : base(state) { }

    public LangParameter(ElementState state, IParameterWriter writer) : this(state)
    {
      Writer = writer;
    }

    /// <summary>
    /// Type of the parameter, as text. Initial value is <code>string.Empty</code>; setting
    /// <code>null</code> or an empty string stores "Object".
    /// </summary>
    public virtual string Type
    {
      get { return _type; }
      set 
      { 
        _type = value;
        // For example, setting "" stores "Object", and the writer receives "Object" and not the
        // empty value.
        if (value == null || value.Equals(string.Empty)) _type = "Object";
        if (Synching()) _writer.SetType(_type);
      }
    }

    /// <summary>
    /// The expression used to initialize this parameter's value, as text. May be <code>null</code>.
    /// </summary>
    public virtual string InitialValue
    {
      get { return _initialValue; }
      set 
      {
        _initialValue = value;
        if (Synching()) _writer.SetInitialValue(value);
      }
    }

    /// <summary>
    /// Returns <code>true</code> for any parameter except one with a <i>byref</i> modifier.
    /// Sets the <i>byval</i> modifier if and only if the parameter already has a <i>byval</i>
    /// modifier or doesn't have a <i>byref</i> modifier.
    /// </summary>
    public bool IsByVal
    {
      // With neither modifier a parameter counts as by value; only a byref modifier without byval
      // makes this false.
      get { return HasModifier(ByValModifier) || !HasModifier(ByRefModifier); }
      set { _writer.SetByVal(value); }
    }

    /// <summary>
    /// Returns <code>true</code> iff the parameter has a <i>byref</i> modifier.
    /// Symmetrical set method: sets <i>byref</i> if and only if the method does not already have the modifier.
    /// </summary>
    public bool IsByRef
    {
      get { return HasModifier(ByRefModifier); }
      // Goes through IsByVal, so both flags are handled by the single SetByVal writer call.
      set { IsByVal = !value; }
    }

    /// <summary>
    /// Returns <code>true</code> iff the parameter has an <i>optional</i> modifier.
    /// Symmetrical set method: sets <i>optional</i> if and only if the method does not already have the modifier.
    /// </summary>
    public bool IsOptional
    {
      get { return HasModifier(OptionalModifier); }
      set { _writer.SetOptional(value); }
    }

    /// <summary>
    /// Returns <code>true</code> iff the parameter has an <i>params</i> modifier.
    /// Symmetrical set method: sets <i>params</i> if and only if the method does not already have the modifier.
    /// </summary>
    public bool IsParams
    {
      get { return HasModifier(ParamsModifier); }
      set { _writer.SetParams(value); }
    }

    #region Inherited
    /// <summary>Parameters are public and can't be hidden</summary>
    public override Access Access 
    {
      get { return Access.PublicAccess; }
      set { }
    }
    #endregion

    public IParameterWriter Writer
    {
      get { return _writer; }
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }

    /// <summary>
    ///  Resolves the type of the parameter as a reference to another member of the model, or returns
    ///  <code>null</code> if the model does not contain a member that matches the type.
    /// </summary>
    public ReferenceElement ResolveType()
    {
      // The parameter's parent may be a type or a type member such as a method; for a member, the
      // member's declaring type is used.
      LangType declaringType = Parent as LangType;
      if (declaringType == null)
      {
        LangTypeMember member = Parent as LangTypeMember;
        // If the parent is neither a type nor a type member, member is null and this line throws.
        declaringType = member.DeclaringType;
      }
      ReferenceElement re = ProjectElement.NameResolver.ResolveName(Type, declaringType);
      
      return re;
    }

    public override bool IsPhantom
    {
      // Phantom only when the state is exactly Phantom.
      get { return State == ElementState.Phantom; }
      set { SetPhantomState(value); }
    }

    #region Selection
    public override LangElement GetLangElementForSelection(int offset)
    {
      // Parameters are never returned as a selection target for an offset.
      return null;
    }
    #endregion

    protected override void DoCodeString(StringBuilder code)
    {
      // A phantom parameter adds no code text.
      if (IsPhantom) return;
      _writer.GenerateParameter(code);
    }
  }
}
