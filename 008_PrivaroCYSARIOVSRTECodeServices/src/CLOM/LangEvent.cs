using System;
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable 1591

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
  /// <summary>
  /// Event element of the model. Its type and its parameters are exclusive: a non-empty type cannot
  /// be set while parameters exist, so switching between the two goes through
  /// SetTypeAndRemoveParameters or CreateParameterAndRemoveType.
  /// </summary>
  [Guid("4A728500-29CE-4a73-AA25-19D47B3DD23D")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangEvent : LangTypeMember, IHasType, IHasParameters, IHasMethodImplementations
  {
    private string _type;

    private IEventWriter _writer = null;

    public LangEvent(ElementState state) : base(state) { }

    /// <summary>
    /// Goes through the Writer property so the writer's Owner is set to this element and the base
    /// class gets the same writer.
    /// </summary>
    public LangEvent(ElementState state, IEventWriter writer) : this(state)
    {
      Writer = writer;
    }

    /// <summary>
    /// Type of the event. May be <code>null</code> if the event has one or more <seealso cref="Parameters"/>.
    /// </summary>
    public string Type 
    {
      get { return _type; }
      set 
      {
        // Null is stored as string.Empty, so after any assignment Type is never null and UnsetType
        // sees an empty string.
        string val = value == null ? string.Empty : value;
        // Assigning the same value returns before the parameter check, so re-setting the current
        // type never throws and never reaches the writer.
        if (val.Equals(_type)) return;
        // An empty type is allowed even with parameters; only a non-empty type conflicts with
        // them.
        if (!val.Equals(string.Empty) && (this.Parameters.Count > 0))
          throw new CodeServicesException("LangEvent.Type: Type " + val + " cannot be set because the event '" + Name + "' has parameters.");
        _type = val;
        // The field is updated before the writer is called, so the model holds the new type
        // whether or not code is written.
        if (Synching()) _writer.SetType(val);
      }
    }

    /// <summary>
    ///  Resolves the type of the event as a reference to another member of the model, or returns
    ///  <code>null</code> if the model does not contain a member that matches the type.
    /// </summary>
    public ReferenceElement ResolveType()
    {
      ReferenceElement re = ProjectElement.NameResolver.ResolveName(Type, DeclaringType);
      return re;
    }

    /// <summary>Returns all parameters contained by this event</summary>
    public StructuralElements Parameters
    {
      get
      {
        StructuralElements parameters = new StructuralElements();
        // Every child counts as a parameter here, with no type test, so any child of an event
        // appears in this list.
        foreach (StructuralElement element in GetChildren())
          parameters.AddElement(element);
        return parameters;
      }
    }

    /// <summary>
    /// Creates and inserts a <seealso cref="LangParameter">LangParameter</seealso> as a child of this <i>LangEvent</i>
    /// after its other <seealso cref="Parameters"/>.
    /// </summary>
    /// <returns>the newly created LangParameter</returns>
    public virtual LangParameter CreateParameter(LangParameter insertBefore)
    {
      // Signals a model-side creation before the factory builds the element.
      CompUnitObject.CreatingElementFromModel();
      LangParameter phantom = ProjectElement.Factory.CreateParameter();
      this.InsertChildBefore(phantom, insertBefore);
      return phantom;
    }

    /// <summary>
    /// Creates and inserts a <seealso cref="LangParameter">LangParameter</seealso> as a child of this <i>LangEvent</i>
    /// after its other <seealso cref="Parameters"/>. Removes the type from this <i>LangEvent</i>.
    /// </summary>
    /// <returns>the newly created LangParameter</returns>
    public LangParameter CreateParameterAndRemoveType(LangParameter insertBefore)
    {
      // The type is cleared first so the event has no type once the parameter is added.
      UnsetType();
      return CreateParameter(insertBefore);
    }

    /// <summary>
    /// Sets the type of the event and removes and deletes any and all <seealso cref="Parameters"/> that may 
    /// have been assigned to the event.
    /// </summary>
    /// <param name="type">the type</param>
    public void SetTypeAndRemoveParameters(string type)
    {
      if (type == null)
        throw new CodeServicesException("LangEvent.SetTypeAndRemoveParameters(): parameter 'type' is null");
      if (type.Equals(string.Empty))
        throw new CodeServicesException("LangEvent.SetTypeAndRemoveParameters(): parameter 'type' is empty");
      // The collection is built before removal starts, so taking children away does not change the
      // list being walked.
      StructuralElements parameters = Parameters;
      if (parameters.Count > 0)
        foreach (StructuralElement el in parameters)
          RemoveParameter((LangParameter)el);
      // Parameters are removed before the type is set, because the Type setter throws while any
      // parameter remains.
      Type = type;
    }

    /// <summary>
    /// Removes the type of the event by setting it to <code>string.Empty</code>
    /// </summary>
    public void UnsetType()
    {
      // Nothing happens when there is no type, so the writer is not called needlessly.
      if (string.IsNullOrEmpty(_type)) return;
      Type = string.Empty;
    }

    /// <summary>
    /// Deletes the passed <seealso cref="LangParameter">LangParameter</seealso> from this <i>LangEvent</i>.
    /// </summary>
    public virtual void RemoveParameter(LangParameter parameter)
    {
      // The writer is called before the child is detached, so it still sees the parameter in
      // place.
      if (Synching()) _writer.RemoveParameter(parameter);
      RemoveChild(parameter);
    }

    public string[] MethodImplementations
    {
      get { return _writer.GetMethodImplementations(); }
    }

    public void AddMethodImplementation(string methodImplementation)
    {
      _writer.AddMethodImplementation(methodImplementation);
    }

    public void RemoveMethodImplementation(string methodImplementation)
    {
      _writer.RemoveMethodImplementation(methodImplementation);
    }

    /// <summary>
    /// Specifies if this event has the <i>new</i> modifier.
    /// </summary>
    public bool IsNew
    {
      get { return HasModifier(NewModifier); }
      // The setter only goes to the writer; the getter reads the modifier back, so the value shows
      // only once the modifier is present.
      set { _writer.SetNew(value); }
    }

    /// <summary>
    /// Specifies if this event has the <i>static</i> modifier.
    /// </summary>
    public bool IsStatic
    {
      get { return HasModifier(StaticModifier); }
      set { _writer.SetStatic(value); }
    }

    public IEventWriter Writer
    {
      get { return _writer; }
      // Setting a writer sets its Owner to this element and passes the same writer to the base
      // class; a null value throws here.
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }	

    protected override void DoCodeString(StringBuilder code)
    {
      _writer.GenerateEvent(code);
    }

  }
}
