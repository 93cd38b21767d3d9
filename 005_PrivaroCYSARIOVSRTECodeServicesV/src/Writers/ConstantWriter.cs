namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{

using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;


/// <summary>
/// Summary description for CodeConstantWriter.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[Guid("C13FB66B-5E9F-4cee-B736-D2FA06B34311")]
public class ConstantWriter : ElementWriter, IConstantWriter
{

	LangConstant      _owner=null;
	HasTypeImpl _type;

	TextRange _whereConst;

	// The range on which "=" sign is located, and the initial value.
	TextRange _whereEquals = TextRange.Nil;
	TextInfo _initialValueInfo;

	/// <summary>
	/// Constructs an ElementWriter. ElementWriters are used by CLOM Elements
	/// to perform source code modifications.  Each type of element has a corresponding
	/// ElementWriter type, which provides and appropriate set of methods, to be used
	/// by ElementBuilders.
	/// </summary>
	public ConstantWriter():
		base() // all base initialization already performed by base class constructor.
	{
	}
	
	/// <value>
	/// Returns the LangConstant that created this ElementWriter
	/// </value>
	public LangConstant Owner
	{
		get
		{
			return _owner;
		}
		set
		{
			_owner=value;
			base.Owner=_owner;
			// A fresh HasTypeImpl is built for each owner, so type state set before the owner
			// changed is dropped.
			_type = new HasTypeImpl(_owner);
		}
	}

	public void SetNew(bool isNew)
	{
		// New maps to the VB Shadows modifier.
		SetShadows(isNew);
	}
	
	public void SetShadows(bool isShadows)
	{
		if (isShadows)
			AddModifier(TokenShadows);
		else
			RemoveModifier(TokenShadows);
	}

	public void SetType(string type)
	{
		_type.Type = type;
	}

	public TextRange WhereConst 
	{ 
		get 
		{
			return _whereConst;
		}
		set 
		{
			_whereConst = value;
		}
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

	public void FinalizeNameAndType()
	{
		// Just delegate to the type implementation
		TextInfo nameSource = this.NameSource;
		TextInfo typeSource = _type.TypeSource;
		if(_type.RefineNameAndTypeSource(ref nameSource, ref typeSource))
		{
			// Need to register the refined name source and type source with this element
			this.NameSource = nameSource;
			// A Nil range is passed because the refined type comes from text analysis, not from an
			// "As" clause position.
			this.SetTypeSource(typeSource, TextRange.Nil);
		}
	}

	public void SetInitialValueSource(TextInfo initialValue, TextRange whereEquals)
	{
		// Only allowed while the element is being built from source, before it is loaded.
		CheckState(ElementState.Created);
		_initialValueInfo = initialValue;
		_whereEquals = whereEquals;

		// The owner's value is taken from the parsed text so generation reproduces it.
		Owner.InitialValue = _initialValueInfo.Name;
	}

	public void SetInitialValue(string initialValue)
	{
		SetInitialValueText(ref _initialValueInfo, ref _whereEquals, initialValue, _type.TypeEndWhere());
	}

	/// <summary>
	/// Generates the Constant
	/// </summary>
	public void GenerateConstant(System.Text.StringBuilder code)
	{
		// check for user edits
		string imageElement = this.Owner.GetUserSetImage();
		if (imageElement != null)
		{
			code.Append(imageElement);
			return;
		}

		// A moved element keeps its exact text: it is copied to the new location and erased from
		// the old one.
		if (this.HasMoved)
		{
			code.Append(this.ElementRange.Image);
			this.TextManager.Erase(this.ElementRange);
			return;
		}

		GenerateAttributes(code);
		GenerateModifiers(code);
		code.Append("Const " + Owner.Name);

		// A null or empty type gives a constant with no As clause.
		if (Owner.Type != null && Owner.Type != "")
		{
			code.Append(" As " + Owner.Type);
		}

		// Null and empty both mean no initialiser is written.
		if (Owner.InitialValue != null && Owner.InitialValue != System.String.Empty)
		{
			code.Append(" = " + Owner.InitialValue);
		}

		code.Append(CrLf);
	}

	/// <summary>
	/// @Not currently used
	/// </summary>
	public void RekindFromField()
	{
		return;
	}

	/// <summary>
	/// Override of the base Access. VB constants don't normally have Access information on a
	/// per constant level (with the exception of Enum's, where the type is Integer method). The
	/// access resides at the Enum container level. Some of the settings are automatically taken 
	/// care of by Visual Studio, by denoting them as modifiers.
	/// For Enum's denotes as ProtectedInternal
	/// For Module's and Class's denotes as Private
	/// For Struct's denotes as Public
	/// </summary>
	public override Access Access
	{
		get
		{
			if (_access == Access.Unspecified)
			{
				// Class and module constants fall back to Private, structure constants to Public.
				if ((_owner.Parent as LangClass) != null)
					return Access.Private;
				if ((_owner.Parent as LangModule) != null)
					return Access.Private;
				if ((_owner.Parent as LangStruct) != null)
					return Access.Public;

				// Hey, this shouldn't happen! Complain to the CLF
				Owner.ReportBug("Unexpected call to DerivedAccess!");
				// Reached only for a parent that is none of class, module or struct; the bug is
				// reported and Unspecified returned.
				return Access.Unspecified;
			}
			else
				return _access;
		}
	}

	public override bool SupportsSameLineComments
	{
		get
		{
			return true;
		}
	}
}
}
