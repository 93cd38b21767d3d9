/*
 * Writes a Visual Basic property declaration and keeps it in step with the source as the model
 * changes. GenerateProperty builds the text from attributes, modifiers, name, parameters, the "As"
 * type and the Implements list. It then adds either the stored body or the getter and setter.
 * Moved or user-fixed properties reuse existing text instead. Setting Owner also creates the
 * HasTypeImpl that handles the type, so Owner must be set before any type call. The Set...Location
 * and ...Source methods record insertion points and source ranges that later edits rely on.
 * Modifier setters add or remove single keyword tokens.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers
{
    [Guid("8537302B-7E3C-4ead-9010-7E4598A53C81"), ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class PropertyWriter : ElementWriter, CodeServices.CLOM.IPropertyWriter
    {
        #region Constructors

		public PropertyWriter() : base()
		{}
        #endregion

        #region Public Members

        public new LangProperty Owner
        {
            set
            {
                _owner = value;
                base.Owner = value;
                // A new HasTypeImpl is made on each assignment, so any type source recorded
                // earlier is dropped when the owner changes.
                _type = new HasTypeImpl(_owner);
            }
            get
            {
                return _owner;
            }
        }

        #endregion

        #region Public Methods

        public void GenerateProperty(StringBuilder code)
        {
            string codeFz = Owner.GetUserSetImage();
            if (codeFz != null)
            {
                code.Append(codeFz);
                return;
            }

            // A moved property is copied from its old range and that range is erased. Nothing is
            // regenerated.
            if (HasMoved)
            {
                code.Append(this.ElementRange.Image);
                TextManager.Erase(this.ElementRange);
            }
            else
            {
                this.GenerateAttributes(code);
                GenerateModifiers(code);
                
                // For a property named Count with one parameter and type Integer, the header reads
                // "Property Count(" plus the parameter text plus ") As Integer", then any
                // Implements list and a line break.
                code.Append("Property " + Owner.Name);

                // Generate parameter list
                StructuralElements parameters = Owner.Parameters;

                if ( parameters.Count > 0 )
                {
                    code.Append( "(" );

                    bool isFirst = true;
                    foreach ( LangParameter lp in parameters )
                    {
                        if ( !isFirst )
                        {
                            code.Append(Comma);
                        }
                        isFirst = false;
                        lp.CodeString(code);
                    }
                    code.Append( ")" );
                }

                // A null or empty type leaves out the "As" clause, so the type comes from the declaration
                // or the default.
                if (Owner.Type != null && Owner.Type != "")
                {
                    code.Append(" As " + Owner.Type);
                }

                this.GenerateImplements(code);

                code.Append(CrLf);

                // MustOverride properties and properties inside an interface get no body and no
                // "End Property", only the header line.
                if (!Owner.IsMustOverride && !(Owner.Parent is LangInterface))
                {
                    // A non-empty stored body is written as it stands in place of the accessors.
                    // Only an empty body lets the getter and setter generate themselves.
                    if (Owner.BodyText != "")
                    {
                        code.Append(Owner.BodyText);
                    }
                    else
                    {
                        if (Owner.Getter != null)
                        {
                            Owner.Getter.CodeString(code);
                        }
                        if (Owner.Setter != null)
                        {
                            Owner.Setter.CodeString(code);
                        }
                    }
                    code.Append("End Property\r\n");
                }
            }
        }
        public void SetType(string type)
        {
            // Goes through HasTypeImpl.Type, so the source is also edited while the property is in
            // sync with the code.
            _type.Type = type;
        }
        public void SetTypeSource(TextInfo type, TextRange whereAs)
        {
            _type.TypeSource = type;
            _type.WhereAs = whereAs;
            // The owner's type is refreshed from the name just stored in the type source, not from
            // any earlier cached value.
            _owner.Type = _type.Type;
        }

        public void FinalizeNameAndType()
        {
            TextInfo nameSource = NameSource;
            TextInfo typeSource = _type.TypeSource;
            // When the refine call returns true, both the name source and the type source are
            // replaced, and the "As" range is reset to Nil.
            if (_type.RefineNameAndTypeSource(ref nameSource, ref typeSource))
            {
                this.NameSource = nameSource;
                this.SetTypeSource(typeSource, TextRange.Nil);
            }
        }

        public void SetBodyText(string bodyText)
        {
            // Besides replacing the source text, the new text is cached in the body's Name.
            _bodyTextInfo.Name = bodyText;
			_bodyTextInfo.Where = this.TextManager.Replace(_bodyTextInfo.Where, bodyText);
        }

        public void SetBodyTextSource(TextInfo bodyTextInfo)
        {
			_bodyTextInfo = bodyTextInfo;
            Owner.BodyText = bodyTextInfo.Name;
        }

        public void RemoveParameter(LangParameter parameter)
        {
            CheckState(ElementState.SyncWithCode);
            try
            {
                IParameterWriter paramWriter = parameter.Writer;
                StructuralElements parameters = Owner.Parameters;

                // A single parameter is erased alone. With several, the erased range reaches to a
                // neighbour so the separator goes too. For (a, b, c), removing b erases from b's
                // start to c's start, and removing c erases from b's end to c's end.
                if (parameters.Count == 1)
                {
                    TextManager.Erase(paramWriter.ElementRange);
                }
                else
                {
                    for (int i = 0; i < parameters.Count; i++)
                    {
                        if (parameters[i] == parameter)
                        {
                            // Is this the last parameter?
                            if (i == (parameters.Count - 1))
                            {
                                IParameterWriter writer = ((LangParameter)parameters[i - 1]).Writer;
                                TextManager.Erase(new TextRange(writer.ElementRange.End, paramWriter.ElementRange.End));
                            }
                            else
                            {
                                IParameterWriter writer = ((LangParameter)parameters[i + 1]).Writer;
                                TextManager.Erase(new TextRange(paramWriter.ElementRange.Begin, writer.ElementRange.Begin));
                            }
                            break;
                        }
                        else
                        {
                            Owner.ReportBug("Parameters array inconsistent for LangMethod: " + Owner.Name);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Owner.ReportBug("PropertyWriter.RemoveParameter(): Unexpected exception removing " + parameter.Name + " Exception Message: " + e.Message);
                throw new CodeServices.CLOM.CodeWriterException("PropertyWriter.RemoveParameter(): Unexpected exception removing " + parameter.Name, e);
            }
        }

        public void RemoveMethodImplementation(string methodImplementation)
        {
            // Names match without regard to case, and only the first match is passed on to the
            // TextInfo overload.
            foreach (TextInfo info in _implementations)
            {
                if (String.Compare(methodImplementation, info.Name, true) == 0)
                {
                    RemoveMethodImplementation(info);
                    return;
                }
            }
        }

        public void RemoveGetter(LangPropertyGet  getter)
        {
            CheckState(ElementState.SyncWithCode);
            // Removing the getter while a setter stays makes the property WriteOnly. With no
            // setter left, ReadOnly is dropped instead. The modifier changes before the getter
            // itself is removed.
            if (Owner.Setter != null)
            {
                AddModifier(TokenWriteOnly);
            }
            else
            {
                RemoveModifier(TokenReadOnly);
            }
            RemoveLangElement(getter);
        }

        public void RemoveSetter(LangPropertySet setter)
        {
            CheckState(ElementState.SyncWithCode);
            // Mirrors RemoveGetter: a remaining getter makes the property ReadOnly, otherwise
            // WriteOnly is dropped.
            if (Owner.Getter != null)
            {
                AddModifier(TokenReadOnly);
            }
            else
            {
                RemoveModifier(TokenWriteOnly);
            }
            RemoveLangElement(setter);
        }

        /// <summary>
        /// New maps to the Visual Basic Shadows keyword. SetStatic, SetVirtual and SetOverride
        /// below forward the same way to Shared, Overridable and Overrides.
        /// </summary>
        public void SetNew(bool isNew)
        {
            this.SetShadows(isNew);
        }

        public void SetShadows(bool isShadows)
        {
            if (isShadows)
            {
                AddModifier(TokenShadows);
            }
            else
            {
                RemoveModifier(TokenShadows);
            }

        }
        public void SetStatic(bool isStatic)
        {
            this.SetShared(isStatic);
        }
        public void SetShared(bool isShared)
        {
            if (isShared)
            {
                AddModifier(TokenShared);
            }
            else
            {
                RemoveModifier(TokenShared);
            }
        }
        public void SetVirtual(bool isVirtual)
        {
            this.SetOverridable(isVirtual);
        }
        public void SetOverridable(bool isOverridable)
        {
            if (isOverridable)
            {
                AddModifier(TokenOverridable);
            }
            else
            {
                RemoveModifier(TokenOverridable);
            }
        }


        public void SetNotOverridable(bool isNotOverridable)
        {
            if (isNotOverridable)
            {
                AddModifier(TokenNotOverridable);
            }
            else
            {
                RemoveModifier(TokenNotOverridable);
            }
        }

        public void SetMustOverride(bool mustOverride)
        {
            // Turning MustOverride on removes both accessors from the model and, while synching,
            // erases the recorded body range. Turning it off inserts " End Property" at the
            // accessor insertion point so the property has a closing line again.
            if (mustOverride)
            {
                AddModifier(TokenMustOverride);
                Owner.RemoveGetter();
                Owner.RemoveSetter();
                if (Synching()) TextManager.Erase(_noMustOverrideBody);
            }
            else
            {
                RemoveModifier(TokenMustOverride);
                if (Synching())
                // Add "End Property" for the empty property
                TextManager.InsertAndAdjust(_whereAddGetterSetter, " End Property " + "\r\n");
            }

        }

        public void SetOverride(bool isOverride)
        {
            this.SetOverrides(isOverride);
        }

        public void SetOverrides(bool isOverrides)
        {
            if (isOverrides)
            {
                AddModifier(TokenOverrides);
            }
            else
            {
                RemoveModifier(TokenOverrides);
            }
        }

        public void SetOverloads(bool isOverloads)
        {
            if (isOverloads)
            {
                AddModifier(TokenOverloads);
            }
            else
            {
                RemoveModifier(TokenOverloads);
            }
        }

        public void SetReadOnly(bool isReadOnly)
        {
            // Setting ReadOnly removes WriteOnly first, so these setters never leave both keywords
            // in place. Clearing it removes only ReadOnly.
            if (isReadOnly)
            {
                RemoveModifier(TokenWriteOnly);
                AddModifier(TokenReadOnly);
            }
            else
            {
                RemoveModifier(TokenReadOnly);
            }
        }

        public void SetWriteOnly(bool isWriteOnly)
        {
            if (isWriteOnly)
            {
                RemoveModifier(TokenReadOnly);
                AddModifier(TokenWriteOnly);
            }
            else
            {
                RemoveModifier(TokenWriteOnly);
            }
        }
        public void SetDefault(bool isDefault)
        {
            if(isDefault)
            {
                AddModifier(TokenDefault);
            }
            else
            {
                RemoveModifier(TokenDefault);
            }
        }
        /// <summary>
        /// The three addition locations stay Nil until set. AddChildWhere throws for a Nil
        /// parameter location, while AddTypeWhere and AddGetterSetterWhere return whatever is
        /// stored.
        /// </summary>
        public void SetParamAdditionLocation(TextRef addParameter)
        {
            _whereAddParameter = addParameter;
        }

        public void SetTypeAdditionLocation(TextRef addType)
        {
            _whereAddType = addType;
        }
        public void SetGetterSetterAdditionLocations(TextRef addGetterSetter)
        {
            _whereAddGetterSetter = addGetterSetter;
        }

        public bool ParamListHasParentheses
        {
            set{_paramListHasParentheses = value;}
            get{return _paramListHasParentheses;}
        }
   
        #endregion

        #region Protected Methods

        /// <summary>
        /// Called by the getter and setter writers to place a new accessor inside this property.
        /// </summary>
        internal TextRef AddGetterSetterWhere()
        {
            return _whereAddGetterSetter;
        }
        override protected TextRef AddChildWhere(LangElement child, ref System.String addBefore,
                                                 ref System.String addAfter)
        {
            addBefore = "";
            addAfter = "";

            if (_whereAddParameter.IsNil())
            {
                Owner.ReportBug("Insertion point for parameters cannot be determined for method " + Owner.Name);
                throw new CodeWriterException("Insertion point for parameters cannot be determined for method " +
                                              Owner.Name);
            }
            // Same rule as the setter writer: Comma goes before any added parameter that is not
            // the first of several.
            if (Owner.Parameters.Count > 1)
            {
                LangParameter param = (LangParameter) child;
                LangParameter first = (LangParameter) Owner.Parameters[0];
                if ((!param.Equals(first)))
                {
                    addBefore = Comma;
                }
            }
            return _whereAddParameter;
        }

        /// <summary>
        /// Read by HasTypeImpl.TypeBeginWhere, which falls back to the end of the name when this is
        /// Nil.
        /// </summary>
        public override TextRef AddTypeWhere()
        {
            return _whereAddType;
        }
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Names come back in list order, and an empty list gives an empty array.
        /// </summary>
        public string[] GetMethodImplementations()
        {
            string[] implementations = new string[_implementations.Count];
            for (int i = 0; i<_implementations.Count; i++)
            {
                implementations[i] = ((TextInfo)_implementations[i]).Name;
            }
            return implementations;
        }

        public TextRange ImplementationsRange
        {
            set
            {
                // Both setters call CheckState with Existing first.
                CheckState (CodeServices.CLOM.ElementState.Existing);
                _implementationsRange = value;                
            }
            get
            {
                return _implementationsRange;      
            }
        }

        public ArrayList ImplementationsSource
        {
            set
            {
                CheckState (ElementState.Existing);
                // Appends the given items rather than replacing the list, so repeated calls
                // accumulate entries.
                _implementations.AddRange(value);                   
            }
            get
            {
                return _implementations;                       
            }
        }

        public override Access Access
        {
            get
            {
                // See extensions to the interface of structural elements: 
                // Derived
                if (_access == Access.Derived)
                {
                    // If method is inside of a class then it implicitly has Public Access
                    if (_owner.Parent is LangClass)
                    {
                        return Access.Public;
                    }
                    if (_owner.Parent is LangModule)
                    {
                        return Access.Public;
                    }
                    if (_owner.Parent is LangStruct)
                    {
                        return Access.Public;
                    }
                    if (_owner.Parent is LangInterface)
                    {
                        return Access.Public;
                    }
                    else
                    {
                        Owner.ReportBug("Unexpected call to DerivedAccess!");
                        return Access.Derived;
                    }
                }
                else
                {
                    return _access;
                }
            }
        }

        #endregion
         
         #region Protected Members

        /// <summary>
        /// Two entries give " Implements " plus the first name, Comma, and the second name. Nothing
        /// is written when the list is empty.
        /// </summary>
        protected void GenerateImplements(StringBuilder code)
        {
            if (_implementations.Count > 0)
            {
                bool isFirst = true;

                code.Append(" Implements ");

                foreach (TextInfo info in _implementations)
                {
                    if (!isFirst)
                    {
                        code.Append(Comma);
                    }
                    isFirst = false;

                    code.Append(info.Name);
                }
            }
        }
        
        #endregion
        #region Member variables
        
        HasTypeImpl _type;
        TextInfo _bodyTextInfo;
        TextRange _implementationsRange;
        LangProperty _owner = null;
        TextRef _whereAddParameter = TextRef.Nil;
        TextRef _whereAddGetterSetter = TextRef.Nil;
        TextRef _whereAddType = TextRef.Nil;
        bool _paramListHasParentheses = true;
        ArrayList _implementations = new ArrayList();
        /// <summary>
        /// Body range erased when MustOverride is turned on. It is set through
        /// SetNoMustOverrideBody.
        /// </summary>
        TextRange _noMustOverrideBody = TextRange.Nil;
		#endregion

		#region Implementation


		public void SetNoMustOverrideBody(TextRange textRange)
		{
			_noMustOverrideBody = textRange;
		}
		#endregion
	}
}
