using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Policy;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// Represents a language type.
	/// </summary>
	[Guid("63FD3240-E437-4a71-A86C-F96760465B57")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LangEnum : LangType, IHasType
	{
		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state">State of the type.</param>
		public LangEnum(ElementState state) : base(state) {}

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="state">State of the type.</param>
		/// <param name="writer">The writer that writes this element's code to the file.</param>
		public LangEnum(ElementState state, IEnumWriter writer) : this(state)
		{
			Writer = writer;
		}

		#region Enum modifiers

		/// <summary>
		/// Determines whether the enum is <tt>new</tt>.
		/// </summary>
		/// <value><c>true</c> if the enum is new; otherwise, <c>false</c>.</value>
		public bool IsNew
		{
			set 
			{ 
				_writer.SetNew(value);
			}
			get
			{ 
				return HasModifier(NewModifier);
			}
		}

		#endregion

		#region Member behavior

		/// <summary>
		/// Gets the enumMember of this enum.
		/// </summary>
		public StructuralElements EnumMembers
		{
			get
			{
				StructuralElements elements = new StructuralElements();
				foreach (StructuralElement child in GetChildren())
				{
					// Every child is returned, with no filtering, on the assumption that an enum's
					// children are its members.
					elements.AddElement(child);
				}
				return elements;
			}
		}
		
		/// <summary>
		/// Create an enum member member at the specified position.
		/// </summary>
		/// <param name="insertBefore">Element before which to insert the constant. If <tt>null</tt>, inserted at end.</param>
		/// <returns>New enum member.</returns>
		public LangEnumMember CreateEnumMember(LangEnumMember insertBefore)
		{
			CompUnitObject.CreatingElementFromModel();
			LangEnumMember enumMember = new LangEnumMember(ElementState.CreatingFromModel, ProjectElement.Factory.CreateEnumMemberWriter());
			InsertChildBefore(enumMember, insertBefore);
			return enumMember;
		}

		/// <summary>
		/// Create an enum member at the specified position.
		/// </summary>
		/// <param name="index">Index position at which to insert.</param>
		/// <returns>New enum member. Throws if index is out-of-range.</returns>
		public LangEnumMember CreateEnumMemberAtIndex(int index)
		{
			CompUnitObject.CreatingElementFromModel();
			LangEnumMember enumMember = new LangEnumMember(ElementState.CreatingFromModel, ProjectElement.Factory.CreateEnumMemberWriter());
			// The index is passed directly to InsertChildAt; an out-of-range index throws there.
			InsertChildAt(enumMember, index);
			return enumMember;
		}

		/// <summary>
		/// Remove an enum member member.
		/// </summary>
		/// <param name="enumMember">Enum member to remove.</param>
		public void RemoveEnumMember(LangEnumMember enumMember)
		{
			if (Synching())
				Writer.RemoveEnumMember(enumMember);
			RemoveChild(enumMember);
		}

		/// <summary>
		/// Remove an enum member member by index.
		/// </summary>
		/// <param name="index">Index of the enum member to remove.</param>
		public void RemoveEnumMemberAtIndex(int index)
		{
			// The cast assumes the child at this index is a LangEnumMember. An index outside the
			// children throws.
			LangEnumMember enumMember = (LangEnumMember) GetChildren()[index];
			RemoveEnumMember(enumMember);
		}
		#endregion
		
		/// <summary>
		/// Gets the writer that will write this element's code.
		/// </summary>
		public IEnumWriter Writer
		{
			get
			{
				return _writer;
			}
			set
			{
				_writer = value;
				_writer.Owner = this ;
				base.Writer = _writer;
			}
		}

		/// <summary>
		/// Resolve the type.
		/// </summary>
		public ReferenceElement ResolveType()
		{
			// Type holds the enum's underlying type name, which is resolved relative to the enum.
			ReferenceElement referenceElement = ProjectElement.NameResolver.ResolveName(Type, this);
			return referenceElement;
		}

		#region Nested type behavior

		/// <summary>
		/// Check whether this type is nested in another type. Overrides LangType.
		/// </summary>
		/// <value>True if this type is nested in another type (i.e., a nested type); otherwise false.</value>
		public override bool IsNestedType
		{ 
			get
			{
				return Parent is LangType;
			}
		}

		/// <summary>
		/// Gets the enclosing type of this member, or null if not a nested type. Overrides LangType.
		/// </summary>
		public override LangType EnclosingType
		{ 
			get
			{
				return Parent as LangType;
			}
		}

		/// <summary>
		/// Find a nested type given its full name. This will search recursively for nested types that are nested within nested types. Overrides LangType.
		/// </summary>
		/// <param name="fullName">Full name of nested type.</param>
		/// <param name="ignoreCase">If true, search is case-insensitive.</param>
		/// <returns>The first nested type found, or null if none found.</returns>
		public override LangType FindType(string fullName, bool ignoreCase)
		{
			if (FullName.ImageEquals(fullName, ignoreCase))
				return this;
			return null;
		}

		/// <summary>
		/// Gets a nested type of the specified simple name. Overrides LangType.
		/// </summary>
		/// <param name="simpleName">Simple name of nested type.</param>
		/// <param name="ignoreCase">If true, search is case-insensitive.</param>
		/// <returns>The nested type, or null if none found.</returns>
		public override LangType GetNestedType(string simpleName, bool ignoreCase)
		{
			return null;
		}
		#endregion


		/// <summary>
		/// Gets or sets the return type of this enum.
		/// </summary>
		public string Type
		{
			get 
			{ 
				return _type; 
			}
			set 
			{ 
				_type = value; 
				if (Synching())
					_writer.SetType(value);
			}
		}

		#region Code gen
		/// <summary>
		/// Generate the code. Overrides LangElement.
		/// </summary>
		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GenerateEnum(code);
		}

		#endregion

		private string _type;
		private IEnumWriter _writer;
	}
}
