using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// This class represents a method member.
	/// </summary>
	[Guid("94885409-013D-400f-84A8-33D22313EB50")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
  public class LangMethod : LangTypeMember, IHasType, IHasBodyText, IHasParameters, IHasMethodImplementations
	{
    /// <summary>
    /// Method element. A method starts as a Sub with regular kind and empty body text; handled
    /// events are kept in memory and created when first needed.
    /// </summary>
    private string _type;
    private MethodKind _kind = MethodKind.RegularMethod;
    private bool _isSub = true;
    private IMethodWriter _writer = null;
    private string _bodyText = string.Empty;
    private ArrayList _handledEvents = null;

    public LangMethod(ElementState state) : base(state) { }

    public LangMethod(ElementState state, IMethodWriter writer): this(state)
    {
      Writer = writer;
    }

    /// <summary>
    /// Type returned, as text. May be <code>null</code> if a Subroutine (<seealso cref="IsSub"/>).
    /// </summary>
    public string Type
    {
      get { return _type; }
      set { _type = value; if(Synching()) _writer.SetType(value); }
    }
    
    /// <summary>
    /// The method's body text, if any.
    /// </summary>
    public string BodyText
    {
      get { return _bodyText; }
      set 
      { 
        // Methods whose parent is an interface may only have null or empty body text.
        if ((value != null) && !value.Equals(string.Empty) && (Parent is LangInterface))
          throw new CodeServicesException("LangMethod.BodyText: Cannot set BodyText to a non-empty value for a method in an interface. Method: " + Name);
        // The model is updated after the check, so a failed check leaves the body unchanged.
        _bodyText = value; 
        if (Synching()) _writer.SetBodyText(value); 
      }
    }

    /// <summary>Returns all parameters contained by this method</summary>
    public StructuralElements Parameters
    {
      get
      {
        StructuralElements parameters = new StructuralElements();
        foreach (StructuralElement element in GetChildren())
          if(element is LangParameter) parameters.AddElement(element);
        return parameters;
      }
    }

    /// <summary>
    /// Creates and inserts a <seealso cref="LangParameter">LangParameter</seealso> as a child of this <i>LangMethod</i>
    /// after its other <seealso cref="Parameters"/>.
    /// </summary>
    /// <returns>the newly created LangParameter</returns>
    public virtual LangParameter CreateParameter(LangParameter insertBefore)
    {
      CompUnitObject.CreatingElementFromModel();
      // Signals a model-side creation before the parameter is built and inserted.
      LangParameter phantom = ProjectElement.Factory.CreateParameter();
      this.InsertChildBefore(phantom, insertBefore);
      return phantom;
    }

    /// <summary>
    /// Deletes the passed <seealso cref="LangParameter">LangParameter</seealso> from this <i>LangMethod</i>.
    /// </summary>
    public virtual void RemoveParameter(LangParameter parameter)
    {
      // The writer is called before the child is detached.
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
    /// Specifies this <i>LangMethod</i>'s <seealso cref="MethodKind"/>. Sets the method kind to
    /// <i>Regular, Constructor, </i> or <i>Destructor</i>.
    /// </summary>
    public MethodKind Kind
    {
      get { return _kind; }
      set 
      {
        // The result of Synching is ignored here: the writer is always called, unlike the other
        // setters.
        Synching();
        _writer.SetMethodKind(value);
        _kind = value;
      }
    }

    /// <summary>
    /// Specifies if this <i>LangMethod</i> is declared as <i>Sub</i> or as a <i>Function</i>.
    /// </summary>
    public bool IsSub
    {
      get { return _isSub; }
      set 
      {
        // The writer is told first; making it a Sub then clears Type through its setter, which
        // also reaches the writer.
        if (Synching()) _writer.SetIsSub(value);
        _isSub = value;
        // Only true clears the type; setting IsSub to false keeps whatever Type holds.
        if (value) Type = string.Empty;  
      }
    }

    /// <summary>
    /// Specifies if this <i>LangMethod</i> is declared as a <i>Function</i> or as a <i>Sub</i>.
    /// </summary>
    public bool IsFunction
    {
      get { return !IsSub; }
      // IsFunction is the inverse of IsSub, so setting it to true clears the Sub flag.
      set { IsSub = !value; }
    }

    /// <summary>
    /// Specifies if this method has the <i>new</i> modifier.
    /// </summary>
    public bool IsNew
    {
      get { return HasModifier(NewModifier); }
      set { _writer.SetNew(value); }
    }

    /// <summary>
    /// Specifies if this method has the <i>static</i> modifier.
    /// </summary>
    public bool IsStatic
    {
      get { return HasModifier(StaticModifier); }
      set { _writer.SetStatic(value); }
    }

    /// <summary>
    /// Specifies if this method has the <i>virtual</i> modifier.
    /// </summary>
    public bool IsVirtual
    {
      get { return HasModifier(VirtualModifier); }
      set { _writer.SetVirtual(value); }
    }

    /// <summary>
    /// Specifies if this method has the <i>notoverridable</i> modifier.
    /// </summary>
    public bool IsNotOverridable
    {
      get { return HasModifier(NotOverridableModifier); }
      set { _writer.SetNotOverridable(value); }
    }

    /// <summary>
    /// Specifies if this method has the <i>mustoverride</i> modifier.
    /// </summary>
    public bool IsMustOverride
    {
      get { return HasModifier(MustOverrideModifier); }
      set { _writer.SetMustOverride(value); }
    }

    /// <summary>
    /// Specifies if this method has the <i>override</i> modifier.
    /// </summary>
    public bool IsOverride
    {
      get { return HasModifier(OverrideModifier); }
      set { _writer.SetOverride(value); }
    }

    /// <summary>
    /// Specifies if this method has the <i>overloads</i> modifier.
    /// </summary>
    public bool IsOverloads
    {
      get { return HasModifier(OverloadsModifier); }
      set { _writer.SetOverloads(value); }
    }

    /// <summary>
    /// Not used in this element, however required by <seealso cref="IHasMethodDeclaration"/>. Will always return <code>null</code>.
    /// </summary>
    public string CharSet
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Not used in this element, however required by <seealso cref="IHasMethodDeclaration"/>. Will always return <code>null</code>.
    /// </summary>
    public string Library
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Not used in this element, however required by <seealso cref="IHasMethodDeclaration"/>. Will always return <code>null</code>.
    /// </summary>
    public string Alias
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Returns the handled events defined for this method; will return a zero-size array if no
    /// handled events are defined.
    /// </summary>
    public string[] HandledEvents
    {
      get
      {
        // A shared empty array is returned when none are held; in other cases each call returns a
        // new copy, so changing the result does not change the list.
        if (_handledEvents == null) return LangElement.EmptyStringArray;
        string[] events = new string[_handledEvents.Count];
        _handledEvents.CopyTo(events);
        return events;
      }
    }

    public void AddHandledEvent(string handledEvent)
    {
      // The list is created on first add; the same event can be added twice.
      if (_handledEvents == null) _handledEvents = new ArrayList();
      _handledEvents.Add(handledEvent);
      if (Synching()) _writer.AddHandledEvent(handledEvent);
    }
    public void RemoveHandledEvent(string handledEvent)
    {
      if (_handledEvents == null)
        throw new CodeServicesException("LangMethod.RemoveHandledEvent(): Handled event " + handledEvent + " not found for method " + Name + ". The method has no handled events.");
      int len = _handledEvents.Count;
      // ArrayList.Remove drops only the first equal entry and does not throw; a removal is
      // detected by comparing counts, e.g. 2 before and 2 after means not found.
      _handledEvents.Remove(handledEvent);
      if (len == _handledEvents.Count)
        throw new CodeServicesException("LangMethod.RemoveHandledEvent(): Handled event " + handledEvent + " not found for method " + Name);
      // An empty list goes back to null, so HandledEvents returns the shared empty array.
      if (_handledEvents.Count == 0) _handledEvents = null;
      if(Synching()) _writer.RemoveHandledEvent(handledEvent);
    }
    public void RemoveAllHandledEvents()
    {
      // The writer is called even when no events were held.
      _handledEvents = null;
      if (Synching()) _writer.RemoveAllHandledEvents();
    }
  
    /// <summary>
    /// Not used in this element, however required by <seealso cref="IHasMethodDeclaration"/>. Will always return <code>{}</code>.
    /// </summary>
    public string[] ReturnTypeAttributes
    {
      get { return new string[0]; }
    }

    public void AddReturnTypeAttribute(string returnTypeAttribute)
    {
      // do nothing
    }

    public void RemoveReturnTypeAttribute(string returnTypeAttribute)
    {
      // do nothing
    }

    /// <summary>
    /// Gets/sets the <seealso cref="Access">Access</seealso> modifier as a property of this element.
    /// </summary>
    public override Access Access
    {
      get { return base.Access; }
      // Access is only sent to the writer; the getter reads the base value.
      set { _writer.Access = value; }
    }

    public IMethodWriter Writer
    {
      get { return _writer; }
      set { _writer = value; _writer.Owner = this; base.Writer = _writer; }
    }

    /// <summary>
    ///  Resovles the type of the method (if it is a <i>Function</i>) as a reference to another member of 
    ///  the model, or returns <code>null</code> if the model does not contain a member that matches the type.
    /// </summary>
    public ReferenceElement ResolveType()
    {
      ReferenceElement re = ProjectElement.NameResolver.ResolveName(Type, DeclaringType);
      return re;
    }

    /// <summary>
    /// Signature of the method excluding the the method's name space, but using colons (':') as system
    /// namespace delimiters. 
    /// </summary>
    public override string Signature
    {
      get
      {
        StructuralElements pList = Parameters;
        string pSig = string.Empty;
        // Each parameter type is prefixed by a colon and joined by commas. For types A and B the
        // result is FullName(:A,:B); with no parameters it is FullName().
        if (pList.Count > 0)
        {
          // The cast assumes Parameters holds only LangParameter, which its type test ensures.
          pSig = ":" + ((LangParameter)pList[0]).Type;
          for (int i = 1; i < pList.Count; i++)
            pSig += ",:" + ((LangParameter)pList[i]).Type;
        }
        return FullName.Image() + "(" + pSig + ")";
      }
    }

    protected override void DoCodeString(StringBuilder code)
    {
      _writer.GenerateMethod(code);
    }

  }
}
