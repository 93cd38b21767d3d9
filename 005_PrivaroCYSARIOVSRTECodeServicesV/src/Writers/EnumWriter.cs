namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{

using System;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;

/// <summary>
/// CodeWriter support for VB Enum. 
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[Guid("9ED1488B-C09F-4b55-9BED-A69DB754AD58")]
public class EnumWriter : ElementWriter, IEnumWriter
{

	LangEnum      _owner=null;
	HasTypeImpl _type;

	// Insertion locations
	TextRef _whereAddMember = TextRef.Nil;

	public EnumWriter():
		base() // all base initialization already performed by base class constructor.
	{
	}
	
	/// <value>
	/// Returns the LangEnum that created this CodeEnumWriter
	/// </value>
	public LangEnum Owner
	{
		get
		{
			return _owner;
		}
		set
		{
			_owner=value;
			base.Owner=_owner;
			_type = new HasTypeImpl(_owner);
		}
	}

	/// <summary>
	/// Generates the Enum
	/// </summary>
	public void GenerateEnum(System.Text.StringBuilder code)
	{
		// check for user edits
		string imageElement = this.Owner.GetUserSetImage();
		if (imageElement != null)
		{
			code.Append(imageElement);
			return;
		}

		// A moved enum is copied verbatim, members included, and its old text erased.
		if (this.HasMoved)
		{
			code.Append(this.ElementRange.Image);
			this.TextManager.Erase(this.ElementRange);
			return;
		}

		GenerateAttributes(code);
		GenerateModifiers(code);
		code.Append("Enum " + Owner.Name);

		// Null and empty both mean no underlying type clause.
		if (Owner.Type != null && Owner.Type != System.String.Empty)
		{
			code.Append(" As " + Owner.Type);
		}

		code.Append(CrLf);
	
		// Members are written in their model order, each one on its own line, between the header
		// and End Enum.
		foreach (LangEnumMember enumMember in Owner.EnumMembers)
		{
			enumMember.CodeString(code);
		}


		code.Append("End Enum\r\n");
	}

	/// <summary>
	/// Implementation of the IEnumWriter interface.
	/// </summary>
	public void RemoveEnumMember(LangEnumMember enumMember)
	{
		// Enum members are always erased, ignoring the comment-on-delete setting.
		RemoveLangElementIgnoreCommentCodeOnDelete(enumMember);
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

	// Helper method to set the source of the type for the field
	public void SetTypeSource(TextInfo type, TextRange whereAs)
	{
		// Delegate to the type implementation
		_type.TypeSource = type;
		_type.WhereAs = whereAs;

		// Update the owner so that it has the refined name.
		_owner.Type = _type.Type;
	}

	/// <summary>
	/// Specifies all the insertion points for type
	/// </summary>
	public void SetAdditionLocations(TextRef addMember)
	{
		_whereAddMember = addMember;
	}

	/// <summary>
	/// Override of the build Access. If no access has been set by the construction
	/// process (inside CLOM) then drill back in the tree to the parent type, as the
	/// member access is dependent on it's container. 
	/// </summary>
	public override Access Access
	{
		get
		{
			if (_access == Access.Unspecified)
			{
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
	/// For Enum statements, the children are inserted one before the other 
	/// </summary>
	protected override TextRef AddChildWhere(LangElement child, ref string addBefore, ref string addAfter)
	{
		addBefore = "";
		addAfter = "";
		// Members are inserted at the recorded point with no extra separators, since each member
		// supplies its own line end.
		return _whereAddMember;
	}
}
}
