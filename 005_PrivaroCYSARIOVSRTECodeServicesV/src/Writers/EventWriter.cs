namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{

using System;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections;

/// <summary>
/// Summary description for CodeEventWriter.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[Guid("78631886-E0F9-4de6-9B09-F486771EB37F")]
public partial class EventWriter : ElementWriter, IEventWriter
{

	LangEvent      _owner=null;
	HasTypeImpl _type = null;
	
	// All implementations, and the range of text for the keyword.
	TextRange _implementationsRange;

	// insertion locations
	TextRef _whereAddType = TextRef.Nil;
	TextRef _whereAddParameter = TextRef.Nil;
	TextRange _parenRange = TextRange.Nil;
	TextRef _parenBegin = TextRef.Nil;
	ArrayList _implementations = new ArrayList();


	public EventWriter():
		base() // all base initialization already performed by base class constructor.
	{
	}

	/// <value>
	/// Returns the LangEvent that created this ElementWriter
	/// </value>
	public LangEvent Owner
	{
		get
		{
			return _owner;
		}
		set
		{
			_owner=value;
			base.Owner=_owner;
			_type=new HasTypeImpl(_owner);
			// Starts every new owner with an empty type source so Owner.Type is reset from the
			// fresh HasTypeImpl.
			SetTypeSource(new TextInfo((string)null, TextRange.Nil), TextRange.Nil);
		}
	}

	/// <summary>
	/// Generates the update event.
	/// </summary>
	public void GenerateEvent(System.Text.StringBuilder code)
	{
		// check for user edits
		string imageElement = this.Owner.GetUserSetImage();
		if (imageElement != null)
		{
			code.Append(imageElement);
			return;
		}

		if (this.HasMoved)
		{
			code.Append(this.ElementRange.Image);
			this.TextManager.Erase(this.ElementRange);
			return;
		}

		GenerateAttributes(code);
		GenerateModifiers(code);
		code.Append("Event " + Owner.Name);

		StructuralElements parameters = Owner.Parameters;
		// Parameters take precedence over the As form: an event with parameters never writes "As
		// Type", and one with neither gets "()".
		if (parameters.Count > 0)
		{
			code.Append("(");
			bool first = true;
			foreach(LangParameter param in parameters)
			{
				if (!first)
					code.Append(Comma);
				first = false;
				param.CodeString(code);
			}
			code.Append(")");
		}
		else if (Owner.Type != null && !Owner.Type.Equals(""))
		{
			code.Append(" As " + Owner.Type);
		}
		else
		{
			code.Append("()");
		}

		// Generate the Implement statement
		GenerateImplements(code);

		code.Append(CrLf);
	}

	/// <summary>
	/// Implementation of the IEventWriter interface.
	/// </summary>
	public void RemoveParameter(LangParameter parameter)
	{
		// Parameters not loaded from the file have no text to erase, so removal silently does
		// nothing.
		if (parameter.State != ElementState.Loaded)
			return;

		try
		{
			// Make sure we are state Loaded
			CheckState(ElementState.Loaded);

			// Get the writer of the parameter, and its range.
			ParameterWriter parameterWriter = (ParameterWriter)parameter.Writer;
			TextRange elemRange = parameterWriter.ElementRange;

			// Erase the 'real' code for the element
			TextRef curPos = elemRange.Begin;
			TextManager.Erase(parameterWriter.ElementRange);

			// Ok now we have to handle the separators
			// Note: CheckState has ensure there are parameters.
			// The next character tells us what separator to use
			// including advancing to the next parameter
			bool separatorErased = false;
			for (;curPos.getChar()!=')'; curPos++)
			{
				if (curPos.getChar()==',')
				{
					TextManager.Erase(new TextRange(curPos, ++curPos));
					separatorErased = true;
					break;
				}
			}

			// The last parameter has no following comma, so the one before it goes.
			if (!separatorErased)
				EraseCommaBeforeLastParameter(Owner.Parameters, parameter, curPos);

		}
		catch(Exception e)
		{
			// Log this problem to the CLF
			Owner.ReportBug("EventWriter.RemoveParameter(): Unexpected exception removing "+parameter.Name+" Exception Message: "+e.Message);
			throw new CodeWriterException("EventWriter.RemoveParameter(): Unexpected exception removing "+parameter.Name, e);
		}
	}

	/// <summary>
	/// Set the parenthesis for an event
	/// </summary>
	public void SetParenRange(TextRange parenRange)
	{
		_parenRange = parenRange;
	}

	/// <summary>
	/// Sets the source of the type for the field
	/// </summary>
	public void SetTypeSource(TextInfo type, TextRange whereAs)
	{
		// Delegate to the type implementation
		_type.TypeSource = type;
		_type.WhereAs = whereAs;


		// Update the owner so that it has the refined name.
		_owner.Type = _type.Type;
	}

	public void SetNew(bool isNew)
	{
		SetShadows(isNew);
	}

	public void SetShadows(bool isShadows)
	{
		if (isShadows)
			AddModifier(TokenShadows);
		else
			RemoveModifier(TokenShadows);
	}

	public void SetStatic(bool isStatic)
	{
		SetShared(isStatic);
	}
	
	public void SetShared(bool isShared)
	{
		if (isShared)
			AddModifier(TokenShared);
		else
			RemoveModifier(TokenShared);
	}

	/// <summary>
	/// Specifies all the insertion points for type
	/// </summary>
	public void SetAdditionLocations(TextRef addParameter)
	{
		_whereAddParameter = addParameter;
	}

	/// <summary>
	/// Sets the type addition locations
	/// </summary>
	public void SetTypeAdditionLocation(TextRef addType)
	{
		_whereAddType = addType;
	}

	/// <summary>
	/// For method statements, the children are inserted one before the other 
	/// Note that structual elements are not currently generated and hence cannot
	/// be added or removed.
	/// </summary>
	protected override TextRef AddChildWhere(LangElement child, ref string addBefore, ref string addAfter)
	{
		addBefore = "";
		addAfter = "";

		// We can't just use _whereAddParameter, because it may be in the wrong position.
		if (_whereAddParameter.IsNil())
		{
			Owner.ReportBug("Insertion point for parameters cannot be determined for method "+Owner.Name);
			throw new CodeWriterException("Insertion point for parameters cannot be determined for method "+Owner.Name);
		}

		// Check if we are inserting before any parameters.
		// In this case add a comma after.
		if (Owner.Parameters.Count > 1)
		{
			LangParameter parameter = (LangParameter)child;
			LangParameter firstParameter = (LangParameter)Owner.Parameters[0];
			// Note: equality doesn't seem to be working correctly, hence do the following hack
		    if (!parameter.Equals(firstParameter))
				addBefore = Comma;
		}
		return _whereAddParameter;
	}
	/// <summary>
	/// Remove the Method as an implementation
	/// </summary>
	/// <param name="methodImplementation"></param>
	public void RemoveMethodImplementation(string methodImplementation)
	{
		foreach (TextInfo txtInfo in _implementations)
		{
			// Names match case-insensitively, as VB identifiers do; only the first match is
			// removed, and no match does nothing.
			if (string.Compare(methodImplementation, txtInfo.Name, true) == 0)
			{
				RemoveMethodImplementation(txtInfo);
				return;
			}
		}
	}
	
	/// <summary>
	/// Returns the WHERE to add the return type, if any.
	/// </summary>
	public override TextRef AddTypeWhere()
	{
		return _whereAddType;
	}

	/// <summary>
	/// Get all the implementations for this LangEvent 
	/// </summary>
	public string[] GetMethodImplementations()
	{
		string[] stringArray = new String[_implementations.Count];
		for (int i=0; i<(int)_implementations.Count; i++)
			stringArray[i] = ((TextInfo) _implementations[i]).Name;

		return stringArray; 
	}

	/// <value>
	/// Read/Write the range for the implements text
	/// </value>
	public TextRange ImplementationsRange
	{
		get
		{
			return _implementationsRange;
		}
		set
		{
			CheckState(ElementState.Created);
			_implementationsRange = value;
		}
	}

	public ArrayList ImplementationsSource
	{
		get
		{
			return _implementations;			
		}
		set
		{
			// Can't change this after initialization
			CheckState(ElementState.Created);
			// Values are appended to the existing list, not swapped in, and only while still being
			// built.
			_implementations.AddRange(value);
		}
	}

	/// <summary>
	/// Override of the build Access. If no access has been set by the construction
	/// process (inside CLOM) then drill back in the tree to the parent type, as the
	/// member access is dependent on it's container. Also have to take into account
	/// the fact that events can't be top level methods, so they need a container
	/// </summary>
	public override Access Access
	{
		get
		{
			if (_access == Access.Unspecified)
			{
				// Every recognised container gives Public; any other parent is reported as a bug.
				if ((_owner.Parent as LangClass) != null)
					return Access.Public;
				if ((_owner.Parent as LangModule) != null)
					return Access.Public;
				if ((_owner.Parent as LangStruct) != null)
					return Access.Public;
				if ((_owner.Parent as LangInterface) != null)
					return Access.Public;

				// Hey, this shouldn't happen! Complain to the CLF
				Owner.ReportBug("Unexpected call to DerivedAccess!");
				return Access.Unspecified;
			}
			else
			{
				return _access;
			}
		}
	}

	/// <summary>
	/// Generate the Implements statement if this LangEvent 
	/// requires it.
	/// </summary>
	protected void GenerateImplements(StringBuilder code)
	{
		if (_implementations.Count > 0)
		{
			bool first = true;
			// Implemented names are written comma-separated after " Implements "; an empty list
			// writes nothing.
			code.Append(" Implements ");
			foreach(TextInfo impl in _implementations)
			{
				if (!first)
					code.Append(Comma);
				first = false;
				code.Append(impl.Name);
			}
		}
	}
}
}
