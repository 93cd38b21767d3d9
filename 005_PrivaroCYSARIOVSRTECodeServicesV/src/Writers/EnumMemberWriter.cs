namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using System.Runtime.InteropServices;

/// <summary>
/// CodeWriter support for VB EnumMember. 
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[Guid("A5B8CEB0-A9CC-4273-967F-411633B6C0E8")]
public class EnumMemberWriter : ElementWriter, IEnumMemberWriter
{

	LangEnumMember _owner=null;

	// The range on which "=" sign is located, and the initial value.
	TextRange _whereEquals = TextRange.Nil;
	TextInfo _initialValueInfo;

	/// <summary>
	/// Constructs an CodeEnumWriter. CodeEnumWriters are used by CLOM LangEnum
	/// elements to perform source code modifications. The different CodeWriters
	/// are used to provide and appropriate set of methods, to be used by
	/// ElementBuilders.
	/// </summary>
	public EnumMemberWriter():
		base() // all base initialization already performed by base class constructor.
	{
	}

	/// <value>
	/// Returns the LangEnum that created this CodeEnumWriter
	/// </value>
	public LangEnumMember Owner
	{
		get
		{
			return _owner;
		}
		set
		{
			_owner=value;
			base.Owner=_owner;
		}
	}

	/// <summary>
	/// Generates the EnumMember
	/// </summary>
	public void GenerateEnumMember(System.Text.StringBuilder code)
	{
		// Enum members may not be moved; this check runs before anything is appended.
		MoveNotPermitted();

		string imageElement = this.Owner.GetUserSetImage();
		if (imageElement != null)
		{
			code.Append(imageElement);
			return;
		}

		GenerateAttributes(code);
		code.Append(Owner.Name);

		if (Owner.InitialValue != null && Owner.InitialValue != System.String.Empty)
		{
			code.Append(" = " + Owner.InitialValue);
		}

		code.Append(CrLf);
	}

	/// <summary>
	/// Sets the rang for the text for the initial value. 
	/// </summary>
	public void SetInitialValueSource(TextInfo initialValue, TextRange whereEquals)
	{
		CheckState(ElementState.Created);
		_initialValueInfo = initialValue;
		_whereEquals = whereEquals;

		// The owner's value is taken from the parsed text so generation reproduces it.
		Owner.InitialValue = _initialValueInfo.Name;
	}

	public void SetInitialValue(string initialValue)
	{
		SetInitialValueText(ref _initialValueInfo, ref _whereEquals, initialValue, NameSource.Where.End);
	}

	/// <summary>
	/// Override of the build Access. Enum members can not have declared DeclAccess; the
	/// access is derived from the containing Enum.
	/// </summary>
	public override Access Access
	{
		get
		{
			if (_access == Access.Unspecified)
			{
				// Any member inside an enum reports Private; other parents are reported as bugs.
				if ((_owner.Parent as LangEnum) != null)
					return Access.Private;
					

				// Hey, this shouldn't happen! Complain to the CLF
				Owner.ReportBug("Unexpected call to DerivedAccess!");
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
