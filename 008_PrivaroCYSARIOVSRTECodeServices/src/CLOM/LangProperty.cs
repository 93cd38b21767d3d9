using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	/// <summary>
	/// A property in the code model. The type and body text are cached locally and only pushed to
	/// the writer while Synching() holds, while the modifier setters always go straight to the
	/// writer, so a property built without a writer must not have them set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("FB9022C9-7A0E-47ee-BC61-6263174A6291")]
	public class LangProperty: 
		LangTypeMember,
		IHasType,
		IHasParameters,
		IHasMethodImplementations
	{
		/// <summary>
		/// Create a LangProperty which doesn't appear until inserted under a file part 
		/// </summary>
		public LangProperty(ElementState state): base(state)
		{			
		}

		/// <summary>
		/// Create a LangProperty which uses an IPropertyWriter to allow us
		/// to read and change the definition in the code
		/// </summary>
		public LangProperty(ElementState state, IPropertyWriter writer): this(state)
		{
			// Goes through the Writer setter so the writer's Owner and the base writer are set
			// together with the local field.
			Writer = writer;
		}
		
		/// <summary>
		/// The type of a property is just a string.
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
				// The local value is stored first, so reading Type back returns the new value even
				// when the change is not written to the code.
				if (Synching())
					_writer.SetType(value);
			}
		}
		private string _type;

		/// <summary>
		/// A StructuralElements whose elements are the LangParameters of this property.
		/// </summary>
		public StructuralElements Parameters
		{
			get
			{
				// Built fresh on each call from the children, so adding to the returned collection
				// does not change the property.
				StructuralElements all = new StructuralElements();
				foreach (StructuralElement e in GetChildren())
				{
					if (e is LangParameter)
						all.Add(e);
				}
				return all;
			}
		}

		/// <summary>
		/// Insert a paramater before insertBefore. 
		///
		/// Throws an exception if not InModel
		/// </summary>
		public LangParameter CreateParameter(LangParameter insertBefore)
		{
			// Declares that the element comes from the model and not from parsing, before the
			// factory builds it.
			this.CompUnitObject.CreatingElementFromModel();
			LangParameter parameter = this.ProjectElement.Factory.CreateParameter();
			InsertChildBefore(parameter, insertBefore);
			return parameter;
		}

		public void RemoveParameter(LangParameter parameter)
		{
			// The code is edited before the child is detached, while the parameter is still
			// attached to this property.
			if (Synching())
				_writer.RemoveParameter(parameter);
			RemoveChild(parameter);
		}

		/// <summary>
		/// Many languages have the ability to say that a certain method implements a property's accessor.
		/// When such a language exists in a project for the property (and new we only support C#) then
		/// values are allowed for methodImplementation:
		/// 
		/// If not, an exception is thrown.
		/// 
		/// This method never returns null.
		/// </summary>
		public string[] MethodImplementations
		{
			get
			{
				// Every call is made to the writer, so a property created without a writer cannot
				// answer this.
				return _writer.GetMethodImplementations();
			}
		}

		public void AddMethodImplementation(string methodImplementation)
		{
			_writer.AddMethodImplementation(methodImplementation);
		}

		public void RemoveMethodImplementation(string methodImplementation)
		{
			_writer.RemoveMethodImplementation(methodImplementation);
		}

		public bool IsNew
		{
			get
			{
				// Reads from the modifiers already parsed, while the setter below changes the code
				// through the writer, so a value set here shows in the getter only after the
				// modifiers are parsed again.
				return HasModifier(NewModifier);
			}
			set
			{
				_writer.SetNew(value);
			}
		}

		public bool IsStatic
		{
			get
			{
				return HasModifier(StaticModifier);
			}
			set
			{
				_writer.SetStatic(value);
			}
		}

		public bool IsVirtual
		{
			get
			{
				return HasModifier(VirtualModifier);
			}
			set
			{
				_writer.SetVirtual(value);
			}
		}

		public bool IsNotOverridable
		{
			get
			{
				return HasModifier(NotOverridableModifier);
			}
			set
			{
				_writer.SetNotOverridable(value);
			}
		}

		public bool IsMustOverride
		{
			get
			{
				return HasModifier(MustOverrideModifier);
			}
			set
			{
				_writer.SetMustOverride(value);
			}
		}

		public bool IsOverride
		{
			get
			{
				return HasModifier(OverrideModifier);
			}
			set
			{
				_writer.SetOverride(value);
			}
		}

		public bool IsOverloads
		{
			get
			{
				return HasModifier(OverloadsModifier);
			}
			set
			{
				_writer.SetOverloads(value);
			}
		}

		public bool IsDefault
		{
			get
			{
				return HasModifier(DefaultModifier);
			}
			set
			{
				_writer.SetDefault(value);
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return HasModifier(ReadOnlyModifier);
			}
			set
			{
				_writer.SetReadOnly(value);
			}
		}

		public bool IsWriteOnly
		{
			get
			{
				return HasModifier(WriteOnlyModifier);
			}
			set
			{
				_writer.SetWriteOnly(value);
			}
		}
		
		/// <summary>
		/// .Net languages do not have an empty body. Use interface if you need this.
		/// Normal definitions should use Getter or Setters bodies
		/// </summary>
		public string BodyText
		{
			get
			{
				return _bodyText;
			}
			set
			{
				_bodyText = value;
				if (Synching())
					_writer.SetBodyText(value);
			}
		}
		private string _bodyText = string.Empty;

		/// <summary>
		/// Get the property getter, if any (can return null);
		/// </summary>
		public LangPropertyGet Getter
		{
			get
			{
				// The first getter child found is cached, and later calls return it without
				// scanning the children again. RemoveGetter clears the cache.
				if (_getter == null)
				{
					StructuralElement[] children = GetChildren();
					foreach (StructuralElement e in children)
					{
						LangPropertyGet get = e as LangPropertyGet;
						if (get != null)
						{
							_getter = get;
							return _getter;
						}
					}
				}
				return _getter;
			}
		}
		private LangPropertyGet _getter;

		/// <summary>
		/// Get the property setter, if any (can return null);
		/// </summary>
		public LangPropertySet Setter
		{
			get
			{
				if (_setter == null)
				{
					StructuralElement[] children = GetChildren();
					foreach (StructuralElement e in children)
					{
						LangPropertySet set = e as LangPropertySet;
						if (set != null)
						{
							_setter = set;
							return _setter;
						}
					}
				}
				return _setter;
			}
		}
		private LangPropertySet _setter;

		/// <summary>
		/// Create a getter and add it to this property.
		/// </summary>
		public LangPropertyGet CreateGetter()
		{
			this.CompUnitObject.CreatingElementFromModel();
			// The cache is set directly, so a later read of Getter returns this instance and not a
			// scanned child.
			_getter = this.ProjectElement.Factory.CreateGetter();
			AddChild(_getter);
			return _getter;
		}

		/// <summary>
		/// Remove the getter, if there is one
		/// </summary>
		public void RemoveGetter()
		{
			// Checks Getter and not the cache, so a parsed getter that was never read is found
			// as well.
			if (Getter == null)
				return;
			if (Synching())
				_writer.RemoveGetter(Getter);
			RemoveChild(Getter);
			// Cleared last, because the two lines above read the cached getter through Getter.
			_getter = null;
		}

		/// <summary>
		/// Create a setter and add it to this property.
		/// </summary>
		public LangPropertySet CreateSetter()
		{
			this.CompUnitObject.CreatingElementFromModel();
			_setter = this.ProjectElement.Factory.CreateSetter();
			AddChild(_setter);
			return _setter;
		}

		public void RemoveSetter()
		{
			// Same as RemoveGetter: a parsed setter that was never read is removed as well.
			if (Setter == null)
				return;
			if (Synching())
				_writer.RemoveSetter(Setter);
			RemoveChild(Setter);
			_setter = null;
		}

		private IPropertyWriter _writer = null;
		public IPropertyWriter Writer
		{
			get 
			{ 
				return _writer; 
			}
			set
			{ 
				_writer = value;
				// Back link from the writer to this element; a null writer throws here.
				_writer.Owner = this;
				base.Writer = _writer; 
			}
		}

		public ReferenceElement ResolveType()
		{
			// The type string is resolved in the scope of the declaring type, so nested or
			// imported names resolve as they would in that type.
			ReferenceElement type = this.ProjectElement.NameResolver.ResolveName(this.Type, this.DeclaringType);
			return type;
		}

		public override string Signature
		{
			get
			{
				// The format is Name(part;part;...) with six ';'-separated fields for each
				// parameter: attributes, modifiers, ByRef/ByVal, type, name, initial value.
				// Attributes and modifiers are themselves ','-separated. For example, one ByVal
				// int parameter x with no attributes and no initial value gives
				// "P(;;ByVal;int;x;)".
				string parameters = string.Empty;
				StructuralElements parms = Parameters;
				if (parms.Count > 0)
				{
					string argName = ",";
					string atom = ";";
					StringBuilder sb = new StringBuilder();
					foreach (LangParameter parm in parms)
					{
						string[] attributes = parm.Attributes;
						if (attributes.Length > 0)
						{
							foreach (string attr in attributes)
							{
								sb.Append(attr);
								// An attribute written without arguments gets "()", so "Obsolete"
								// and "Obsolete()" give the same signature.
								if (!attr.EndsWith(")"))
									sb.Append("()");
								sb.Append(argName);
							}
							// Drops the trailing ',' after the last attribute.
							sb.Length -= argName.Length;
						}
						sb.Append(atom);

						string[] modifiers = parm.Modifiers;
						if (modifiers.Length > 0)
						{
							// Despite its name, this flag becomes true once any modifier is
							// written, which tells whether a trailing ',' must be cut.
							bool first = false;
							foreach (string modifier in modifiers)
							{
								// ByRef and ByVal are left out here because they get their own
								// field below.
								if (modifier.Equals(parm.ByRefModifier)
									|| modifier.Equals(parm.ByValModifier))
									continue;
								sb.Append(modifier).Append(argName);
								first = true;
							}
							if (first)
								sb.Length -= argName.Length;
						}
						sb.Append(atom);

						if (parm.IsByRef)
							sb.Append(parm.ByRefModifier);
						else
							sb.Append(parm.ByValModifier);
						sb.Append(atom);

						sb.Append(parm.Type);
						sb.Append(atom);
						sb.Append(parm.Name);
						sb.Append(atom);
						sb.Append(parm.InitialValue);
						sb.Append(atom);
					}
					// Drops the final ';' after the last parameter's initial value.
					sb.Length -= atom.Length;
					parameters = sb.ToString();
				}
				return FullName.Image() + "(" + parameters + ")";
			}
		}

		protected override void DoCodeString(StringBuilder code)
		{
			_writer.GenerateProperty(code);
		}
	}
}
