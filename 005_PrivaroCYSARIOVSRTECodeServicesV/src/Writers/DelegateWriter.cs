namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{

using System;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Summary description for DelegateWriter
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[Guid("3F882393-3EA1-4ff4-817D-C7622048D539")]
public class DelegateWriter : ElementWriter, IDelegateWriter
{

	LangDelegate      _owner=null;
	private HasTypeImpl _type = null;

	private TextRef _whereAddParameter = TextRef.Nil;
	TextRange _keywordRange= TextRange.Nil;

	// where to insert the type when type is NIL.
	TextRef _whereAddType = TextRef.Nil;

	/// <summary>
	/// Constructs an ElementWriter. ElementWriters are used by CLOM Elements
	/// to perform source code modifications.  Each type of element has a corresponding
	/// ElementWriter type, which provides and appropriate set of methods, to be used
	/// by ElementBuilders.
	/// </summary>
	public DelegateWriter()
			:base() // all base initialization already performed by base class constructor.
	{
	}

	/// <value>
	/// Returns the LangDelegate that created this ElementWriter
	/// </value>
	public LangDelegate Owner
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
		}
	}


	/// <summary>
	/// Generates the delegate.
	/// </summary>
	public void GenerateDelegate(StringBuilder code)
	{
		// check for user edits
		string imageElement = Owner.GetUserSetImage();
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
		code.Append("Delegate ");
		// IsSub picks between the Sub and Function keywords.
		code.Append(Owner.IsSub ? "Sub " : "Function ");
		code.Append(Owner.Name);
		StructuralElements parameters = Owner.Parameters;
		// With no parameters, no parentheses are written at all, e.g. "Delegate Sub D".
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
        // Null and empty type both omit the As clause.
        if (Owner.Type != null && !Owner.Type.Equals(""))
		{
			code.Append(" As ").Append(Owner.Type);
		}

		code.Append(CrLf);
	}

	/// <summary>
	/// Implementation of the IDelegateWriter interface.
	/// </summary>
	public void RemoveParameter(LangParameter parameter)
	{
		try
		{
			// Make sure we are state Loaded
			CheckState(ElementState.Loaded);

			// Get the writer of the parameter, and its range.
			ParameterWriter parameterWriter = (ParameterWriter)parameter.Writer;
			TextRange elemRange = parameterWriter.ElementRange;

			// Erase the actual code for the element
			TextRef curPos = elemRange.Begin;
			// curPos is captured before erasing so the separator scan starts where the parameter
			// used to begin.
			TextManager.Erase(parameterWriter.ElementRange);

			// Ok now we have to handle the separators
			// Note: CheckState has ensure there are parameters.
			// The next character tells us what separator to use
			// including advancing to the next parameter
			for (;curPos.getChar()!=')'; curPos++)
			{
				if (curPos.getChar()==',')
				{
					// ++curPos extends the range by one character so exactly the comma is erased.
					TextManager.Erase(new TextRange(curPos, ++curPos));
					return;
				}
			}

			// No comma follows, so this was the last parameter: the comma before it goes.
			EraseCommaBeforeLastParameter(Owner.Parameters, parameter, curPos);

		}
		catch(Exception e)
		{
			// Log this problem to the CLF
			Owner.ReportBug("MethodWriter.RemoveParamter(): Unexpected exception removing "+parameter.Name+" Exception Message: "+e.Message);
			// Unlike the other writers this wraps failures in ApplicationException, not
			// CodeWriterException.
			throw new ApplicationException("MethodWriter.RemoveParamter(): Unexpected exception removing "+parameter.Name, e);
		}
	}

	public void SetType(string type)
	{
		_type.Type = type;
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

	public void SetTypeSource(TextInfo type, TextRange whereAs)
	{
		// Delegate to the type implementation
		_type.TypeSource = type;
		_type.WhereAs = whereAs;

		// Update the owner so that it has the refined name.
		_owner.Type = _type.Type;
	}


	/// <summary>
	/// Specifies all the insertion points for method
	/// </summary>
	public void SetAdditionLocations(TextRef addParameter)
	{
		_whereAddParameter = addParameter;
	}

	/// <summary>
	/// Returns the WHERE to add the return type, if any.
	/// </summary>
	public override TextRef AddTypeWhere()
	{
		return _whereAddType;
	}

	/// <summary>
	/// Sets the type addition locations
	/// </summary>
	public void SetTypeAdditionLocation(TextRef addType)
	{
		_whereAddType = addType;
	}

	/// <summary>
	/// Override of the build Access. If no access has been set by the construction
	/// process (inside CLOM) then drill back in the tree to the parent type, as the
	/// member access is dependent on it's container. Also have to take into account
	/// the fact that this method could be a top level scoped method, where there is 
	/// no explicit container
	/// </summary>
	public override Access Access
	{
		get
		{
			if (_access == Access.Unspecified)
			{
				// Cast assumes the owner is a LangType; nested delegates default to Public,
				// top-level ones to Friend.
				if (((LangType)_owner).IsNestedType)
					// This is a nested type, so the member access defaults to Public
					return Access.Public;
				else
					// This is a top level type, so the member access defaults to Friend
					return Access.Friend;
			}
			else
				return _access;
		}
	}

	/// <summary>
	/// For Delegate statements, the children are inserted one before the other 
	/// Note that structural elements are not currently generated and hence cannot
	/// be added or removed.
	/// </summary>
	protected override TextRef AddChildWhere(LangElement child, ref string addBefore, ref string addAfter)
	{
		addBefore = "";
		addAfter = "";

		// We can't just use _whereAddParameter, because it may be in the wrong position.
		if (_whereAddParameter.IsNil())
		{
			// Without a recorded insertion point there is nowhere to place a new parameter, so
			// adding one fails.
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
	/// Flip between a sub and a function
	/// </summary>
	/// <param name="isSub">true for a sub</param>
	public void SetIsSub(bool isSub)
	{
		CheckState(ElementState.Loaded);

		string sub = isSub ? "Sub" : "Function";

		// The stored range is replaced by the range of the new keyword text so later flips edit
		// the right characters.
		KeywordRange = TextManager.Replace( KeywordRange, sub );
	}

	/// <value>
	/// Get/Set the range for the sub/function keyword
	/// </value>
	public TextRange KeywordRange
	{
		get
		{
			return _keywordRange;
		}
		set
		{
			_keywordRange = value;
		}
	}
}
}
